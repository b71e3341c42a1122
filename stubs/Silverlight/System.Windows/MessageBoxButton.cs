// Stand-in for Silverlight 5's System.Windows.MessageBoxButton.
namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNo = 4
    }
}
