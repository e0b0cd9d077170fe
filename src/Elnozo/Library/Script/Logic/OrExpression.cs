/*
 * Logical || between two operands converted by ScriptGrammar.ToBoolean. Because || short-circuits,
 * a true left side skips evaluating the right side and any call in it. REGEX2 covers Fn(@a) ||
 * Fn(@b), while REGEX admits comparison signs in the operands, so a > 1 || b == 2 can split here
 * before each side is parsed again.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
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

        internal class OrExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(\\|\\|)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            public const string REGEX = "([\\w=<>.!,\"@\\(\\)& ]+)[ ]*(\\|\\|)[ ]*([\\w=<>.!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                // Shares OperatorIntermediate with the && parser, so which of the two is tried
                // first for a line holding both is not fixed by this value alone.
                get { return ExpressionPriority.OperatorIntermediate; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, REGEX2, REGEX);
            }

            public Expression Build(Match match)
            {
                return WithOperands(new OrExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
