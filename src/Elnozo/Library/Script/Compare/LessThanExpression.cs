using pumpkin.global.help;

namespace Elnozo.Library.Script.Compare
{
    /// <summary>
    /// Strict less-than test; "&lt;=" text is handled by LessThanEqualExpression.
    /// </summary>
    public class LessThanExpression : Expression
    {
        public LessThanExpression()
        {
        }

        internal class LessThanExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(<)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// "=" is not in the operand class, so "a &lt;= 3" finds no match here.
            /// </summary>
            public const string REGEX = "([\\w.!,\"@\\(\\)& ]+)[ ]*(<)[ ]*([\\w.!,\"@\\(\\)& ]+)";
        }
    }
}
