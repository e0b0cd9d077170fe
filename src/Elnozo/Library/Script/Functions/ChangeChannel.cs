/*
 * Script function ChangeChannel(name). It stores its first argument, converted to text with the
 * invariant culture, as the proposal manager's current channel and then returns true.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 改变当前可见渠道
    /// </summary>
    public class ChangeChannel : IFunction
    {
        public ChangeChannel()
            : base()
        {

        }

        public string Name
        {
            get { return "ChangeChannel"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            GameCore.Instance.proposalManager.currentChannel = Convert.ToString(paras[0], CultureInfo.InvariantCulture);
            return true;
        }
    }
}
