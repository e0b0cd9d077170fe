using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Inequality test between two operands.
    /// </summary>
    public class NotEqualExpression : Expression
    {
        public NotEqualExpression()
        {
        }

        internal class NotEqualExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(!=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "!" is in the operand class, so group 1 backtracks off it: "a != b" gives "a ",
            /// "!=", " b".
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(!=)[ ]*([\\w.!,\"@\\(\\)& ]+)";
        }
    }
}
