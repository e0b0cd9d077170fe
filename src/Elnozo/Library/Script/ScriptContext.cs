using System.Collections.Generic;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// Holds the runtime portals (function executors, value providers) that scripts can reach.
    /// </summary>
    public class ScriptContext
    {
        /// <summary>
        /// Public and mutable, so callers may change it directly as well as through AddPortal.
        /// </summary>
        public List<IRuntimePortal> _portals;

        public ScriptContext()
        {
        }

        /// <summary>
        /// 添加入口
        /// </summary>
        /// <param name="portal"></param>
        public void AddPortal(IRuntimePortal portal)
        {
        }
    }
}
