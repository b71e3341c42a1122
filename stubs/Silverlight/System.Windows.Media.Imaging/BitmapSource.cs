// Stand-in for Silverlight 5's System.Windows.Media.Imaging.BitmapSource.
namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        /// <summary>The bitmap's size in pixels (0 until a bitmap sets it; nothing decodes an image here).</summary>
        public int PixelWidth { get; protected set; }

        public int PixelHeight { get; protected set; }

        public void SetSource(System.IO.Stream streamSource)
        {
        }
    }
}
