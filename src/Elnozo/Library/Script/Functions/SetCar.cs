using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 设置车
    /// </summary>
    public class SetCar : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public SetCar()
            : base()
        {

        }
    }
}
