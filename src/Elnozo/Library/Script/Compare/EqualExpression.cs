using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Equality test between two operands, matched by one of the two patterns below.
    /// </summary>
    public class EqualExpression : Expression
    {
        public EqualExpression()
        {
        }

        internal class EqualExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(==)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// Loose form, unanchored. The operand class has no "=", "&lt;" or "&gt;", so a side
            /// cannot itself hold another comparison.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(==)[ ]*([\\w.!,\"@\\(\\)& ]+)";

        }
    }
}
