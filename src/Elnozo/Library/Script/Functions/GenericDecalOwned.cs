using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有某设计包
    /// </summary>
    public class GenericDecalOwned : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericDecalOwned()
            : base()
        {

        }

        public string Name
        {
            get { return "GenericDecalOwned"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            string id = Convert.ToString(paras[0], CultureInfo.InvariantCulture);
            Classes.VehicleInfo car = UserProfile.Instance.playerCar;
            if (car == null)
            {
                return false;
            }
            foreach (Classes.VehicleInfo.BaseModelAddons addons in car.addons)
            {
                foreach (Classes.VehicleInfo.Part part in addons.decals)
                {
                    if (part.id == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
