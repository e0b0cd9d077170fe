/*
 * Script function SetAntiSurpass(player, value). Through SetSkill.SetFields it writes the value,
 * converted to float with the invariant culture, into the named character's asurpass field; false
 * when no such character exists.
 */
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Functions;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 设置对手跑赢你的几率.
    /// @param player 玩家名
    /// @param val 几率 (Pourcent)
    /// </summary>
    public class SetAntiSurpass : IFunction
    {
        public SetAntiSurpass()
            : base()
        {

        }

        public string Name
        {
            get { return "SetAntiSurpass"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.asurpass));
        }
    }
}
