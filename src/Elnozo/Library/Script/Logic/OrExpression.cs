using pumpkin.global.help;

namespace Elnozo.Library.Script.Logic
{
    /// <summary>
    /// Logical OR of two operands.
    /// </summary>
    public class OrExpression : Expression
    {
        public OrExpression()
        {

        }

        internal class OrExpressionParser : IExpressionParser
        {
            public const string REGEX2 = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))[ ]*(\\|\\|)[ ]*([A-Za-z]+\\(@[A-Za-z0-9_]+\\))$";
            /// <summary>
            /// The operand class includes "&amp;" and comparison signs. Group 1 is greedy, so "x
            /// &amp;&amp; y || z" splits at the last "||" into "x &amp;&amp; y " and " z".
            /// </summary>
            public const string REGEX = "([\\w=<>.!,\"@\\(\\)& ]+)[ ]*(\\|\\|)[ ]*([\\w=<>.!,\"@\\(\\)& ]+)";
        }
    }
}
