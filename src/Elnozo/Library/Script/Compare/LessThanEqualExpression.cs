/*
 * Tests whether the left operand is at most the right one through CompareOperands. REGEX2 covers
 * Fn(@a) <= Fn(@b) and REGEX any operand texts around <=; Build parses groups 1 and 3 again, group
 * 2 holding the operator.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    public class LessThanEqualExpression : Expression
    {
        public LessThanEqualExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            // Example: 2 <= 2.5 gives CompareTo -1, so true. Equal non-numbers give 0 and pass,
            // while unequal non-numbers give null, for which the lifted <= is false.
            return CompareOperands(context) <= 0;
        }

        internal class LessThanEqualExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(<=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// Operands cannot contain &lt;, &gt; or =, since those characters are outside the
            /// operand classes.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(<=)[ ]*([\\w.!,\"@\\(\\)& ]+)";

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
                return WithOperands(new LessThanEqualExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
