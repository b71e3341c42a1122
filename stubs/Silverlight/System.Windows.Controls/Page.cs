// Stand-in for Silverlight 5's System.Windows.Controls.Page (navigation SDK): a screen with a title and one content element.
using System.Collections.Generic;
using System.Windows.Markup;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class Page : UserControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(Page), new PropertyMetadata(null));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }
    }
}
