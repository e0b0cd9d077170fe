using System;
using System.Globalization;
using Classes;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    public class SetDeltaSkill : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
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
            Character character = Character.Get((string)paras[0]);
            if (character == null)
            {
                return false;
            }
            character.deltaSkill = Convert.ToSingle(paras[1], CultureInfo.InvariantCulture);
            return true;
        }
    }
}
