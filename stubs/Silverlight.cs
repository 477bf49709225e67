// Stand-in for the Silverlight runtime, a browser plug-in host that can't run here: only the members that the
// application and its views call. It draws nothing; its dispatcher runs each call at once.
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;

namespace System.Windows
{
    public class StartupEventArgs : EventArgs { }
    public class ApplicationUnhandledExceptionEventArgs(Exception exceptionObject) : EventArgs { public Exception ExceptionObject => exceptionObject; public bool Handled { get; set; } }
    public class Application
    {
        public Application() { Current = this; }
        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public void Run() => Deployment.Current.Dispatcher.BeginInvoke(() => Startup?.Invoke(this, new StartupEventArgs()));
        internal void RaiseUnhandledException(Exception e) => UnhandledException?.Invoke(this, new ApplicationUnhandledExceptionEventArgs(e));
    }
    public class Deployment { public static Deployment Current { get; } = new(); public Dispatcher Dispatcher { get; } = new(); }
    public class PropertyMetadata(object defaultValue) { internal object DefaultValue => defaultValue; }
    public class DependencyProperty
    {
        internal PropertyMetadata Metadata;
        /// <summary>
        /// Name, property type and owner type are ignored, and each call makes a new property.
        /// SetValue then stores any object without a type check. Silverlight's Register keeps these
        /// and rejects a second registration of the same name on one owner type.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata) => new() { Metadata = typeMetadata };
    }
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new();
        public object GetValue(DependencyProperty property) => values.TryGetValue(property, out object value) ? value : property.Metadata.DefaultValue;
        public void SetValue(DependencyProperty property, object value) => values[property] = value;
    }
    public class UIElement : DependencyObject { }
    public class FrameworkElement : UIElement
    {
        public Dictionary<string, object> Resources { get; } = new();
        public object DataContext { get; set; }
        public event SizeChangedEventHandler SizeChanged;
        // A Binding's value is the DataContext's property named by its path.
        public Style Style { set { foreach (Setter s in value.Setters) SetValue(s.Property, s.Value is Binding b ? DataContext.GetType().GetProperty(b.Path).GetValue(DataContext) : s.Value); } }
        /// <summary>
        /// SizeChanged fires only when this is called. Silverlight raises it after layout, whenever
        /// the element's rendered size changes.
        /// </summary>
        internal void RaiseSizeChanged() => SizeChanged?.Invoke(this, new SizeChangedEventArgs());
    }
    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);
    public class SizeChangedEventArgs : EventArgs { }
    /// <summary>
    /// The target type is ignored, so any Style can be applied to any element. Silverlight refuses
    /// a style whose TargetType does not match the element.
    /// </summary>
    public class Style { public Style(Type targetType) { } public List<Setter> Setters { get; } = new(); }
    public class Setter(DependencyProperty property, object value) { internal DependencyProperty Property => property; internal object Value => value; }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Control), new PropertyMetadata(null));
        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
    }
    public class UserControl : Control { public UIElement Content { get; set; } }
    public class Grid : FrameworkElement { public List<UIElement> Children { get; } = new(); }
}

namespace System.Windows.Data
{
    public class Binding(string path) { internal string Path => path; }
}

namespace System.Windows.Media
{
    public struct Color { internal uint Argb; public override string ToString() => "#" + Argb.ToString("X8"); }
    public static class Colors { public static Color Red => new() { Argb = 0xFFFF0000 }; public static Color Green => new() { Argb = 0xFF008000 }; }
    public class Brush : DependencyObject { }
    public class SolidColorBrush(Color color) : Brush { public Color Color => color; }
}

namespace System.Windows.Threading
{
    // What the call throws goes to the application's UnhandledException.
    public class Dispatcher { public void BeginInvoke(Action call) { try { call(); } catch (Exception e) when (Application.Current != null) { Application.Current.RaiseUnhandledException(e); } } }
}

namespace System.Windows.Browser
{
    public static class HtmlPage { public static HtmlWindow Window { get; } = new(); }
    // Writes the script to standard error, where the browser's console would show it.
    public class HtmlWindow { public void Eval(string code) => Console.Error.WriteLine(code); }
}
