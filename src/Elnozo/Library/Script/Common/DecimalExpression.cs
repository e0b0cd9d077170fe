using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Floating-point literal stored as a double in ObjectExpression's _value.
    /// </summary>
    public class DecimalExpression : ObjectExpression
    {
        public DecimalExpression()
        {
        }

        public DecimalExpression(double value)
        {
        }

        internal class DecimalExpressionParser : IExpressionParser
        {
            /// <summary>
            /// Needs at least one digit on each side of the separator, so "1.5" and "-0.25" match
            /// but ".5" and "3." do not.
            /// </summary>
            public const string REGEX = "^[+-]?[\\d]+.[\\d]+$";
        }
    }
}
