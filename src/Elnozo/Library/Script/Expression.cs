using System.Text.RegularExpressions;
using System.Collections.Generic;
using pumpkin.global.help;
using Classes;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// 表达式
    /// </summary>
    public class Expression
    {
        /// <summary>
        /// Child expressions of composite forms, such as the operands of a logic or compare
        /// expression.
        /// </summary>
        protected List<Expression> _subExpressions;

        public Expression()
        {
        }

        /// <summary>
        /// Evaluates the expression in the context. A plain Expression (a statement block) gives
        /// the value of its last sub-expression.
        /// </summary>
        public virtual object Evaluate(ScriptContext context)
        {
            object value = null;
            if (_subExpressions != null)
            {
                foreach (Expression expression in _subExpressions)
                {
                    value = expression.Evaluate(context);
                }
            }
            return value;
        }

        /// <summary>
        /// Gives the expression its operands, each parsed again through ScriptParser; null when an
        /// operand does not parse.
        /// </summary>
        protected static Expression WithOperands(Expression expression, params string[] operands)
        {
            List<Expression> parsed = new List<Expression>();
            foreach (string operand in operands)
            {
                Expression sub = ScriptParser.Parse(operand.Trim());
                if (sub == null)
                {
                    return null;
                }
                parsed.Add(sub);
            }
            expression._subExpressions = parsed;
            return expression;
        }

        /// <summary>
        /// Compares the two operands of a comparison: the sign of left - right when both are
        /// numbers, else 0 when the values are equal and null when they are not, so that of the
        /// lifted tests on the result only != holds for unequal values.
        /// </summary>
        protected int? CompareOperands(ScriptContext context)
        {
            object left = _subExpressions[0].Evaluate(context);
            object right = _subExpressions[1].Evaluate(context);
            if (ScriptGrammar.IsNumber(left) && ScriptGrammar.IsNumber(right))
            {
                double l = System.Convert.ToDouble(left, System.Globalization.CultureInfo.InvariantCulture);
                double r = System.Convert.ToDouble(right, System.Globalization.CultureInfo.InvariantCulture);
                return l.CompareTo(r);
            }
            return object.Equals(left, right) ? 0 : (int?)null;
        }

        internal class ExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))([ ]?(\\|\\||&&)[ ]?([A-Za-z]+\\(@[A-Za-z0-9_]+\\)))*[;]?$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.Block; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                // The chain ends in ";": what stands before it is parsed again.
                string statement = match.Value.TrimEnd(';');
                if (statement.Length == match.Value.Length)
                {
                    return null;
                }
                return WithOperands(new Expression(), statement);
            }
        }
    }
}
