// Stand-in for Silverlight 5's System.Windows.Controls.TextChangedEventHandler.
namespace System.Windows.Controls
{
    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);
}
