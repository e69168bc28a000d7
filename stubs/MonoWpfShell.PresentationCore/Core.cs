// Stand-in for WPF's PresentationCore under Mono (test runs only): elements with routed events raised on
// the element itself, commands, text input arguments, colours and brushes. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public enum Visibility { Visible = 0, Hidden = 1, Collapsed = 2 }

    public enum RoutingStrategy { Tunnel = 0, Bubble = 1, Direct = 2 }

    public sealed class RoutedEvent
    {
    }

    public static class EventManager
    {
        /// <summary>
        /// All four arguments are ignored and each call gives a new, empty event object; WPF keeps
        /// the name, strategy, handler type and owner and throws ArgumentException when one owner
        /// registers a name twice.
        /// </summary>
        public static RoutedEvent RegisterRoutedEvent(string name, RoutingStrategy routingStrategy, Type handlerType, Type ownerType)
        {
            return new RoutedEvent();
        }
    }

    public class RoutedEventArgs : EventArgs
    {
        public RoutedEventArgs() { }
        public RoutedEventArgs(RoutedEvent routedEvent) { RoutedEvent = routedEvent; }

        public RoutedEvent RoutedEvent { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class Visual : DependencyObject
    {
        internal readonly List<Visual> VisualChildren = new List<Visual>();
    }

    /// <summary>An element: handlers of routed events are kept per event and run when the event is raised on it.</summary>
    public class UIElement : Visual
    {
        private readonly Dictionary<RoutedEvent, List<Delegate>> m_handlers = new Dictionary<RoutedEvent, List<Delegate>>();
        private readonly Input.CommandBindingCollection m_commandBindings = new Input.CommandBindingCollection();

        public bool IsEnabled { get; set; } = true;
        public Visibility Visibility { get; set; }
        public Input.CommandBindingCollection CommandBindings { get { return m_commandBindings; } }

        public event Input.TextCompositionEventHandler PreviewTextInput;

        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            List<Delegate> list;
            if (!m_handlers.TryGetValue(routedEvent, out list))
                m_handlers[routedEvent] = list = new List<Delegate>();
            list.Add(handler);
        }

        /// <summary>
        /// Only this element's handlers run, in the order they were added, and all of them run even
        /// after one sets Handled; WPF routes the event through the element tree and skips handlers
        /// once it is handled.
        /// </summary>
        public void RaiseEvent(RoutedEventArgs e)
        {
            List<Delegate> list;
            if (e.RoutedEvent != null && m_handlers.TryGetValue(e.RoutedEvent, out list))
                foreach (Delegate d in list.ToArray())
                    d.DynamicInvoke(this, e);
        }
    }
}

namespace System.Windows.Automation
{
    public static class AutomationProperties
    {
        public static readonly DependencyProperty AutomationIdProperty =
            DependencyProperty.RegisterAttached("AutomationId", typeof(string), typeof(AutomationProperties), new PropertyMetadata(string.Empty));
    }
}

namespace System.Windows.Input
{
    public class RoutedUICommand : ICommand
    {
        public RoutedUICommand(string text, string name) { Text = text; Name = name; }
        public string Text { get; private set; }
        public string Name { get; private set; }
        public event EventHandler CanExecuteChanged { add { } remove { } }
        /// <summary>
        /// CanExecute always gives true, Execute does nothing and CanExecuteChanged drops its
        /// subscribers; WPF asks the command bindings along the focused element's route.
        /// </summary>
        public bool CanExecute(object parameter) { return true; }
        public void Execute(object parameter) { }
    }

    public static class ApplicationCommands
    {
        private static readonly RoutedUICommand s_help = new RoutedUICommand("Help", "Help");
        public static RoutedUICommand Help { get { return s_help; } }
    }

    public class ExecutedRoutedEventArgs : RoutedEventArgs
    {
        internal ExecutedRoutedEventArgs(ICommand command) { Command = command; }
        public ICommand Command { get; private set; }
    }

    public delegate void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e);

    public class CommandBinding
    {
        public CommandBinding(ICommand command, ExecutedRoutedEventHandler executed) { Command = command; Executed = executed; }
        public ICommand Command { get; private set; }
        public ExecutedRoutedEventHandler Executed { get; private set; }
    }

    public sealed class CommandBindingCollection : List<CommandBinding>
    {
        public new int Add(CommandBinding binding) { base.Add(binding); return Count - 1; }
    }

    public class TextCompositionEventArgs : RoutedEventArgs
    {
        internal TextCompositionEventArgs(string text) { Text = text; }
        public string Text { get; private set; }
    }

    public delegate void TextCompositionEventHandler(object sender, TextCompositionEventArgs e);
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;
    }

    public static class ColorConverter
    {
        /// <summary>Reads "#AARRGGBB" or "#RRGGBB".</summary>
        public static object ConvertFromString(string value)
        {
            string hex = value.TrimStart('#');
            uint v = Convert.ToUInt32(hex, 16);
            if (hex.Length == 6) v |= 0xFF000000;
            return new Color { A = (byte)(v >> 24), R = (byte)(v >> 16), G = (byte)(v >> 8), B = (byte)v };
        }
    }

    public abstract class Brush : DependencyObject { }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public static class VisualTreeHelper
    {
        public static int GetChildrenCount(DependencyObject reference)
        {
            Visual v = reference as Visual;
            return v == null ? 0 : v.VisualChildren.Count;
        }

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            return ((Visual)reference).VisualChildren[childIndex];
        }
    }
}
