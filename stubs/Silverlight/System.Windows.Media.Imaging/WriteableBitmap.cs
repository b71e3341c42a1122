// Stand-in for Silverlight 5's System.Windows.Media.Imaging.WriteableBitmap: a bitmap held as its 32-bit pixels (nothing draws them).
namespace System.Windows.Media.Imaging
{
    public sealed class WriteableBitmap : BitmapSource
    {
        public WriteableBitmap(int pixelWidth, int pixelHeight)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            Pixels = new int[pixelWidth * pixelHeight];
        }

        public int[] Pixels { get; private set; }
    }
}
