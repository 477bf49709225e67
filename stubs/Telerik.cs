// Small working replacement for Telerik's RadChart: it places each item's point on a plot area 300 high for
// values 0 to 10, and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    public class RadChart : Control
    {
        public List<SeriesMapping> SeriesMappings { get; } = new();
        public List<ScatterPoint> Items { get; } = new();
        /// <summary>
        /// Setting this appends one point per item for each series mapping, in mapping order,
        /// without clearing earlier points. It has no getter, unlike Telerik's property.
        /// </summary>
        public IEnumerable ItemsSource { set { foreach (SeriesMapping mapping in SeriesMappings) foreach (object item in value) Items.Add(Plot(mapping, item)); } }

        private static ScatterPoint Plot(SeriesMapping mapping, object item)
        {
            string fieldName = mapping.ItemMappings.Find(m => m.DataPointMember == DataPointMember.YValue).FieldName;
            ScatterSeriesDefinition definition = mapping.SeriesDefinition;
            ScatterPoint point = (ScatterPoint)definition.CreateChartItem();
            point.DataContext = item;
            point.Style = definition.ItemStyle;
            point.PointSize = definition.PointSize;
            point.StartPointY = 300 - 30 * Convert.ToDouble(item.GetType().GetProperty(fieldName).GetValue(item));
            point.RaiseSizeChanged();
            return point;
        }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public interface IChartItem { }
    public enum DataPointMember { YValue }
    public class ItemMapping(string fieldName, DataPointMember dataPointMember) { internal string FieldName => fieldName; internal DataPointMember DataPointMember => dataPointMember; }
    public class SeriesMapping { public List<ItemMapping> ItemMappings { get; } = new(); public ScatterSeriesDefinition SeriesDefinition { get; set; } }
    public class ScatterSeriesDefinition
    {
        public Style ItemStyle { get; set; }
        public double PointSize { get; set; }
        public virtual Type ItemType => typeof(ScatterPoint);
        public virtual IChartItem CreateChartItem() => new ScatterPoint();
    }
    public class ScatterPoint : Control, IChartItem { public double PointSize { get; set; } public double StartPointY { get; set; } }
}
