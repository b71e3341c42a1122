// Stand-in for Silverlight 5's System.Windows.Media.Imaging.BitmapSource: the picture is not decoded; SetSource reads
// its pixel size from the file's header (PNG, GIF, BMP, JPEG).
namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        /// <summary>The bitmap's size in pixels (0 until a bitmap or SetSource sets it).</summary>
        public int PixelWidth { get; protected set; }

        public int PixelHeight { get; protected set; }

        public void SetSource(System.IO.Stream streamSource)
        {
            System.IO.MemoryStream copy = new System.IO.MemoryStream();
            streamSource.CopyTo(copy);
            byte[] b = copy.ToArray();
            Func<int, int> be16 = i => (b[i] << 8) | b[i + 1];
            Func<int, int> le32 = i => b[i] | (b[i + 1] << 8) | (b[i + 2] << 16) | (b[i + 3] << 24);
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == (byte)'P')
            {
                PixelWidth = (be16(16) << 16) | be16(18);
                PixelHeight = (be16(20) << 16) | be16(22);
            }
            else if (b.Length >= 10 && b[0] == (byte)'G' && b[1] == (byte)'I')
            {
                PixelWidth = b[6] | (b[7] << 8);
                PixelHeight = b[8] | (b[9] << 8);
            }
            else if (b.Length >= 26 && b[0] == (byte)'B' && b[1] == (byte)'M')
            {
                PixelWidth = le32(18);
                PixelHeight = Math.Abs(le32(22));
            }
            else if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                // JPEG: the first start-of-frame segment (FFC0..FFCF but C4, C8, CC) holds height then width.
                for (int i = 2; i + 9 < b.Length && b[i] == 0xFF; i += 2 + be16(i + 2))
                {
                    byte m = b[i + 1];
                    if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
                    {
                        PixelHeight = be16(i + 5);
                        PixelWidth = be16(i + 7);
                        break;
                    }
                }
            }
        }
    }
}
