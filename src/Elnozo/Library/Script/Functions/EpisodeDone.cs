/*
 * Script function EpisodeDone(id). It finds the first episode with that id in the proposal manager
 * and reports whether each of its missions is listed in missionsDone. An unknown id gives false,
 * while a known episode with no missions gives true, since the inner loop then has nothing to
 * reject.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否完成某章节
    /// </summary>
    public class EpisodeDone : IFunction
    {
        public EpisodeDone()
            : base()
        {

        }

        public string Name
        {
            get { return "EpisodeDone"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            ProposalManager proposalManager = GameCore.Instance.proposalManager;
            // The argument is converted with the invariant culture, so the number 3 matches the
            // episode id "3".
            string episodeId = Convert.ToString(paras[0], CultureInfo.InvariantCulture);
            foreach (ProposalManager.Episode episode in proposalManager.episodes)
            {
                if (episode.id == episodeId)
                {
                    // Done when all its missions are done.
                    foreach (string mission in episode.missions)
                    {
                        if (!proposalManager.missionsDone.Contains(mission))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }
    }
}
