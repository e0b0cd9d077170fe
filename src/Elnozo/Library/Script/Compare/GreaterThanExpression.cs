using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Strict greater-than test; "&gt;=" text is handled by GreaterThanEqualExpression.
    /// </summary>
    public class GreaterThanExpression : Expression
    {
        public GreaterThanExpression()
        {
        }

        internal class GreaterThanExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(>)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "=" is not in the operand class, so "a &gt;= 3" finds no match here, and the "&gt;="
            /// parser is never overlapped.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(>)[ ]*([\\w.!,\"@\\(\\)& ]+)";
        }
    }
}
