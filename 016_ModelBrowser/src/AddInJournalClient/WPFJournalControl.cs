using System;
using System.Reflection;
using System.Windows;

namespace AddInJournalClient
{
    /// <summary>
    /// Records the actions of one WPF control into the journal. A subclass names the routed events
    /// to listen to in AddEventHandlers.
    /// </summary>
    public abstract class WPFJournalControl
    {
        /// <summary>
        /// The control whose actions are recorded.
        /// </summary>
        public FrameworkElement Control { get; private set; }

        internal void Attach(FrameworkElement control)
        {
            Control = control;
            AddEventHandlers();
        }

        public abstract void AddEventHandlers();

        /// <summary>
        /// Listens to the routed event on the control with this object's method of that name
        /// (public or not) taking (object, RoutedEventArgs).
        /// </summary>
        protected void AddEventHandler(RoutedEvent routedEvent, string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { typeof(object), typeof(RoutedEventArgs) }, null);
            if (method == null)
            {
                throw new MissingMethodException(GetType().FullName, methodName);
            }
            Control.AddHandler(routedEvent, (RoutedEventHandler)Delegate.CreateDelegate(typeof(RoutedEventHandler), this, method));
        }

        /// <summary>
        /// Records one action: the replay method's name followed by its arguments.
        /// </summary>
        protected void Record(string methodName, params string[] args)
        {
            string[] values = new string[args.Length + 1];
            values[0] = methodName;
            Array.Copy(args, 0, values, 1, args.Length);
            JournalWriter.WriteAction(Control.Name, values);
        }
    }
}
