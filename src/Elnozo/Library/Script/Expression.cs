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

        internal class ExpressionParser : IExpressionParser
        {
            public const string REGEX = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))([ ]?(\\|\\||&&)[ ]?([A-Za-z]+\\(@[A-Za-z0-9_]+\\)))*[;]?$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.Block; }
            }

            public Expression Parse(string code)
            {
                Match match = ScriptGrammar.Match(code, null, REGEX);
                if (match == null)
                {
                    return null;
                }
                // The chain ends in ";": what stands before it is parsed again.
                string statement = match.Value.TrimEnd(';');
                if (statement.Length == match.Value.Length)
                {
                    return null;
                }
                List<Expression> operands = ScriptGrammar.ParseAll(new string[] { statement });
                if (operands == null)
                {
                    return null;
                }
                Expression expression = new Expression();
                expression._subExpressions = operands;
                return expression;
            }

            public bool CheckGrammar(string code)
            {
                return ScriptGrammar.Check(code, null, REGEX);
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
