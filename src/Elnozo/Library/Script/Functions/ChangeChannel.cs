using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 改变当前可见渠道
    /// </summary>
    public class ChangeChannel : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public ChangeChannel()
            : base()
        {

        }
    }
}
