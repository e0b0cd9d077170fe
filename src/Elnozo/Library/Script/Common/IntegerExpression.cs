/*
 * Turns whole-number literals with an optional sign into constant int expressions. int.Parse uses
 * the invariant culture, so a literal beyond the int range, such as 3000000000, throws
 * OverflowException instead of yielding null.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    public class IntegerExpression : ObjectExpression
    {
        public IntegerExpression()
        {
        }

        public IntegerExpression(int value)
        {
            _value = value;
        }

        /// <summary>
        /// 解析器
        /// </summary>
        internal class IntegerExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX = "^[+-]?[\\d]+$";

            public ExpressionPriority Priority
            {
                // AtomHigh makes this parser win over the decimal one for digit-only text, which
                // the decimal pattern also accepts.
                get { return ExpressionPriority.AtomHigh; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                return new IntegerExpression(int.Parse(match.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
