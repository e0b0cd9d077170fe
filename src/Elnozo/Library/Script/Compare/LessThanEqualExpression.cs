using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Less-or-equal test between two operands.
    /// </summary>
    public class LessThanEqualExpression : Expression
    {
        public LessThanEqualExpression()
        {
        }

        internal class LessThanEqualExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(<=)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "a &lt;= 3" matches with groups "a ", "&lt;=", "3"; this pattern has no anchors.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(<=)[ ]*([\\w.!,\"@\\(\\)& ]+)";
        }
    }
}
