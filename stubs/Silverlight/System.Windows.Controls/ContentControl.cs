// Stand-in for Silverlight 5's System.Windows.Controls.ContentControl: a control with one piece of content (an element becomes its child).
using System.Collections.Generic;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentControl), new PropertyMetadata(null, OnContentChanged));
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(ContentControl), new PropertyMetadata(null));

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public DataTemplate ContentTemplate
        {
            get { return (DataTemplate)GetValue(ContentTemplateProperty); }
            set { SetValue(ContentTemplateProperty, value); }
        }

        /// <summary>The element built from ContentTemplate for non-element content (an item container's look).</summary>
        internal UIElement _TemplateChild;

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get
            {
                UIElement content = Content as UIElement;
                if (content != null)
                {
                    yield return content;
                }
                else if (_TemplateChild != null)
                {
                    yield return _TemplateChild;
                }
            }
        }

        protected virtual void OnContentChanged(object oldContent, object newContent)
        {
        }

        private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ContentControl control = (ContentControl)d;
            control.RemoveLogicalChild(e.OldValue);
            control.AddLogicalChild(e.NewValue);
            control.OnContentChanged(e.OldValue, e.NewValue);
        }
    }
}
