/*
 * Parses decimal literals into constant expressions holding a double. The parser accepts an
 * optional sign, digits, one character of any kind and more digits. Build converts the text with
 * the invariant culture and returns null instead of an expression when the text is not a number.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    public class DecimalExpression : ObjectExpression
    {
        public DecimalExpression()
        {
        }

        public DecimalExpression(double value)
        {
            _value = value;
        }

        internal class DecimalExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX = "^[+-]?[\\d]+.[\\d]+$";

            public ExpressionPriority Priority
            {
                // AtomLow sorts this after the AtomHigh integer parser, which matters because
                // "123" also fits this pattern, the middle digit standing in for the separator,
                // and must become an int.
                get { return ExpressionPriority.AtomLow; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                // The "." of the pattern stands for any character, so text such as "1x5" holds the grammar
                // without being a number.
                double value;
                // NumberStyles.Float admits the sign and the decimal point, so "-2.5" gives -2.5
                // under any culture setting.
                if (!double.TryParse(match.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                {
                    return null;
                }
                return new DecimalExpression(value);
            }
        }
    }
}
