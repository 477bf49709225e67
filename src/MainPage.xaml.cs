/*
 * Fills the page's chart with six sample values, mapping each item's YValue to the point's Y value
 * and drawing them through the custom series definition.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            List<ChartData> data = new List<ChartData>();
            data.Add(new ChartData() { YValue = 1 });
            data.Add(new ChartData() { YValue = 2 });
            data.Add(new ChartData() { YValue = 3 });
            data.Add(new ChartData() { YValue = 4 });
            // No value equals 5, so the first four items get red brushes and the last two get
            // green.
            data.Add(new ChartData() { YValue = 6 });
            data.Add(new ChartData() { YValue = 7 });

            Telerik.Windows.Controls.Charting.SeriesMapping s = new Telerik.Windows.Controls.Charting.SeriesMapping();
            s.ItemMappings.Add(new Telerik.Windows.Controls.Charting.ItemMapping("YValue", Telerik.Windows.Controls.Charting.DataPointMember.YValue));
            // The as cast gives a null ItemStyle if the resource under that key is not a Style.
            s.SeriesDefinition = new CustomScatterSeriesDefinition()
            {
                ItemStyle = this.LayoutRoot.Resources["ScatterStyle"] as Style,
                PointSize=20
            };

            RadChart1.SeriesMappings.Add(s);
            RadChart1.ItemsSource = data;
        }
    }
}
