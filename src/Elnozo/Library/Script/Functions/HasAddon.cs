using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有某附加项
    /// </summary>
    public class HasAddon : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public HasAddon()
            : base()
        {

        }

        public string Name
        {
            get { return "HasAddon"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return Has(paras[0], false, addons => addons.liveries.Concat(addons.decals).Concat(addons.consumables));
        }

        /// <summary>
        /// Whether the player's car has a part of the id among those that parts picks from a base
        /// model's addons: equipped on the selected base model when equipped is asked, else on any
        /// base model; false without a car.
        /// </summary>
        internal static bool Has(object id, bool equipped, Func<Classes.VehicleInfo.BaseModelAddons, IEnumerable<Classes.VehicleInfo.Part>> parts)
        {
            string partId = Convert.ToString(id, CultureInfo.InvariantCulture);
            Classes.VehicleInfo car = UserProfile.Instance.playerCar;
            if (car == null)
            {
                return false;
            }
            IEnumerable<Classes.VehicleInfo.BaseModelAddons> models = equipped
                ? new[] { car.addons[car.selectedBaseModel] }
                : car.addons;
            foreach (Classes.VehicleInfo.BaseModelAddons addons in models)
            {
                foreach (Classes.VehicleInfo.Part part in parts(addons))
                {
                    if (part.id == partId && (!equipped || part.equipped == "yes"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
