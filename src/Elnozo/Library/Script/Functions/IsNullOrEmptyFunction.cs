/*
 * Script function IsNullOrEmpty(value). It converts the argument with Convert.ToString and is true
 * for null and for any value whose text form has no characters.
 */
namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 检查src是否为Null或者空字符串
    /// </summary>
    public class IsNullOrEmptyFunction : IFunction
    {
        public IsNullOrEmptyFunction()
            : base()
        {

        }

        public string Name
        {
            get { return "IsNullOrEmpty"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return string.IsNullOrEmpty(System.Convert.ToString(paras[0]));
        }
    }
}
