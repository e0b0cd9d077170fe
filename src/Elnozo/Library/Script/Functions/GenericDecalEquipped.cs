using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否装备了某设计包
    /// </summary>
    public class GenericDecalEquipped : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericDecalEquipped()
            : base()
        {

        }
    }
}
