/*
 * Script function HasRespect(n), true when GameCore's respect is at least n. For example, 40
 * passes HasRespect(40) because the test is >=. The threshold goes through Convert.ToInt32.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有一量数量的声望
    /// </summary>
    public class HasRespect : IFunction
    {
        public HasRespect()
            : base()
        {

        }

        public string Name
        {
            get { return "HasRespect"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return GameCore.Instance.GetRespect() >= Convert.ToInt32(paras[0], CultureInfo.InvariantCulture);
        }
    }
}
