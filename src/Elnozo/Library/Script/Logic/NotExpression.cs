using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
    /// <summary>
    /// Logical negation of one operand.
    /// </summary>
    public class NotExpression : Expression
    {
        public NotExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            return !ScriptGrammar.ToBoolean(_subExpressions[0].Evaluate(context));
        }

        /// <summary>
        /// !表达式
        /// </summary>
        internal class NegateExpressionParser : IExpressionParser
        {
            public const string REGEX = "^!([@]?[a-zA-Z][a-zA-Z0-9_]*|[A-Za-z]+\\([@ ,.\"A-Za-z0-9_]+\\))$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.OperatorHigh; }
            }

            public Expression Parse(string code)
            {
                List<Expression> operands = ScriptGrammar.ParseOperands(code, null, REGEX, 1);
                if (operands == null)
                {
                    return null;
                }
                NotExpression expression = new NotExpression();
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
