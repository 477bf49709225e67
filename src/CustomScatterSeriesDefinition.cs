/*
 * Makes a scatter series create CustomScatterPoint items in place of plain scatter points.
 */
using System;
using Telerik.Windows.Controls.Charting;

namespace SilverlightApplication1
{
    public class CustomScatterSeriesDefinition : ScatterSeriesDefinition
    {
        public override Type ItemType
        {
            get
            {
                return typeof(CustomScatterPoint);
            }
        }
        /// <summary>
        /// Returns a fresh point on each call, of the same type that ItemType reports.
        /// </summary>
        public override IChartItem CreateChartItem()
        {
            return new CustomScatterPoint();
        }
    }
}
