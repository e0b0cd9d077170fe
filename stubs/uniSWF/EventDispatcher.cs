// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.events.EventDispatcher, its static event hub.
// dispatchEvent logs the event and hands it to the listeners added for its type.
using System;
using System.Collections.Generic;

namespace pumpkin.events
{
    public class EventDispatcher
    {
        private static readonly Dictionary<string, List<Action<EventArgs>>> listeners = new Dictionary<string, List<Action<EventArgs>>>();

        public static void addEventListener(string type, Action<EventArgs> listener)
        {
            List<Action<EventArgs>> list;
            if (!listeners.TryGetValue(type, out list))
            {
                list = new List<Action<EventArgs>>();
                listeners[type] = list;
            }
            list.Add(listener);
        }

        public static void dispatchEvent(object sender, EventArgs e)
        {
            UnityEngine.Debug.Log("Event dispatched: " + e.type + " by " + sender);

            List<Action<EventArgs>> list;
            if (e.type != null && listeners.TryGetValue(e.type, out list))
            {
                foreach (Action<EventArgs> listener in list.ToArray())
                    listener(e);
            }
        }
    }
}
