using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一量数量的声望
    /// </summary>
    public class HasRespect : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public HasRespect()
            : base()
        {

        }
    }
}
