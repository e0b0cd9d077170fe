using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Quoted literal. The greedy pattern takes everything between the first and last quote, so
    /// "a"b" yields a"b.
    /// </summary>
    public class StringExpression : ObjectExpression
    {
        public StringExpression()
        {
        }

        public StringExpression(string value)
        {
            _value = value;
        }

        /// <summary>
        /// 字符串类解析器
        /// </summary>
        internal class StringExpressionParser : IExpressionParser
        {
            // 正则
            public const string REGEX = "^\"(.*)\"$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.AtomHigh; }
            }

            public Expression Parse(string code)
            {
                Match match = ScriptGrammar.Match(code, null, REGEX);
                if (match == null)
                {
                    return null;
                }
                return new StringExpression(match.Groups[1].Value);
            }

            public bool CheckGrammar(string code)
            {
                return ScriptGrammar.Check(code, null, REGEX);
            }

            public Expression Parse(string[] words)
            {
                return Parse(string.Join(" ", words));
            }

            public bool CheckGrammar(string[] words)
            {
                return CheckGrammar(string.Join(" ", words));
            }
        }
    }
}
