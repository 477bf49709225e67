/*
 * Runs the application against the stub runtime and chart. One test starts it and checks the
 * colour and placement of the plotted points. The other throws through the dispatcher and checks
 * the script written to standard error.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Xunit;

namespace SilverlightApplication1;

public class AppTests
{
    [Fact]
    public void StartShowsEachValueAsAColouredPointCentredOnIt()
    {
        App app = new App();
        app.Run();
        RadChart chart = ((MainPage)app.RootVisual).RadChart1;
        Assert.Equal(6, chart.Items.Count);
        CustomScatterPoint four = (CustomScatterPoint)chart.Items[3], six = (CustomScatterPoint)chart.Items[4];
        Assert.Equal(Colors.Red, ((SolidColorBrush)four.Background).Color);
        Assert.Equal(Colors.Green, ((SolidColorBrush)six.Background).Color);
        Assert.Equal(-10, four.CanvasLeft);
        Assert.Equal(four.StartPointY - 10, four.CanvasTop);
        Assert.True(six.CanvasTop < four.CanvasTop);
    }

    [Fact]
    public void UnhandledErrorIsThrownInThePageEscaped()
    {
        // Constructing the App makes it Application.Current, so the throw below goes to its
        // UnhandledException handler instead of escaping BeginInvoke.
        new App();
        StringWriter error = new StringWriter();
        Console.SetError(error);
        Deployment.Current.Dispatcher.BeginInvoke(() => throw new InvalidOperationException("say \"hi\"\r\nnext \\ line"));
        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application say 'hi'\\nnext \\\\ line", error.ToString());
    }
}
