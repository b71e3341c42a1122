/*
 * A ComboBox that writes placeholder text into its selection display and moves between three
 * visual states. It shows NotSelected when items exist but none is chosen, Empty when there are no
 * items, and Normal once something is selected. SetTextIfEmpty does this work. It runs after the
 * template is applied, on each selection change and on each item change.
 */
using System.Windows.Controls;
using System.Windows;

namespace RENVAREX.Silverlight.Controls
{
    [TemplateVisualState(Name = StateNormal, GroupName = GroupItemsSource)]
    [TemplateVisualState(Name = StateNotSelected, GroupName = GroupItemsSource)]
    [TemplateVisualState(Name = StateEmpty, GroupName = GroupItemsSource)]
    public class myComboBox2 : ComboBox
    {
        #region Visual states'n'groups
        public const string GroupItemsSource = "ItemsSourceStates";
        public const string StateNormal = "Normal";
        public const string StateNotSelected = "NotSelected";
        public const string StateEmpty = "Empty";
        #endregion Visual states'n'groups


        /// <summary>
        /// Found by name in the template. If it is missing or does not hold a TextBlock,
        /// SetTextIfEmpty does nothing.
        /// </summary>
        public ContentPresenter selectedContent;

        /// <summary>
        /// Enter never reaches the base ComboBox key handling; every other key does.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter)
                base.OnKeyDown(e);
        }
   
        public myComboBox2()
        {
            // Uses the stock ComboBox style and template, so the part named ContentPresenter must
            // come from that template.
            DefaultStyleKey = typeof(ComboBox);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            selectedContent = GetTemplateChild("ContentPresenter") as ContentPresenter;
            this.SelectionChanged += (s, e) =>
            {
                SetTextIfEmpty();
            };
            SetTextIfEmpty();
        }

        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            SetTextIfEmpty();

        }


        /// <summary>
        /// Defaults to a single space, which is also the fallback when EmptyText is left at its
        /// null default.
        /// </summary>
        public static readonly DependencyProperty NotSelectedTextProperty =
            DependencyProperty.Register("NotSelectedText", typeof(string), typeof(myComboBox2),
            new PropertyMetadata(" "));

        public static readonly DependencyProperty EmptyTextProperty =
            DependencyProperty.Register("EmptyText", typeof(string), typeof(myComboBox2),
            new PropertyMetadata(null));

        public string NotSelectedText
        {
            set { SetValue(NotSelectedTextProperty, value); }
            get { return (string)GetValue(NotSelectedTextProperty); }
        }

        public string EmptyText
        {
            set { SetValue(EmptyTextProperty, value); }
            get { return (string)GetValue(EmptyTextProperty); }
        }

        protected void SetTextIfEmpty()
        {
            if (selectedContent == null
                || !(selectedContent.Content is TextBlock))

                return;
            TextBlock contentText = selectedContent.Content as TextBlock;


            // Setting TextBlock.Text

            if (SelectedItem == null
                && Items != null
                && Items.Count > 0)
            {
                // For example, three items and no selection show NotSelectedText.
                contentText.Text = NotSelectedText;
                VisualStateManager.GoToState(this, StateNotSelected, true);
            }
            else if (SelectedItem == null)
            {
                // No items, or a null Items collection, with no selection: show EmptyText, or
                // NotSelectedText when EmptyText is null.
                contentText.Text = EmptyText ?? NotSelectedText;
                VisualStateManager.GoToState(this, StateEmpty, true);
            }
            else
            {
                // With a selection the text is left to the template's normal display.
                VisualStateManager.GoToState(this, StateNormal, true);
            }
        }
    }
}
