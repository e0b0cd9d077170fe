using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否在今天或今天以后
    /// </summary>
    public class IsAfterTodayFunction : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public IsAfterTodayFunction()
            : base()
        {

        }

        public string Name
        {
            get { return "IsAfterToday"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            DateTime date = paras[0] is DateTime
                ? (DateTime)paras[0]
                : DateTime.Parse(Convert.ToString(paras[0], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return date.Date >= DateTime.Today;
        }
    }
}
