// Declaration of host code: the .NET side of the host's "parameter changed" notification from
// parameters providers; notifying hands the native event to the listeners.
namespace UIFrameworkServices
{
    using System;

    internal static class ParametersProviderParameterChangedNETEvent
    {
        internal static event Action<IntPtr> ParameterChanged;

        internal static unsafe void notifyParameterEvent(global::ParametersProviderParameterChangedEvent* @event)
        {
            ParameterChanged?.Invoke((IntPtr)@event);
        }
    }
}
