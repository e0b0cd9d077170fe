using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 改变当前可见章节编号
    /// </summary>
    public class ChangeEpisode : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public ChangeEpisode()
            : base()
        {

        }
    }
}
