// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.ScrollEventType: the kind of scroll bar move.
namespace System.Windows.Controls.Primitives
{
    public enum ScrollEventType
    {
        SmallDecrement,
        SmallIncrement,
        LargeDecrement,
        LargeIncrement,
        ThumbPosition,
        ThumbTrack,
        First,
        Last,
        EndScroll
    }
}
