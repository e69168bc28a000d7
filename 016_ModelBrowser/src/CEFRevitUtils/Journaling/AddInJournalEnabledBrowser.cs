using System.Windows;
using AddInJournalClient;
using CefSharp.Wpf;

namespace CEFRevitUtils.Journaling
{
    /// <summary>
    /// Embedded browser whose user actions can be journaled: it raises BrowserJournalEvent, and
    /// the journal control declared for its type records it. T only makes the event distinct per
    /// browser kind.
    /// </summary>
    public class AddInJournalEnabledBrowser<T> : ChromiumWebBrowser
    {
        public static readonly RoutedEvent BrowserJournalEvent = EventManager.RegisterRoutedEvent(
            "BrowserJournal", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AddInJournalEnabledBrowser<T>));

        public AddInJournalEnabledBrowser()
        {
            JournalControls.Attach(this);
        }

        /// <summary>
        /// Raises a journal event on this browser; args.RoutedEvent must be BrowserJournalEvent.
        /// </summary>
        public void RaiseBrowserJournalEvent(RoutedEventArgs args)
        {
            RaiseEvent(args);
        }
    }
}
