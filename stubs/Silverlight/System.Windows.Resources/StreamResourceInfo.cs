// Stand-in for Silverlight 5's System.Windows.Resources.StreamResourceInfo: a resource's stream and content type,
// as Application.GetResourceStream returns it.
using System.IO;

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(Stream stream, string contentType)
        {
            Stream = stream;
            ContentType = contentType;
        }

        public Stream Stream { get; private set; }

        public string ContentType { get; private set; }
    }
}
