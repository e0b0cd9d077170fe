/*
 * Script function SetBoostForReach(player, value). Through SetSkill.SetFields it writes the value,
 * converted to float with the invariant culture, into the named character's tbr field; false when
 * no such character exists.
 */
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Functions;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 设置对手的平均追赶时间.
    /// @param player 玩家名
    /// @param val 追赶时间 (tempsPourcent)
    /// </summary>
    public class SetBoostForReach : IFunction
    {
        public SetBoostForReach()
            : base()
        {

        }

        public string Name
        {
            get { return "SetBoostForReach"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.tbr));
        }
    }
}
