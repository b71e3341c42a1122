// Stand-in for Silverlight 5's System.Windows.DataTemplate: how an item is shown; LoadContent builds a fresh copy of its elements.
namespace System.Windows
{
    public class DataTemplate : FrameworkTemplate
    {
        public DependencyObject LoadContent()
        {
            return Build == null ? null : Build();
        }
    }
}
