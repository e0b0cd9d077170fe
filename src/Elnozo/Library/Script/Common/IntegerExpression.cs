using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Whole-number literal stored as an int in ObjectExpression's _value.
    /// </summary>
    public class IntegerExpression : ObjectExpression
    {
        public IntegerExpression()
        {
        }

        public IntegerExpression(int value)
        {
        }

        /// <summary>
        /// 解析器
        /// </summary>
        internal class IntegerExpressionParser : IExpressionParser
        {
            /// <summary>
            /// Optional sign, then digits only: "+7" and "-42" match, "4.2" does not. The pattern
            /// sets no length limit.
            /// </summary>
            public const string REGEX = "^[+-]?[\\d]+$";
        }
    }
}
