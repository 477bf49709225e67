// The Silverlight plug-in's part: it creates the application, starts it and prints the points of its chart.
using System;
using System.Windows.Media;
using SilverlightApplication1;

App app = new App();
app.Run();
// Run's startup handler has already run here, since the stub dispatcher calls it at once.
foreach (CustomScatterPoint point in ((MainPage)app.RootVisual).RadChart1.Items)
    Console.WriteLine($"value {((ChartData)point.DataContext).YValue}, colour {((SolidColorBrush)point.Background).Color}, left {point.CanvasLeft}, top {point.CanvasTop}");
