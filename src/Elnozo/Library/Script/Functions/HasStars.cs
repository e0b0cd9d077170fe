using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 拥有星数
    /// </summary>
    public class HasStars : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public HasStars()
            : base()
        {

        }
    }
}
