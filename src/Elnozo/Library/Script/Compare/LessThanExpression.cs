/*
 * Tests whether the left operand is less than the right one through CompareOperands. REGEX2 covers
 * Fn(@a) < Fn(@b) and REGEX any operand texts around <; Build parses groups 1 and 3 again, group 2
 * being the operator.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    public class LessThanExpression : Expression
    {
        public LessThanExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            // Example: 1 < 4 gives CompareTo -1, so true. Non-numbers never pass: equal ones yield
            // 0 and unequal ones yield null, and null < 0 is false.
            return CompareOperands(context) < 0;
        }

        internal class LessThanExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(<)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(<)[ ]*([\\w.!,\"@\\(\\)& ]+)";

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
                return WithOperands(new LessThanExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
