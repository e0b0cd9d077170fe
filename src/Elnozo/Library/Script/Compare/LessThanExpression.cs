using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Strict less-than test; "&lt;=" text is handled by LessThanEqualExpression.
    /// </summary>
    public class LessThanExpression : Expression
    {
        public LessThanExpression()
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
                return c < 0;
            }
            bool equal = object.Equals(left, right);
            return false;
        }

        internal class LessThanExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(<)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "=" is not in the operand class, so "a &lt;= 3" finds no match here.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(<)[ ]*([\\w.!,\"@\\(\\)& ]+)";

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
                LessThanExpression expression = new LessThanExpression();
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
