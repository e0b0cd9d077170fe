using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否完成某章节
    /// </summary>
    public class EpisodeDone : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public EpisodeDone()
            : base()
        {

        }
    }
}
