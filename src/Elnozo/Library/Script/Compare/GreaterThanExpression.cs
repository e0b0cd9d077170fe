/*
 * Tests whether the left operand is greater than the right one through CompareOperands. REGEX2
 * covers Fn(@a) > Fn(@b) and REGEX any operand texts around >; Build parses group 1 and group 3
 * again, group 2 being the operator.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    public class GreaterThanExpression : Expression
    {
        public GreaterThanExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            // Example: 7 > 3 gives CompareTo 1, so true. Non-numbers never pass: equal ones give 0
            // and unequal ones give null, and null > 0 is false.
            return CompareOperands(context) > 0;
        }

        internal class GreaterThanExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(>)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(>)[ ]*([\\w.!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                // OperatorLow sorts comparisons after the && and || parsers, so in a > 1 && b > 2
                // the && split is tried first.
                get { return ExpressionPriority.OperatorLow; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, REGEX2, REGEX);
            }

            public Expression Build(Match match)
            {
                return WithOperands(new GreaterThanExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
