using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否购买了某车
    /// </summary>
    public class BoughtCar : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public BoughtCar()
            : base()
        {

        }
    }
}
