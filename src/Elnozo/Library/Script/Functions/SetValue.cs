using System;
using System.Globalization;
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

        public string Name
        {
            get { return "SetSkill"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return Set((string)paras[0], (string)paras[1], "", paras[2]);
        }

        /// <summary>
        /// The nine skill names, in SetSkills' argument order.
        /// </summary>
        internal static readonly string[] SKILLS = { "adherence", "aerodynamism", "driftSkill", "speed", "transmission", "durability", "agressivity", "tbr", "asurpass" };

        /// <summary>
        /// Writes the skill (suffix "" for its value, "Start" for its start value) of the named
        /// character; false when the character or the skill name is unknown.
        /// </summary>
        internal static bool Set(string player, string skill, string suffix, object value)
        {
            return Array.IndexOf(SKILLS, skill) >= 0 && SetFields(new object[] { player, value }, skill + suffix);
        }

        /// <summary>
        /// Writes the arguments after the player name (paras[0]), as numbers, to the given fields
        /// of that character in turn; false when the character is unknown.
        /// </summary>
        internal static bool SetFields(object[] paras, params string[] fields)
        {
            Character character = Character.Get((string)paras[0]);
            if (character == null)
            {
                return false;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                typeof(Character).GetField(fields[i]).SetValue(character, Convert.ToSingle(paras[i + 1], CultureInfo.InvariantCulture));
            }
            return true;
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

        public string Name
        {
            get { return "SetSkillStart"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.Set((string)paras[0], (string)paras[1], "Start", paras[2]);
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

        public string Name
        {
            get { return "SetSkills"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, SetSkill.SKILLS);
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

        public string Name
        {
            get { return "SetStrength"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.strength));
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

        public string Name
        {
            get { return "SetStrengths"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.engine), nameof(Character.def), nameof(Character.speedMax), nameof(Character.acc));
        }
    }
}
