using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
    /// <summary>
    /// Logical OR of two operands.
    /// </summary>
    public class OrExpression : Expression
    {
        public OrExpression()
        {

        }

        public override object Evaluate(ScriptContext context)
        {
            return ScriptGrammar.ToBoolean(_subExpressions[0].Evaluate(context))
                || ScriptGrammar.ToBoolean(_subExpressions[1].Evaluate(context));
        }

        internal class OrExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(\\|\\|)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// The operand class includes "&amp;" and comparison signs. Group 1 is greedy, so "x
            /// &amp;&amp; y || z" splits at the last "||" into "x &amp;&amp; y " and " z".
            /// </summary>
            public const string REGEX = "([\\w=<>.!,\"@\\(\\)& ]+)[ ]*(\\|\\|)[ ]*([\\w=<>.!,\"@\\(\\)& ]+)";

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
                OrExpression expression = new OrExpression();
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
