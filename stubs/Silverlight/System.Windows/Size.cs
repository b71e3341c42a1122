// Stand-in for Silverlight 5's System.Windows.Size.
namespace System.Windows
{
    public struct Size
    {
        /// <summary>
        /// Negative sizes are kept here, while Silverlight throws ArgumentException.
        /// </summary>
        public Size(double width, double height) : this()
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }
}
