// Stand-in for Silverlight 5's System.Windows.Controls.ContentPresenter: the place in a control's template that shows a piece of content.
using System.Collections.Generic;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class ContentPresenter : FrameworkElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentPresenter), new PropertyMetadata(null, OnContentChanged));
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(ContentPresenter), new PropertyMetadata(null));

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

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get
            {
                UIElement content = Content as UIElement;
                // Non-element content gets no child here; Silverlight shows it through
                // ContentTemplate or, without one, a TextBlock with its text.
                if (content != null) yield return content;
            }
        }

        private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ContentPresenter presenter = (ContentPresenter)d;
            presenter.RemoveLogicalChild(e.OldValue);
            presenter.AddLogicalChild(e.NewValue);
        }
    }
}
