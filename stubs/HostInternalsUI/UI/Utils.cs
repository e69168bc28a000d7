// Declaration of host code: the host UI API's argument checks and event raising.
namespace Autodesk.Revit.UI
{
    using System;

    internal static class Utils
    {
        /// <summary>
        /// Throws the host's ArgumentException, naming the argument, when the value is null or empty.
        /// </summary>
        internal static void CheckNotEmpty(string value, string argName)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException("The argument \"" + argName + "\" is empty.", argName);
            }
        }

        /// <summary>
        /// Raises the event to its handlers; with no handler nothing happens.
        /// </summary>
        internal static void RaiseEvent<T>(EventHandler<T> handler, object sender, T args) where T : EventArgs
        {
            handler?.Invoke(sender, args);
        }
    }
}
