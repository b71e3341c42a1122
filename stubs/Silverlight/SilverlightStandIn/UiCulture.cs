// Stand-in for the culture of Silverlight's UI thread: in Silverlight a thread's culture is the thread's own, and what
// is set on the UI thread lasts there. .NET flows CurrentCulture with the ExecutionContext, so a culture set in an async
// method is undone when the method returns or its continuation ends. The UI thread therefore runs with one writable
// culture whose Clone is the culture itself: the screens' clone, assign and change of the thread's culture, or their
// change of it in place, change that one culture, and it stays the thread's wherever .NET puts it back.
using System.Globalization;

namespace SilverlightStandIn
{
    internal sealed class UiCulture : CultureInfo
    {
        public UiCulture(string name)
            : base(name)
        {
        }

        public override object Clone()
        {
            return this;
        }
    }
}
