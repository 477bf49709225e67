// App.xaml as code: the application holds no resources.
namespace SilverlightApplication1
{
    public partial class App
    {
        public void InitializeComponent() { }
    }
}
