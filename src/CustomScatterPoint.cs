/*
 * A scatter point with two extra double dependency properties, CanvasLeft and CanvasTop, that it
 * recomputes from its own PointSize and StartPointY whenever its size changes. The chart creates
 * these points through CustomScatterSeriesDefinition.
 */
using System.ComponentModel;
using System.Windows;
using Telerik.Windows.Controls.Charting;

namespace SilverlightApplication1
{
    public class CustomScatterPoint : ScatterPoint
    {
        [Description("Gets or sets the CanvasTop")]
        public double CanvasTop
        {
            get
            {
                return (double)this.GetValue(CanvasTopProperty);
            }
            set
            {
                this.SetValue(CanvasTopProperty, value);
            }
        }

        [Description("Gets or sets the CanvasLeft")]
        public double CanvasLeft
        {
            get
            {
                return (double)this.GetValue(CanvasLeftProperty);
            }
            set
            {
                this.SetValue(CanvasLeftProperty, value);
            }
        }

        public static readonly DependencyProperty CanvasLeftProperty =
            DependencyProperty.Register("CanvasLeft", typeof(double), typeof(CustomScatterPoint), new PropertyMetadata(null));

        public static readonly DependencyProperty CanvasTopProperty =
            DependencyProperty.Register("CanvasTop", typeof(double), typeof(CustomScatterPoint), new PropertyMetadata(null));

        public CustomScatterPoint()
            : base()
        {
            // Hooked in the constructor so the offsets are set when layout first sizes the point
            // and again after any resize.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(CustomScatterPoint_SizeChanged);
        }

        private void CustomScatterPoint_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // With PointSize 20, CanvasLeft is -10; with StartPointY 100, CanvasTop is 100 - 10 =
            // 90.
            CanvasLeft = -this.PointSize / 2;
            CanvasTop = this.StartPointY - this.PointSize / 2;
        }
    }
}
