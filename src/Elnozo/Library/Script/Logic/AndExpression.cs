/*
 * Logical && between two operands, each turned into a bool by ScriptGrammar.ToBoolean. C# &&
 * short-circuits, so when the left side is false the right side, including any function call
 * there, is not evaluated. REGEX2 covers Fn(@a) && Fn(@b). REGEX lets operands contain comparison
 * signs, so a == 1 && b < 2 can split here and hand each side back to ScriptParser.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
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
        internal class AndExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(&&)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            public const string REGEX = "([\\w.<>=!,\"@\\(\\)& ]+)[ ]*(&&)[ ]*([\\w.<>=!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                // OperatorIntermediate sorts this parser ahead of the OperatorLow comparison
                // parsers, so the && split is tried before any comparison split.
                get { return ExpressionPriority.OperatorIntermediate; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, REGEX2, REGEX);
            }

            public Expression Build(Match match)
            {
                return WithOperands(new AndExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
