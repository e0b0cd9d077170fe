using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
    /// <summary>
    /// Logical AND of two operands.
    /// </summary>
    public class AndExpression : Expression
    {
        public AndExpression()
        {
        }

        /// <summary>
        /// &&表达式
        /// </summary>
        internal class AndExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(&&)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// The operand class admits comparisons (&lt;, &gt;, =) but not "|", so in "x
            /// &amp;&amp; y || z" this pattern covers only the part before "||".
            /// </summary>
            public const string REGEX = "([\\w.<>=!,\"@\\(\\)& ]+)[ ]*(&&)[ ]*([\\w.<>=!,\"@\\(\\)& ]+)";
        }
    }
}
