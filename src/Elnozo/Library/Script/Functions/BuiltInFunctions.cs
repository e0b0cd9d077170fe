using System.Collections.Generic;
using pumpkin.global.help;
using pumpkin.resource;
using Elnozo.Library.Script.Common;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// Singleton that implements IFunctionExecutor over a name-to-function table.
    /// </summary>
    internal class BuiltInFunctions : IFunctionExecutor
    {
        /// <summary>
        /// The default string comparer is case-sensitive, so "HasMoney" and "hasmoney" are
        /// different keys.
        /// </summary>
        private Dictionary<string, IFunction> _functions;

        #region 单件模式代码
        /// <summary>
        /// Protected, so code outside this class and its subclasses cannot create extra instances.
        /// </summary>
        protected BuiltInFunctions()
        {
        }

        private static BuiltInFunctions _current = null;
        #endregion

        private void Init()
        {
        }

        public void Register(IFunction fn)
        {

        }
    }
}
