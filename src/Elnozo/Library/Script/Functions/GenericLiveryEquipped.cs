using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否装备的车身设计
    /// </summary>
    public class GenericLiveryEquipped : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public GenericLiveryEquipped()
            : base()
        {

        }

        public string Name
        {
            get { return "GenericLiveryEquipped"; }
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
            foreach (Classes.VehicleInfo.Part part in addons.liveries)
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
