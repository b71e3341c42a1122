// Stand-in for Silverlight 5's System.Windows.Controls.Panel: an element holding child elements.
using System.Collections.Generic;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    [ContentProperty("Children")]
    public abstract class Panel : FrameworkElement
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Panel), new PropertyMetadata(null));

        private readonly UIElementCollection _Children;

        protected Panel()
        {
            _Children = new UIElementCollection(this);
        }

        public UIElementCollection Children
        {
            get { return _Children; }
        }

        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return _Children; }
        }
    }
}
