using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否完成某关卡
    /// </summary>
    public class MissionDone : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public MissionDone()
            : base()
        {

        }
    }
}
