// Stand-in for the host's UI framework (UIFramework.JournalRibbonEvent): registers the handlers that
// get the ribbon events of a journal when it is played back.
using System;
using System.Collections.Generic;

namespace UIFramework
{
    public static class JournalRibbonEvent
    {
        private static readonly Dictionary<string, Action<string>> s_handlers = new Dictionary<string, Action<string>>();

        /// <summary>Registers the playback handler of the events whose text starts with eventName.</summary>
        public static void registerPlayBackHandler(string eventName, Action<string> handler)
        {
            s_handlers[eventName] = handler;
        }
    }
}
