using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 获取当前car
    /// </summary>
    public class CurrentCar : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public CurrentCar()
            : base()
        {

        }
    }
}
