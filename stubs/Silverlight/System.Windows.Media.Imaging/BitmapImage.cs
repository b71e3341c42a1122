// Stand-in for Silverlight 5's System.Windows.Media.Imaging.BitmapImage: a picture by its address (not decoded).
namespace System.Windows.Media.Imaging
{
    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        public override string ToString()
        {
            return UriSource == null ? "" : UriSource.OriginalString;
        }
    }
}
