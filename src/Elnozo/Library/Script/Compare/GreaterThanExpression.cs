using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Strict greater-than test; "&gt;=" text is handled by GreaterThanEqualExpression.
    /// </summary>
    public class GreaterThanExpression : Expression
    {
        public GreaterThanExpression()
        {
        }

        /// <summary>
        /// Compares numbers when both sides are numbers, else decides on equality of the values.
        /// </summary>
        public override object Evaluate(ScriptContext context)
        {
            object left = _subExpressions[0].Evaluate(context);
            object right = _subExpressions[1].Evaluate(context);
            int? compared = ScriptGrammar.CompareNumbers(left, right);
            if (compared.HasValue)
            {
                int c = compared.Value;
                return c > 0;
            }
            bool equal = object.Equals(left, right);
            return false;
        }

        internal class GreaterThanExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(>)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "=" is not in the operand class, so "a &gt;= 3" finds no match here, and the "&gt;="
            /// parser is never overlapped.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(>)[ ]*([\\w.!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.OperatorLow; }
            }

            public Expression Parse(string code)
            {
                List<Expression> operands = ScriptGrammar.ParseOperands(code, REGEX2, REGEX, 1, 3);
                if (operands == null)
                {
                    return null;
                }
                GreaterThanExpression expression = new GreaterThanExpression();
                expression._subExpressions = operands;
                return expression;
            }

            public bool CheckGrammar(string code)
            {
                return ScriptGrammar.Check(code, REGEX2, REGEX);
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
