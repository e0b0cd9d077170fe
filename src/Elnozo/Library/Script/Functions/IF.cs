/*
 * Script function IF(cond, a, b). It returns a when the first argument is the bool true and b
 * otherwise. All three arguments are evaluated before the call, and a non-bool condition throws
 * InvalidCastException.
 */
namespace Elnozo.Library.Script.Functions
{
    public class IF : IFunction
    {
        public IF()
            : base()
        {

        }

        public string Name
        {
            get { return "IF"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(object); }
        }

        public object Execute(params object[] paras)
        {
            return (bool)paras[0] ? paras[1] : paras[2];
        }
    }
}
