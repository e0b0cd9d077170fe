/*
 * Script function HasCrowns(n), true when GameCore's crown count is at least n. For example, 5
 * crowns pass HasCrowns(5). Convert.ToInt32 accepts "5" or 5.4, the latter rounding to 5.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一定数量的皇冠
    /// </summary>
    public class HasCrowns : IFunction
    {
        public HasCrowns()
            : base()
        {

        }

        public string Name
        {
            get { return "HasCrowns"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return GameCore.Instance.GetCrowns() >= Convert.ToInt32(paras[0], CultureInfo.InvariantCulture);
        }
    }
}
