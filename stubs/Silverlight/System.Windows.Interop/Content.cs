// Stand-in for Silverlight 5's System.Windows.Interop.Content: the plug-in's area on the page (a fixed size, no drawing).
namespace System.Windows.Interop
{
    public sealed class Content
    {
        internal Content()
        {
            ActualWidth = 1280;
            ActualHeight = 800;
        }

        public double ActualWidth { get; internal set; }

        public double ActualHeight { get; internal set; }

        public bool IsFullScreen { get; set; }

        public event EventHandler Resized;
    }
}
