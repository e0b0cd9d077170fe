/*
 * Script function ChangeEpisode(id). It passes its first argument, as invariant-culture text, to
 * GameCore's OnChangeEpisode and returns true once that call returns.
 */
using System;
using System.Globalization;
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 改变当前可见章节编号
    /// </summary>
    public class ChangeEpisode : IFunction
    {
        public ChangeEpisode()
            : base()
        {

        }

        public string Name
        {
            get { return "ChangeEpisode"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            GameCore.Instance.OnChangeEpisode(Convert.ToString(paras[0], CultureInfo.InvariantCulture));
            return true;
        }
    }
}
