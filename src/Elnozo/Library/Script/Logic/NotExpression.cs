/*
 * Logical negation of a single operand converted with ScriptGrammar.ToBoolean. The parser takes !
 * followed by a variable, an @ name or a one-level function call such as !MissionDone(3). Group 1
 * holds the operand without the !, which is parsed again through WithOperands.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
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
        internal class NegateExpressionParser : IExpressionParser, IGrammarParser
        {
            /// <summary>
            /// The pattern is anchored, so a longer form such as !a &amp;&amp; b does not match
            /// here and is left to other parsers.
            /// </summary>
            public const string REGEX = "^!([@]?[a-zA-Z][a-zA-Z0-9_]*|[A-Za-z]+\\([@ ,.\"A-Za-z0-9_]+\\))$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.OperatorHigh; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                return WithOperands(new NotExpression(), match.Groups[1].Value);
            }
        }
    }
}
