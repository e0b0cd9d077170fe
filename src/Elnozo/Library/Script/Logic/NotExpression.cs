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

        /// <summary>
        /// !表达式
        /// </summary>
        internal class NegateExpressionParser : IExpressionParser
        {
            public const string REGEX = "^!([@]?[a-zA-Z][a-zA-Z0-9_]*|[A-Za-z]+\\([@ ,.\"A-Za-z0-9_]+\\))$";
        }
    }
}
