namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一定数量的能量
    /// </summary>
    public class HasEnergy : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public HasEnergy()
            : base()
        {

        }
    }
}
