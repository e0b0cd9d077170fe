// Stand-in for the P31 "Cairo" input plug-in: CairoEventManager keeps the callbacks registered by name and
// hands a message sent to a name to its callback (Send is for tests; nothing sends messages here otherwise).
using System.Collections.Generic;

namespace P31.ComponentModel.Cairo.Input
{
    public class CairoEventManager
    {
        private static CairoEventManager instance;

        private readonly Dictionary<string, CairoEventCallback> callbacks = new Dictionary<string, CairoEventCallback>();

        public static CairoEventManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new CairoEventManager();
                return instance;
            }
        }

        public void Register(string name, CairoEventCallback callback)
        {
            callbacks[name] = callback;
        }

        // For tests only: returns false when nothing is registered under that name.
        public bool Send(string name, string message)
        {
            CairoEventCallback callback;
            if (!callbacks.TryGetValue(name, out callback))
                return false;
            callback(message);
            return true;
        }
    }
}
