using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 今天日期
    /// </summary>
    public class IsTodayFunction : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public IsTodayFunction()
            : base()
        {

        }
    }
}
