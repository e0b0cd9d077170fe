using pumpkin.global.help;
using Classes;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 某角色的技能.
    /// @param player 玩家名
    /// @param skill 技能名 (adherence | aerodynamism | driftSkill | speed | transmission | durability | agressivity | tbr | asurpass)
    /// </summary>
    public class SetSkill : IFunction
    {
        /// <summary>
        /// One of five skill and strength functions kept in this file. The skill argument must be
        /// one of the nine names listed above, spelled exactly.
        /// </summary>
        public SetSkill()
            : base()
        {

        }
    }

    /// <summary>
    /// 某个角色的开始技能.
    /// @param player 玩家名
    /// @param skill 技能名 (adherence | aerodynamism | driftSkill | speed | transmission | durability | agressivity | tbr | asurpass)
    /// </summary>
    public class SetSkillStart : IFunction
    {
        /// <summary>
        /// Same arguments as SetSkill: player, then one of the same nine skill names.
        /// </summary>
        public SetSkillStart()
            : base()
        {

        }
    }

    /// <summary>
    /// 设置某个玩家的技能属性.
    /// @param player 玩家名
    /// @param adherence 贴近度 (0 - 100) 
    /// @param aerodynamism 流线型 (0 - 100) 
    /// @param driftSkill 飘移技巧 (0 - 100) 
    /// @param speedNB 速度 (0 - 100) 
    /// @param transmission 传动装置 (0 - 100) 
    /// @param durability 车耐久性 (0 - 100) 
    /// @param agressivity 攻击性 (0 - 100) 
    /// @param tbr 平均追赶时间 (0 - 100) 
    /// @param asurpass 跑赢你的几率 (0 - 100) 
    /// </summary>
    public class SetSkills : IFunction
    {
        /// <summary>
        /// Takes ten arguments: player, then the nine values in the order listed, each 0 to 100.
        /// Swapping two arguments silently sets the wrong skill.
        /// </summary>
        public SetSkills()
            : base()
        {

        }
    }

    /// <summary>
    /// 某玩家的力量.
    /// @param player 玩家名
    /// @param strength (Number) 力量 (0 - 100) 
    /// </summary>
    public class SetStrength : IFunction
    {
        /// <summary>
        /// Takes two arguments: player, then a single strength value from 0 to 100.
        /// </summary>
        public SetStrength()
            : base()
        {

        }
    }

    /// <summary>
    /// 设置玩家的力量属性（gamePlay）.
    /// @param player 玩家名
    /// @param engine (Number) 动力 (0 - 100) 
    /// @param def (Number) 防御 (0 - 100) 
    /// @param speedMax (Number) 最大速度 (0 - 100) 
    /// @param acc (Number) 加速 (0 - 100) 
    /// </summary>
    public class SetStrengths : IFunction
    {
        /// <summary>
        /// Takes five arguments: player, engine, def, speedMax, acc; each number is 0 to 100.
        /// </summary>
        public SetStrengths()
            : base()
        {

        }
    }
}
