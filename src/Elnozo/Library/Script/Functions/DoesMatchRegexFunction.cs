/*
 * Script function DoesMatchRegex(src, pattern). It gives false for a non-string first argument and
 * otherwise runs an unanchored Regex.IsMatch, so "abc" matches the pattern "b".
 */
using System.Text.RegularExpressions;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 检查src是否匹配参数1中的正则表达式
    /// </summary>
    public class DoesMatchRegexFunction : IFunction
    {
        public DoesMatchRegexFunction()
            : base()
        {

        }

        public string Name
        {
            get { return "DoesMatchRegex"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            string src = paras[0] as string;
            if (src == null)
            {
                return false;
            }
            // The pattern is cast rather than converted: a non-string second argument throws
            // InvalidCastException, and an invalid pattern throws ArgumentException.
            return Regex.IsMatch(src, (string)paras[1]);
        }
    }
}
