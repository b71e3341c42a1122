// Stand-in for Silverlight 5's System.Windows.PropertyPath: the path a binding reads (dotted names, [index]).
namespace System.Windows
{
    public sealed class PropertyPath
    {
        public PropertyPath(string path, params object[] pathParameters)
        {
            Path = path ?? "";
        }

        public string Path { get; private set; }
    }
}
