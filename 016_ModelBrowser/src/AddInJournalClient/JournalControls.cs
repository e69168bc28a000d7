using System;
using System.Linq;
using System.Windows;

namespace AddInJournalClient
{
    /// <summary>
    /// Joins controls to their journal controls: the WPFJournalControl type whose
    /// JournalControlAttribute names the control's type, looked up in the control's assembly.
    /// </summary>
    public static class JournalControls
    {
        /// <summary>
        /// Creates and attaches the journal control declared for the control's type, if any.
        /// </summary>
        public static void Attach(FrameworkElement control)
        {
            Type controlType = control.GetType();
            Type journalType = controlType.Assembly.GetTypes().FirstOrDefault(t =>
                typeof(WPFJournalControl).IsAssignableFrom(t) && !t.IsAbstract &&
                t.GetCustomAttributes(typeof(JournalControlAttribute), false).Cast<JournalControlAttribute>().Any(a => a.ControlType == controlType));
            if (journalType == null)
            {
                return;
            }
            var journalControl = (WPFJournalControl)Activator.CreateInstance(journalType);
            journalControl.Attach(control);
        }
    }
}
