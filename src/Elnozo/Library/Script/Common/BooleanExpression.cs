/*
 * Turns the script literals true and false into constant expressions holding the bool. The parser
 * accepts only the four spellings true, false, True and False, and bool.Parse ignores case, so
 * each maps to its value.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    public class BooleanExpression : ObjectExpression
    {
        public BooleanExpression()
        {
        }

        public BooleanExpression(bool value)
        {
            _value = value;
        }

        /// <summary>
        /// 解析器
        /// </summary>
        internal class BooleanExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX = "^(true|false|True|False)$";

            public ExpressionPriority Priority
            {
                // AtomHigh puts this parser ahead of the AtomLow identifier parser, whose pattern
                // also accepts "true" and would read it as a variable name.
                get { return ExpressionPriority.AtomHigh; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                return new BooleanExpression(bool.Parse(match.Value));
            }
        }
    }
}
