// Stand-in for WPF's PresentationFramework under Mono (test runs only): framework elements, controls,
// windows, documents and storyboards with plain properties and events. Nothing is drawn; a window's
// XAML cannot be loaded (Application.LoadComponent throws NotSupportedException naming the window).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public class Application
    {
        /// <summary>Loads a component's compiled XAML: not possible here, so it throws naming the component.</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            throw new NotSupportedException("WPF cannot load " + component.GetType().FullName + " (" + resourceLocator + ") on this machine.");
        }
    }

    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> m_items = new Dictionary<object, object>();

        public object this[object key]
        {
            get { object v; return m_items.TryGetValue(key, out v) ? v : null; }
            set { m_items[key] = value; }
        }
    }

    public class FrameworkElement : UIElement
    {
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public double Height { get; set; } = double.NaN;
        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();
        public event RoutedEventHandler Loaded;
    }

    public class Window : Controls.ContentControl
    {
        public string Title { get; set; }
        public bool? DialogResult { get; set; }

        public event EventHandler SourceInitialized;
        public event EventHandler Closed;
        public event CancelEventHandler Closing;

        /// <summary>
        /// Show and Hide do nothing and raise no event; WPF displays or hides the window.
        /// </summary>
        public void Show() { }
        public void Hide() { }

        public bool? ShowDialog()
        {
            // WPF shows the window modally and returns its dialog result; here it always throws.
            throw new NotSupportedException("WPF cannot show " + GetType().FullName + " on this machine.");
        }
    }
}

namespace System.Windows.Interop
{
    public sealed class WindowInteropHelper
    {
        public WindowInteropHelper(Window window) { }
        /// <summary>
        /// Always zero; in WPF this is the window's handle once its source has been created.
        /// </summary>
        public IntPtr Handle { get { return IntPtr.Zero; } }
        public IntPtr Owner { get; set; }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement { }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl { }

    public class UIElementCollection : List<UIElement>
    {
        public new void Remove(UIElement element) { base.Remove(element); }
    }

    public abstract class Panel : FrameworkElement
    {
        private readonly UIElementCollection m_children = new UIElementCollection();
        public UIElementCollection Children { get { return m_children; } }
    }

    public class StackPanel : Panel { }
    public class DockPanel : Panel { }
    public class Grid : Panel { }
    public class Image : FrameworkElement { }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
        public Media.Brush Foreground { get; set; }
    }

    public class Button : Primitives.ButtonBase { }
    public class CheckBox : Primitives.ToggleButton { }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
    }

    public class ToggleButton : ButtonBase
    {
        /// <summary>
        /// Setting IsChecked raises neither Checked nor Unchecked here, unlike WPF.
        /// </summary>
        public bool? IsChecked { get; set; } = false;
        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;
    }
}

namespace System.Windows.Documents
{
    public abstract class Inline : DependencyObject { }

    public class Run : Inline
    {
        public string Text { get; set; }
    }

    public class Hyperlink : Inline
    {
        public Uri NavigateUri { get; set; }
        public event RoutedEventHandler Click;
        public event Navigation.RequestNavigateEventHandler RequestNavigate;
    }
}

namespace System.Windows.Navigation
{
    public class RequestNavigateEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The target is dropped; WPF keeps it in the Target property.
        /// </summary>
        public RequestNavigateEventArgs(Uri uri, string target) { Uri = uri; }
        public Uri Uri { get; private set; }
    }

    public delegate void RequestNavigateEventHandler(object sender, RequestNavigateEventArgs e);
}

namespace System.Windows.Media.Animation
{
    public class Storyboard : DependencyObject
    {
        public bool Started { get; private set; }
        public void Begin() { Started = true; }
    }

    public sealed class BeginStoryboard : DependencyObject
    {
    }
}

namespace System.Windows.Data
{
    /// <summary>A binding's value converter, as bindings call it.</summary>
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
    }
}

namespace System.Windows.Controls
{
    /// <summary>A list view (a window's named field; nothing is shown).</summary>
    public class ListView : Control { }
}

namespace System.Windows.Controls
{
    /// <summary>A text box (a window's named field; nothing is shown).</summary>
    public class TextBox : Control { public string Text { get; set; } }
}
