/*
 * Script function HasEnergy(n), true when the energy manager's energy is at least n. For example,
 * 3 energy fails HasEnergy(4). Text that is not a number throws FormatException.
 */
using System;
using System.Globalization;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一定数量的能量
    /// </summary>
    public class HasEnergy : IFunction
    {
        public HasEnergy()
            : base()
        {

        }

        public string Name
        {
            get { return "HasEnergy"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return GameCore.Instance.energyManager.energy >= Convert.ToInt32(paras[0], CultureInfo.InvariantCulture);
        }
    }
}
