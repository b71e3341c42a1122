// Stand-in for Silverlight 5's System.Windows.Media.TransformGroup: the transforms it combines, kept in order (nothing is drawn).
using System.Windows.Markup;

namespace System.Windows.Media
{
    [ContentProperty("Children")]
    public sealed class TransformGroup : Transform
    {
        private readonly TransformCollection _Children = new TransformCollection();

        public TransformCollection Children
        {
            get { return _Children; }
        }
    }
}
