using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一定数量的金钱
    /// </summary>
    public class HasMoney : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public HasMoney()
            : base()
        {

        }
    }
}
