using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否装备的车身设计
    /// </summary>
    public class GenericLiveryEquipped : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericLiveryEquipped()
            : base()
        {

        }
    }
}
