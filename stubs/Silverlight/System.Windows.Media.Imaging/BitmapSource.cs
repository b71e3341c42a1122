// Stand-in for Silverlight 5's System.Windows.Media.Imaging.BitmapSource.
namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        public void SetSource(System.IO.Stream streamSource)
        {
        }
    }
}
