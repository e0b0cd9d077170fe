using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否装备了某设计包
    /// </summary>
    public class GenericDecalEquipped : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericDecalEquipped()
            : base()
        {

        }

        public string Name
        {
            get { return "GenericDecalEquipped"; }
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
            Classes.VehicleInfo.BaseModelAddons addons = car.addons[car.selectedBaseModel];
            foreach (Classes.VehicleInfo.Part part in addons.decals)
            {
                if (part.id == id && part.equipped == "yes")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
