/*
 * Script function IsAfterToday(date). It is true when the date part of the argument, converted by
 * IsTodayFunction.ToDate, is today or later on the local clock. Text that DateTime.Parse rejects
 * throws FormatException.
 */
using System;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否在今天或今天以后
    /// </summary>
    public class IsAfterTodayFunction : IFunction
    {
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
            return IsTodayFunction.ToDate(paras[0]).Date >= DateTime.Today;
        }
    }
}
