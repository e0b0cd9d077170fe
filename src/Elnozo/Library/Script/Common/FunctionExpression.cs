using Elnozo.Library.Script.Functions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Call of a named function, resolved by its name in _fnName.
    /// </summary>
    public class FunctionExpression : Expression
    {
        private string _fnName;

        public FunctionExpression()
        {
        }

        public FunctionExpression(string fnName)
        {
        }

        #region IExpressionParser 实现    

        internal class FunctionExpressionParser : IExpressionParser
        {
            public const string REGEX = "^([A-Za-z]+)\\(([@ ,\"A-Za-z0-9._]+)\\)$";
        }

        #endregion
    }
}
