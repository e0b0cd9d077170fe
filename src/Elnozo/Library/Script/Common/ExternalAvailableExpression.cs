using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Variable whose name starts with "@"; this differs from AvailableExpression only by that
    /// prefix.
    /// </summary>
    class ExternalAvailableExpression : Expression
    {
        /// <summary>
        /// Must stay in step with the "\@" at the start of the parser's REGEX.
        /// </summary>
        public const string PREFIX = "@";

        private string _availableName;

        public ExternalAvailableExpression()
        {
        }

        public ExternalAvailableExpression(string availableName)
        {
        }

        #region IExpressionParser 实现

        internal class ExternalAvailableExpressionParser : IExpressionParser
        {
            public const string REGEX = "^\\@([a-zA-Z]\\w*)$";
        }

        #endregion
    }
}
