using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
    /// <summary>
    /// Logical AND of two operands.
    /// </summary>
    public class AndExpression : Expression
    {
        public AndExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            return ScriptGrammar.ToBoolean(_subExpressions[0].Evaluate(context))
                && ScriptGrammar.ToBoolean(_subExpressions[1].Evaluate(context));
        }

        /// <summary>
        /// &&表达式
        /// </summary>
        internal class AndExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(&&)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// The operand class admits comparisons (&lt;, &gt;, =) but not "|", so in "x
            /// &amp;&amp; y || z" this pattern covers only the part before "||".
            /// </summary>
            public const string REGEX = "([\\w.<>=!,\"@\\(\\)& ]+)[ ]*(&&)[ ]*([\\w.<>=!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.OperatorIntermediate; }
            }

            public Expression Parse(string code)
            {
                List<Expression> operands = ScriptGrammar.ParseOperands(code, REGEX2, REGEX, 1, 3);
                if (operands == null)
                {
                    return null;
                }
                AndExpression expression = new AndExpression();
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
