/*
 * Script function IsBeforeToday(date). It is true only when the argument's date part, converted by
 * IsTodayFunction.ToDate, is strictly earlier than today, so today itself gives false.
 */
using System;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否在今天之前
    /// </summary>
    public class IsBeforeTodayFunction : IFunction
    {
        public IsBeforeTodayFunction()
            : base()
        {

        }

        public string Name
        {
            get { return "IsBeforeToday"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return IsTodayFunction.ToDate(paras[0]).Date < DateTime.Today;
        }
    }
}
