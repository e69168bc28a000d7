// Declaration of host code: the .NET side of the host's notification that a parameters provider
// was registered or unregistered; notifying hands the native event to the listeners.
namespace UIFrameworkServices
{
    using System;

    internal static class ParametersProviderRegistrationNETEvent
    {
        internal static event Action<IntPtr> RegistrationChanged;

        internal static unsafe void notifyRegistrationChanged(global::ParametersProviderRegistrationEvent* @event)
        {
            RegistrationChanged?.Invoke((IntPtr)@event);
        }
    }
}
