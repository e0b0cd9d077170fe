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
    }
}
