namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 检查src是否包含参数1中的所有单词
    /// </summary>
    public class DoesContainWordFunction : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public DoesContainWordFunction()
            : base()
        {

        }
    }
}
