// Declaration of host code: the host UI framework's single ClicUi service, which tells its
// listeners to display the ClicUi when fired.
namespace UIFrameworkServices
{
    using System;

    internal class ClicUi
    {
        private static readonly ClicUi s_instance = new ClicUi();

        internal static ClicUi Instance()
        {
            return s_instance;
        }

        internal event EventHandler DisplayClicUi;

        internal void FireDisplayClicUi()
        {
            DisplayClicUi?.Invoke(this, EventArgs.Empty);
        }
    }
}
