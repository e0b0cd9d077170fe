/*
 * Script function SetAggressivities(player, min, max). Through SetSkill.SetFields it writes the
 * second and third arguments as floats into the named character's aggressivityMin and
 * aggressivityMax fields, in that order. It returns false when Character.Get finds no such
 * character.
 */
using Classes;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 设置对手的最大攻击性.
    /// @param player 玩家名
    /// @param min 玩家攻击性最小值 (0 - 100)
    /// @param max 玩家攻击性最大值 (0 - 100)
    /// </summary>
    public class SetAggressivities : IFunction
    {
        public SetAggressivities()
            : base()
        {

        }

        public string Name
        {
            get { return "SetAggressivities"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.aggressivityMin), nameof(Character.aggressivityMax));
        }
    }
}
