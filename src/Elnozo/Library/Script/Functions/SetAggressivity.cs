/*
 * Script function SetAggressivity(player, value). Through SetSkill.SetFields it writes the value
 * as a float into the named character's agressivity field; false for an unknown character, and
 * extra arguments are ignored.
 */
using Classes;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 设置对手的攻击性.
    /// @param player 玩家名
    /// @param val 攻击性 (0 - 100)
    /// </summary>
    public class SetAggressivity : IFunction
    {
        public SetAggressivity()
            : base()
        {

        }

        public string Name
        {
            get { return "SetAggressivity"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.agressivity));
        }
    }
}
