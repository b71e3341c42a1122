// Stand-in for Silverlight 5's System.Windows.Controls.RadioButton: checking one unchecks the others of its group (same GroupName, or same parent when unnamed).
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class RadioButton : ToggleButton
    {
        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(string), typeof(RadioButton), new PropertyMetadata(null));

        public RadioButton()
        {
            Checked += delegate { UncheckOthers(); };
        }

        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }

        protected internal override void OnToggle()
        {
            IsChecked = true;
        }

        private void UncheckOthers()
        {
            UIElement scope = this;
            if (string.IsNullOrEmpty(GroupName))
            {
                scope = _LogicalParent;
            }
            else
            {
                while (scope._LogicalParent != null) scope = scope._LogicalParent;
            }
            if (scope != null)
            {
                Uncheck(scope);
            }
        }

        private void Uncheck(UIElement element)
        {
            RadioButton other = element as RadioButton;
            if (other != null && other != this && other.GroupName == GroupName && (!string.IsNullOrEmpty(GroupName) || other._LogicalParent == _LogicalParent))
            {
                other.IsChecked = false;
            }
            foreach (UIElement child in element.LogicalChildren)
            {
                Uncheck(child);
            }
        }
    }
}
