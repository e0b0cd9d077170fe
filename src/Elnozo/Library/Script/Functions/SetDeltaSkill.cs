/*
 * Script function SetDeltaSkill(player, value). Through SetSkill.SetFields it writes the value as
 * a float into the named character's deltaSkill field; false for an unknown character.
 */
using Classes;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    public class SetDeltaSkill : IFunction
    {
        public SetDeltaSkill()
            : base()
        {

        }

        public string Name
        {
            get { return "SetDeltaSkill"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return SetSkill.SetFields(paras, nameof(Character.deltaSkill));
        }
    }
}
