using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Quoted literal. The greedy pattern takes everything between the first and last quote, so
    /// "a"b" yields a"b.
    /// </summary>
    public class StringExpression : ObjectExpression
    {
        public StringExpression()
        {
        }

        public StringExpression(string value)
        {
        }

        /// <summary>
        /// 字符串类解析器
        /// </summary>
        internal class StringExpressionParser : IExpressionParser
        {
            // 正则
            public const string REGEX = "^\"(.*)\"$";
        }
    }
}
