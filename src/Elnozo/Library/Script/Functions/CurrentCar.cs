/*
 * Script function CurrentCar(). It returns the ID of the profile's current player car, or null
 * when none is set, and ignores any arguments.
 */
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 获取当前car
    /// </summary>
    public class CurrentCar : IFunction
    {
        public CurrentCar()
            : base()
        {

        }

        public string Name
        {
            get { return "CurrentCar"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(string); }
        }

        public object Execute(params object[] paras)
        {
            Classes.VehicleInfo car = UserProfile.Instance.playerCar;
            return car != null ? car.ID : null;
        }
    }
}
