// Stand-in for Silverlight 5's System.Net.UploadStringCompletedEventHandler.
namespace System.Net
{
    public delegate void UploadStringCompletedEventHandler(object sender, UploadStringCompletedEventArgs e);
}
