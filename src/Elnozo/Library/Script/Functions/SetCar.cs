using System;
using System.Globalization;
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
            string id = Convert.ToString(paras[0], CultureInfo.InvariantCulture);
            foreach (Classes.VehicleInfo car in UserProfile.Instance.cars)
            {
                if (car.ID == id)
                {
                    UserProfile.Instance.playerCar = car;
                    return true;
                }
            }
            return false;
        }
    }
}
