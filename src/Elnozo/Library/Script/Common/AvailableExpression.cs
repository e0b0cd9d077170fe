using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Expression for a plain variable name, without the "@" prefix used by
    /// ExternalAvailableExpression.
    /// </summary>
    public class AvailableExpression : Expression
    {
        private string _availableName;
        private object _value;

        public AvailableExpression()
        {
        }

        public AvailableExpression(string availableName)
        {
        }

        #region IExpressionParser 实现

        internal class AvailableExpressionParser : IExpressionParser
        {
            public const string REGEX = "^[a-zA-Z]\\w*$";
        }

        #endregion
    }
}
