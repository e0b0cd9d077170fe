/*
 * Script function BoughtCar(id), true when the profile's car list holds a car with that ID. Find
 * converts the argument to text with the invariant culture and returns the first car whose ID
 * equals it, so the number 12 matches the ID "12". SetCar reuses Find to choose the car it makes
 * current.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否购买了某车
    /// </summary>
    public class BoughtCar : IFunction
    {
        public BoughtCar()
            : base()
        {

        }

        public string Name
        {
            get { return "BoughtCar"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            // Only the first argument is read; a call with no arguments throws
            // IndexOutOfRangeException.
            return Find(paras[0]) != null;
        }

        /// <summary>
        /// The profile's car of the id, or null when the profile has none.
        /// </summary>
        internal static Classes.VehicleInfo Find(object id)
        {
            string carId = Convert.ToString(id, CultureInfo.InvariantCulture);
            foreach (Classes.VehicleInfo car in UserProfile.Instance.cars)
            {
                if (car.ID == carId)
                {
                    return car;
                }
            }
            return null;
        }
    }
}
