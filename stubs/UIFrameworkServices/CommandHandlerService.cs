// Stand-in for the host's UI framework services (UIFrameworkServices.CommandHandlerService): runs a
// host command by its command id. The host registers its command handlers here.
using System;
using System.Collections.Generic;

namespace UIFrameworkServices
{
    public static class CommandHandlerService
    {
        private static readonly Dictionary<string, Action> s_handlers = new Dictionary<string, Action>();

        /// <summary>Host-only: registers the handler of a command id.</summary>
        public static void registerCommandHandler(string commandId, Action handler)
        {
            s_handlers[commandId] = handler;
        }

        /// <summary>Runs the handler of the command id; an unknown id throws.</summary>
        public static void invokeCommandHandler(string commandId)
        {
            Action handler;
            if (commandId == null || !s_handlers.TryGetValue(commandId, out handler))
            {
                throw new InvalidOperationException("No command handler for " + commandId);
            }
            handler();
        }
    }
}
