using System;
using System.Collections.Generic;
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
        private static readonly List<WPFJournalControl> s_attached = new List<WPFJournalControl>();

        /// <summary>
        /// Creates and attaches the journal control declared for the control's type; returns null
        /// when none is declared.
        /// </summary>
        public static WPFJournalControl Attach(FrameworkElement control)
        {
            Type controlType = control.GetType();
            Type journalType = controlType.Assembly.GetTypes().FirstOrDefault(t =>
                typeof(WPFJournalControl).IsAssignableFrom(t) && !t.IsAbstract &&
                t.GetCustomAttributes(typeof(JournalControlAttribute), false).Cast<JournalControlAttribute>().Any(a => a.ControlType == controlType));
            if (journalType == null)
            {
                return null;
            }
            var journalControl = (WPFJournalControl)Activator.CreateInstance(journalType);
            journalControl.Attach(control);
            lock (s_attached)
            {
                s_attached.Add(journalControl);
            }
            return journalControl;
        }

        /// <summary>
        /// Replays a recorded action on the last attached journal control of the named control;
        /// returns false when there is none.
        /// </summary>
        public static bool Play(string controlName, string methodName, params string[] args)
        {
            WPFJournalControl target;
            lock (s_attached)
            {
                target = s_attached.LastOrDefault(c => c.Control.Name == controlName);
            }
            if (target == null)
            {
                return false;
            }
            target.Play(methodName, args);
            return true;
        }
    }
}
