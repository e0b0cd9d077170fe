using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    public class NotEqualExpression : Expression
    {
        public NotEqualExpression()
        {
        }

        public override object Evaluate(ScriptContext context)
        {
            // This is the one comparison for which a null result from CompareOperands counts as
            // true: null != 0 holds, so unequal non-numbers test as not equal.
            return CompareOperands(context) != 0;
        }

        internal class NotEqualExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(!=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(!=)[ ]*([\\w.!,\"@\\(\\)& ]+)";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.OperatorLow; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, REGEX2, REGEX);
            }

            public Expression Build(Match match)
            {
                return WithOperands(new NotEqualExpression(), match.Groups[1].Value, match.Groups[3].Value);
            }
        }
    }
}
