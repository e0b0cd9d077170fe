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

        /// <summary>
        /// Named values the script reads by plain name (SetContext stores them).
        /// </summary>
        public Dictionary<string, object> Variables;

        public ScriptContext()
        {
            _portals = new List<IRuntimePortal>();
            Variables = new Dictionary<string, object>();
        }

        /// <summary>
        /// 添加入口
        /// </summary>
        /// <param name="portal"></param>
        public void AddPortal(IRuntimePortal portal)
        {
            _portals.Add(portal);
        }

        /// <summary>
        /// Stores a named value (e.g. "Gameplay") for scripts to read.
        /// </summary>
        public void SetContext(string name, object value)
        {
            Variables[name] = value;
        }
    }
}
