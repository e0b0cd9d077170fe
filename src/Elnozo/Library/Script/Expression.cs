using System.Collections.Generic;
using pumpkin.global.help;
using Classes;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// 表达式
    /// </summary>
    public class Expression
    {
        /// <summary>
        /// Child expressions of composite forms, such as the operands of a logic or compare
        /// expression.
        /// </summary>
        protected List<Expression> _subExpressions;

        public Expression()
        {
        }

        internal class ExpressionParser : IExpressionParser
        {
            public const string REGEX = "^([A-Za-z]+\\(@[A-Za-z0-9_]+\\))([ ]?(\\|\\||&&)[ ]?([A-Za-z]+\\(@[A-Za-z0-9_]+\\)))*[;]?$";
        }
    }
}
