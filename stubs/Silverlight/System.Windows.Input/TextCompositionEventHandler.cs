// Stand-in for Silverlight 5's System.Windows.Input.TextCompositionEventHandler.
namespace System.Windows.Input
{
    public delegate void TextCompositionEventHandler(object sender, TextCompositionEventArgs e);
}
