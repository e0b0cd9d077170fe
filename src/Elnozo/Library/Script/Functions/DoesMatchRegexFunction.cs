namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 检查src是否匹配参数1中的正则表达式
    /// </summary>
    public class DoesMatchRegexFunction : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public DoesMatchRegexFunction()
            : base()
        {

        }
    }
}
