using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Inequality test between two operands.
    /// </summary>
    public class NotEqualExpression : Expression
    {
        public NotEqualExpression()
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
                return c != 0;
            }
            bool equal = object.Equals(left, right);
            return !equal;
        }

        internal class NotEqualExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(!=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "!" is in the operand class, so group 1 backtracks off it: "a != b" gives "a ",
            /// "!=", " b".
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(!=)[ ]*([\\w.!,\"@\\(\\)& ]+)";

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
                NotEqualExpression expression = new NotEqualExpression();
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
