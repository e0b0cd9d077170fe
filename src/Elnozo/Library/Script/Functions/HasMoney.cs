/*
 * Script function HasMoney(n), true when GameCore's money is at least n. For example, 250 passes
 * HasMoney(200). The threshold goes through Convert.ToInt32 with the invariant culture.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一定数量的金钱
    /// </summary>
    public class HasMoney : IFunction
    {
        public HasMoney()
            : base()
        {

        }

        public string Name
        {
            get { return "HasMoney"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return GameCore.Instance.GetMoney() >= Convert.ToInt32(paras[0], CultureInfo.InvariantCulture);
        }
    }
}
