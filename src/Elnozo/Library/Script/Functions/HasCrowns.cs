using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一定数量的皇冠
    /// </summary>
    public class HasCrowns : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public HasCrowns()
            : base()
        {

        }
    }
}
