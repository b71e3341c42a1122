/*
 * Models one entry of a menu tree that is itself an observable collection of child entries and
 * also keeps a separate Children collection filled by the same setter. Text, IsEnabled, IsChecked
 * and IsCheckable raise PropertyChanged through NotifyPropertyChanged only when the new value
 * differs; the other properties are plain auto-properties with no notification. Constructors set
 * Text first, so an item created with "-" is marked as a separator before anything else is
 * assigned.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Markup;

namespace RENVAREX.MenuControls
{
    [ContentProperty("Children")]
    public class MenuItem : ObservableCollection<MenuItem>, INotifyPropertyChanged
    {
        #region --> Properties

        public string Description { get; set; }
        public string IconUrl { get; set; }
        public string ShortCut { get; set; }

        public ObservableCollection<MenuItem> Children
        {
            get
            {
                return children;
            }
            set
            {
                // Replaces Children with a fresh copy of value and also appends each entry to the
                // base collection's Items; a null value throws when enumerated. Items is never
                // cleared, so assigning two lists of 3 in turn leaves 3 entries in Children but 6
                // in the item itself.
                children = new ObservableCollection<MenuItem>();
                foreach (var item in value)
                {
                    children.Add(item);
                    // Adding straight to the underlying Items list skips the collection's insert
                    // path, so no CollectionChanged event is raised for these entries.
                    Items.Add(item);
                }
                NotifyPropertyChanged("Children");
            }
        }

        public MenuItem Self { get { return this; } }

        public ICommand Command { get; set; }

        public string ImageSource { get; set; }

        public bool IsSeparator { get; private set; }

		#region --> Text
        private string text = "";
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                if (value != text)
                {
                    text = value;
					// IsSeparator is set once text becomes "-" and never cleared, even if Text
					// later changes. Comparison is case-sensitive here, unlike the wrappers.
					if(string.Equals(value, "-"))
					{
						IsSeparator = true;
					}
                    NotifyPropertyChanged("Text");
                }
            }
        }
		#endregion

		#region --> IsEnabled
        private bool isEnabled = true;
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                if (value != isEnabled)
                {
                    isEnabled = value;
                    NotifyPropertyChanged("IsEnabled");
                }
            }
        }
		#endregion

		#region --> IsChecked
        private bool isChecked;
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                if (value != isChecked)
                {
                    isChecked = value;
                    NotifyPropertyChanged("IsChecked");
                }
            }
        }
		#endregion

		#region --> IsCheckable
        private bool isCheckable;
        public bool IsCheckable
        {
            get
            {
                return isCheckable;
            }
            set
            {
                if (value != isCheckable)
                {
                    isCheckable = value;
                    NotifyPropertyChanged("IsCheckable");
                }
            }
        }
		#endregion
        #endregion

        #region --> Methods

		#region Constructor
        public MenuItem()
        {
            // True is already the field's initial value, so this assignment changes nothing and
            // raises no notification.
            IsEnabled = true;
        }
        public MenuItem(String item)
        {
            Text = item;
            // An empty collection replaces the field and adds nothing to the item's own entries.
            Children = new ObservableCollection<MenuItem>();
            // Both are false by default, so neither setter raises PropertyChanged here.
            IsCheckable = IsChecked = false;
        }
        public MenuItem(String item, String iconUrl)
        {
            Text = item;
            IconUrl = iconUrl;
            Children = new ObservableCollection<MenuItem>();
            IsCheckable = IsChecked = false;
        }
        public MenuItem(String item, String iconUrl, ICommand command)
        {
            Text = item;
            IconUrl = iconUrl;
            Children = new ObservableCollection<MenuItem>();
            Command = command;
            IsCheckable = IsChecked = false;
        }
        public MenuItem(String item, ICommand command)
        {
            Text = item;
            Children = new ObservableCollection<MenuItem>();
            Command = command;
            IsCheckable = IsChecked = false;
        }
		#endregion

        /// <summary>
        /// Returns Text as is, which is null when a constructor was given a null string.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

		#region --> INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private ObservableCollection<MenuItem> children = new ObservableCollection<MenuItem>();
        private void NotifyPropertyChanged(String propertyName)
        {
            // Copying the handler to a local before the null check keeps a listener removed
            // between the check and the call from causing a null invocation.
            var handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		#endregion
        #endregion
    }

    /// <summary>
    /// Carries a menu item as an untyped object fixed at construction; MenuItem is read-only.
    /// </summary>
    public class MenuItemEventArgs : EventArgs
    {
        private object menuItem;

        public MenuItemEventArgs(object menuItem)
        {
            this.menuItem = menuItem;
        }

        public object MenuItem { get { return menuItem; } }
    }
}
