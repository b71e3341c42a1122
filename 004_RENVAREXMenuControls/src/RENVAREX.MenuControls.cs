/*
 * Turns a WPF ListBox into one level of a cascading menu, where hovering over an item selects it.
 * Each selection of an enabled item raises CustomSelectionChanged with the item, its Children, and
 * the offset and size of its container, so a caller can place the next level. Hover handlers are
 * attached to item containers when the mouse enters the list. Click handlers are attached when the
 * selection changes, to the first visual child of every container up to the selected one. A click
 * on an enabled item runs its Command and raises ItemMouseLeftButtonDown.
 */
namespace RENVAREX.MenuControls
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Input;

    public class CustomListBox : ListBox
    {
        /// <summary>
        /// stackedPosition is the sum of the sizes of the containers before the selected one, and
        /// width and height are the selected container's actual size.
        /// </summary>
        public delegate void CustomSelectionChangedDelegate(CustomListBox parentListBox, IEnumerable item, IEnumerable itemsSource, double stackedPosition, double width, double height);
        public event CustomSelectionChangedDelegate CustomSelectionChanged;

        public delegate void ItemMouseLeftButtonDownDelegate(CustomListBox parentListBox, object item);
        public event ItemMouseLeftButtonDownDelegate ItemMouseLeftButtonDown;

        private Visibility headerVisibility;

        /// <summary>
        /// Horizontal orientation adds up container heights and vertical adds up widths, so the
        /// offset runs across the list's stacking direction.
        /// </summary>
        private Orientation orientation { get; set; }
        public int Level { get; private set; }
        public double HeaderHeight { get; private set; }
        public Visibility HeaderVisibility { get { return headerVisibility; } set { headerVisibility = value; } }

        public CustomListBox(int level, Orientation orientation)
            : base()
        {
            this.SelectionChanged += CustomListBox_SelectionChanged;
            this.orientation = orientation;
            this.Level = level;
            this.HeaderVisibility = System.Windows.Visibility.Collapsed;
            this.HeaderHeight = 0;
            // Containers may not be generated when the list is built, so hover handlers are
            // attached again on every mouse entry rather than once here.
            this.MouseEnter += new MouseEventHandler(CustomListBox_MouseEnter);
        }

        void CustomListBox_MouseEnter(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                ListBoxItem container = (ListBoxItem)this.ItemContainerGenerator.ContainerFromIndex(i);
                if (container != null)
                {
                    // Removing before adding keeps each handler attached at most once, even though
                    // this runs on every entry of the list.
                    container.MouseEnter -= new MouseEventHandler(container_MouseEnter);
                    container.MouseEnter += new MouseEventHandler(container_MouseEnter);
                    container.MouseMove -= new MouseEventHandler(container_MouseMove);
                    container.MouseMove += new MouseEventHandler(container_MouseMove);
                }
            }
        }

        /// <summary>
        /// Handlers are attached only after the pointer enters the list, so the pointer may already
        /// be over a container; selecting on movement catches that case.
        /// </summary>
        void container_MouseMove(object sender, MouseEventArgs e)
        {
            this.SelectItem(sender);
        }

        void container_MouseEnter(object sender, MouseEventArgs e)
        {
            this.SelectItem(sender);
        }

        private void SelectItem(object sender)
        {
            ListBoxItem container = (ListBoxItem)sender;
            dynamic item = this.ItemContainerGenerator.ItemFromContainer(container);
            // Through dynamic, a null IsEnabled counts as enabled and a null IsSeparator as not a
            // separator.
            dynamic isEnabled = item.IsEnabled == null ? true : item.IsEnabled;
            dynamic isSeparator = item.IsSeparator == null ? false : item.IsSeparator;
            if (isEnabled && !isSeparator)
            {
                // Skips an assignment on each mouse move over an item that is already selected.
                if (this.SelectedItem != item)
                {
                    this.SelectedItem = item;
                }
            }
        }

        private void CustomListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            double stackedPosition = 0;
            double width = 0;
            double height = 0;
            ListBoxItem selectedContainer = null;

            if (this.SelectedItem != null)
            {
                // Walks containers 0 through SelectedIndex, hooking clicks and reading sizes. For
                // example, with SelectedIndex 2, horizontal orientation and heights 20, 24 and 30,
                // stackedPosition is 44 and height is 30.
                for (int i = 0; i <= this.SelectedIndex; i++)
                {
                    selectedContainer = (ListBoxItem)this.ItemContainerGenerator.ContainerFromIndex(i);
                    // The click handler goes on the container's first visual child, not on the
                    // container.
                    var child = (FrameworkElement)VisualTreeHelper.GetChild(selectedContainer, 0);
                    child.MouseLeftButtonDown -= new MouseButtonEventHandler(child_MouseLeftButtonDown);
                    child.MouseLeftButtonDown += new MouseButtonEventHandler(child_MouseLeftButtonDown);

                    width = (double)selectedContainer.GetValue(FrameworkElement.ActualWidthProperty);
                    height = (double)selectedContainer.GetValue(FrameworkElement.ActualHeightProperty);

                    if (i < this.SelectedIndex)
                    {
                        if (this.orientation == System.Windows.Controls.Orientation.Horizontal)
                        {
                            stackedPosition += height;
                        }
                        else
                        {
                            stackedPosition += width;
                        }
                    }
                }

                // After the loop, selectedContainer holds the container of the selected item.
                var selectedItem = (MenuItem)this.ItemContainerGenerator.ItemFromContainer(selectedContainer);

                if (selectedItem.IsEnabled)
                {
                    if (CustomSelectionChanged != null)
                    {
                        CustomSelectionChanged(this, selectedItem, selectedItem.Children, stackedPosition, width, height);
                    }
                }
                else
                {
                    // Clearing the selection raises SelectionChanged again with SelectedItem null,
                    // so that pass does nothing.
                    this.SelectedIndex = -1;
                }
            }
        }

        void child_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The sender is the child hooked during selection, so its visual parent is the item's
            // container.
            var parentListBoxItem = (FrameworkElement)VisualTreeHelper.GetParent((FrameworkElement)sender);
            dynamic selectedItem = this.ItemContainerGenerator.ItemFromContainer(parentListBoxItem);
            dynamic isEnabled = selectedItem.IsEnabled == null ? true : selectedItem.IsEnabled;
            if (isEnabled)
            {
                MenuItem item = (MenuItem)selectedItem;
                // The command runs with a null parameter. The event below is raised whether or not
                // a command ran.
                if (item.Command != null && item.Command.CanExecute(null))
                {
                    item.Command.Execute(null);
                }

                if (this.ItemMouseLeftButtonDown != null)
                {
                    this.ItemMouseLeftButtonDown(this, selectedItem);
                }
            }
        }
    }
}
