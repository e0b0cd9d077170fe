using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 今天日期
    /// </summary>
    public class IsTodayFunction : IFunction
    {
        /// <summary>
        /// base() here calls object's constructor, because IFunction is an interface.
        /// </summary>
        public IsTodayFunction()
            : base()
        {

        }

        public string Name
        {
            get { return "IsToday"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return ToDate(paras[0]).Date == DateTime.Today;
        }

        /// <summary>
        /// The argument as a date: a DateTime as it is, anything else parsed from its text.
        /// </summary>
        internal static DateTime ToDate(object value)
        {
            return value is DateTime
                ? (DateTime)value
                : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }
}
