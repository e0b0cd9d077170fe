using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有某设计包
    /// </summary>
    public class GenericDecalOwned : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericDecalOwned()
            : base()
        {

        }
    }
}
