/*
 * Tests whether the left operand is at least the right one through CompareOperands. REGEX2 covers
 * the form Fn(@a) >= Fn(@b) and REGEX any operand texts around >=; Build parses groups 1 and 3
 * again, group 2 holding the operator.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    public class GreaterThanEqualExpression : Expression
    {
        public GreaterThanEqualExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            // Example: 5 >= 5 yields CompareTo 0, so true. Equal non-numbers also give 0 and pass,
            // while unequal non-numbers give null and the lifted >= is false.
            return CompareOperands(context) >= 0;
        }

        internal class GreaterThanEqualExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(>=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// The operand classes exclude &lt;, &gt; and =, so an operand cannot itself hold a
            /// comparison.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(>=)[ ]*([\\w.!,\"@\\(\\)& ]+)";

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
                return WithOperands(new GreaterThanEqualExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
