/*
 * Tests two operands for equality through CompareOperands: numbers compare as doubles, other
 * values by object.Equals. ScriptGrammar.Match receives two patterns, REGEX2 for the form Fn(@a)
 * == Fn(@b) and REGEX for any operand texts around ==. Build parses groups 1 and 3 again as
 * separate expressions, group 2 being the operator itself.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    public class EqualExpression : Expression
    {
        public EqualExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            // Unequal non-numbers give null from CompareOperands, and null == 0 is false, so they
            // test unequal; 3 == 3.0 is true because both become 3.0.
            return CompareOperands(context) == 0;
        }

        internal class EqualExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(==)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(==)[ ]*([\\w.!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.OperatorLow; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, REGEX2, REGEX);
            }

            public Expression Build(Match match)
            {
                return WithOperands(new EqualExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
