// Stand-in for WPF's PresentationCore under Mono (test runs only): the command manager. Asking it to
// re-query raises RequerySuggested at once (WPF raises it later on the dispatcher), so command sources
// ask their commands' CanExecute again.
namespace System.Windows.Input
{
    public static class CommandManager
    {
        public static event EventHandler RequerySuggested;

        public static void InvalidateRequerySuggested()
        {
            RequerySuggested?.Invoke(null, EventArgs.Empty);
        }
    }
}
