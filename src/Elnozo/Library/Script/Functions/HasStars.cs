/*
 * Script function HasStars(n), true when GameCore's star count reaches n. For example, 2 stars
 * fail HasStars(3). The threshold goes through Convert.ToInt32 with the invariant culture.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 拥有星数
    /// </summary>
    public class HasStars : IFunction
    {
        public HasStars()
            : base()
        {

        }

        public string Name
        {
            get { return "HasStars"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return GameCore.Instance.GetStars() >= Convert.ToInt32(paras[0], CultureInfo.InvariantCulture);
        }
    }
}
