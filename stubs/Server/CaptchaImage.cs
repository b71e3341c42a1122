// Stand-in for the ERP server's captcha handler (Services/Setting/svcImageCaptcha.ashx): a small
// valid grey PNG made here, with no text on it.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Server
{
    /// <summary>
    /// Builds the same 120 by 40 greyscale PNG on every call, byte for byte: a checker of two greys
    /// in 8-pixel squares with no characters drawn. It keeps no state, so there is no answer to
    /// check.
    /// </summary>
    internal static class CaptchaImage
    {
        private const int Width = 120;
        private const int Height = 40;

        internal static byte[] Png()
        {
            // One filter byte (0 = none) then one 8-bit grey sample per pixel, for each row.
            byte[] raw = new byte[(Width + 1) * Height];
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    raw[y * (Width + 1) + 1 + x] = (byte)((x / 8 + y / 8) % 2 == 0 ? 0xE0 : 0xC8);
                }
            }
            MemoryStream pixels = new MemoryStream();
            using (ZLibStream zlib = new ZLibStream(pixels, CompressionLevel.Optimal, true))
            {
                zlib.Write(raw, 0, raw.Length);
            }

            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] header = new byte[13];
            WriteBigEndian(header, 0, Width);
            WriteBigEndian(header, 4, Height);
            header[8] = 8;  // bit depth
            header[9] = 0;  // greyscale
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", pixels.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(Stream png, string type, byte[] data)
        {
            byte[] length = new byte[4];
            WriteBigEndian(length, 0, data.Length);
            png.Write(length, 0, 4);
            byte[] typeAndData = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, typeAndData, 0);
            Buffer.BlockCopy(data, 0, typeAndData, 4, data.Length);
            png.Write(typeAndData, 0, typeAndData.Length);
            byte[] crc = new byte[4];
            WriteBigEndian(crc, 0, (int)Crc32(typeAndData));
            png.Write(crc, 0, 4);
        }

        private static uint Crc32(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            return crc ^ 0xFFFFFFFF;
        }

        private static void WriteBigEndian(byte[] buffer, int offset, int value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }
    }
}
