using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有某设计
    /// </summary>
    public class GenericLiveryOwned : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericLiveryOwned()
            : base()
        {

        }
    }
}
