/*
 * Script function MissionDone(id). It is true when the proposal manager's missionsDone contains
 * the argument as invariant-culture text, so 7 and "7" ask about the same mission.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否完成某关卡
    /// </summary>
    public class MissionDone : IFunction
    {
        public MissionDone()
            : base()
        {

        }

        public string Name
        {
            get { return "MissionDone"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return GameCore.Instance.proposalManager.missionsDone.Contains(Convert.ToString(paras[0], CultureInfo.InvariantCulture));
        }
    }
}
