// MainPage.xaml as code: LayoutRoot with the "ScatterStyle" resource, holding RadChart1.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace SilverlightApplication1
{
    public partial class MainPage
    {
        internal Grid LayoutRoot;
        internal RadChart RadChart1;

        public void InitializeComponent()
        {
            LayoutRoot = new Grid();
            LayoutRoot.Resources.Add("ScatterStyle", new Style(typeof(CustomScatterPoint)) { Setters = { new Setter(Control.BackgroundProperty, new Binding("Color")) } });
            RadChart1 = new RadChart();
            LayoutRoot.Children.Add(RadChart1);
            Content = LayoutRoot;
        }
    }
}
