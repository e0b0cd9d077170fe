/*
 * Script function SetCar(id). It finds the car with that ID among the profile's cars through
 * BoughtCar.Find and makes it the player car. It returns false, leaving the current car unchanged,
 * when the profile owns no such car.
 */
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 设置车
    /// </summary>
    public class SetCar : IFunction
    {
        public SetCar()
            : base()
        {

        }

        public string Name
        {
            get { return "SetCar"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            Classes.VehicleInfo car = BoughtCar.Find(paras[0]);
            if (car == null)
            {
                return false;
            }
            UserProfile.Instance.playerCar = car;
            return true;
        }
    }
}
