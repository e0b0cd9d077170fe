using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Greater-or-equal test between two operands.
    /// </summary>
    public class GreaterThanEqualExpression : Expression
    {
        public GreaterThanEqualExpression()
        {
        }

        internal class GreaterThanEqualExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(>=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "a &gt;= 3" matches with groups "a ", "&gt;=", "3"; this pattern has no anchors, so
            /// it can also match part of a longer line.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(>=)[ ]*([\\w.!,\"@\\(\\)& ]+)";
        }
    }
}
