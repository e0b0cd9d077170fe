/*
 * Turns double-quoted literals into constant string expressions holding the text between the outer
 * quotes. The anchored pattern is greedy, so "a" "b" as a whole yields one string running from the
 * first quote to the last; no escapes are processed.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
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
        internal class StringExpressionParser : IExpressionParser, IGrammarParser
        {
            // 正则
            public const string REGEX = "^\"(.*)\"$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.AtomHigh; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                // Group 1 drops the surrounding quotes: "Bob" in quotes becomes Bob.
                return new StringExpression(match.Groups[1].Value);
            }
        }
    }
}
