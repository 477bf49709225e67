/*
 * Holds one chart Y value and derives a brush colour from it.
 */
using System.Windows.Media;

namespace SilverlightApplication1
{
    public class ChartData
    {
        private double yValue;

        public double YValue
        {
            get { return yValue; }
            set { yValue = value; }
        }

        public SolidColorBrush Color
        {
            // Strictly above 5 is green, so 5 gives red and 6 gives green.
            get { if (YValue > 5) return new SolidColorBrush(Colors.Green); else return new SolidColorBrush(Colors.Red); }
        }
    }

}
