/*
 * Builds a cascading menu out of list boxes, one per level, each wrapped in a Border inside its
 * own Grid that is added to LayoutRoot. Level 0 is filled from either the DataSource collection or
 * the children of RootItem, whichever was set last; that choice is recorded in sourceType. A
 * selection in any level's list runs levelListBox_CustomSelectionChanged, which creates the next
 * level on demand, fills it, and places it with margins worked out from Dock and the first level's
 * orientation. An item mouse-down raises MenuItemClick for items that are not separators, and at
 * level 0 it also toggles the level-1 panel. The lists levelContainers, levelListBoxes and
 * menuPanels each grow by one entry per created level, so index n always means level n.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace RENVAREX.MenuControls
{
    [ContentProperty("RootItem")]
    [DefaultProperty("RootItem")]
    public partial class SLMenu : UserControl
    {
        #region Delegates and Events

        /// <summary>
        /// Signature of MenuItemClick handlers; args wraps the clicked data item as it came from
        /// the list, whatever its type.
        /// </summary>
        public delegate void MenuItemClickDelegate(object sender, MenuItemEventArgs args);
        /// <summary>
        /// Raised from levelListBox_ItemMouseLeftButtonDown only for items whose IsSeparator is not
        /// true; having no subscriber is allowed because the handler null-checks the event.
        /// </summary>
        public event MenuItemClickDelegate MenuItemClick;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Defaults to null; SLMenu_Loaded replaces a value that is still null with the
        /// "menuBorderStyle4U" resource, so a style set by the caller is kept.
        /// </summary>
        public static readonly DependencyProperty MenuBorderStyleProperty =
            DependencyProperty.Register(
            "MenuBorderStyle",
            typeof(Style),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public Style MenuBorderStyle
        {
            get { return (Style)GetValue(MenuBorderStyleProperty); }
            set { SetValue(MenuBorderStyleProperty, value); }
        }

        /// <summary>
        /// Defaults to null; SLMenu_Loaded replaces a value that is still null with the
        /// "itemSelectionStyle4U" resource.
        /// </summary>
        public static readonly DependencyProperty ItemSelectionStyleProperty =
            DependencyProperty.Register(
            "ItemSelectionStyle",
            typeof(Style),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public Style ItemSelectionStyle
        {
            get { return (Style)GetValue(ItemSelectionStyleProperty); }
            set { SetValue(ItemSelectionStyleProperty, value); }
        }


        /// <summary>
        /// The constructor assigns the "firstLevelMenuItemTemplate4U" resource as the default, so a
        /// template set in markup afterwards overrides it.
        /// </summary>
        public static readonly DependencyProperty FirstLevelMenuItemTemplateProperty =
            DependencyProperty.Register(
            "FirstLevelMenuItemTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate FirstLevelMenuItemTemplate
        {
            get { return (DataTemplate)GetValue(FirstLevelMenuItemTemplateProperty); }
            set { SetValue(FirstLevelMenuItemTemplateProperty, value); }
        }


        public static readonly DependencyProperty FirstLevelItemsPanelTemplateProperty =
            DependencyProperty.Register(
            "FirstLevelItemsPanelTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate FirstLevelItemsPanelTemplate
        {
            get { return (DataTemplate)GetValue(FirstLevelItemsPanelTemplateProperty); }
            set { SetValue(FirstLevelItemsPanelTemplateProperty, value); }
        }


        /// <summary>
        /// Its name is passed to CreateListBox for level 0 and spliced into the generated panel
        /// template, whose VirtualizingStackPanel Background takes this brush through a binding.
        /// </summary>
        public static readonly DependencyProperty FirstLevelItemsPanelBrushProperty =
            DependencyProperty.Register(
            "FirstLevelItemsPanelBrush",
            typeof(Brush),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public Brush FirstLevelItemsPanelBrush
        {
            get { return (Brush)GetValue(FirstLevelItemsPanelBrushProperty); }
            set { SetValue(FirstLevelItemsPanelBrushProperty, value); }
        }



        /// <summary>
        /// The constructor assigns the "secondLevelMenuItemTemplate4U" resource as the default.
        /// </summary>
        public static readonly DependencyProperty SecondLevelMenuItemTemplateProperty =
            DependencyProperty.Register(
            "SecondLevelMenuItemTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate SecondLevelMenuItemTemplate
        {
            get { return (DataTemplate)GetValue(SecondLevelMenuItemTemplateProperty); }
            set { SetValue(SecondLevelMenuItemTemplateProperty, value); }
        }


        public static readonly DependencyProperty SecondLevelItemsPanelTemplateProperty =
            DependencyProperty.Register(
            "SecondLevelItemsPanelTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate SecondLevelItemsPanelTemplate
        {
            get { return (DataTemplate)GetValue(SecondLevelItemsPanelTemplateProperty); }
            set { SetValue(SecondLevelItemsPanelTemplateProperty, value); }
        }


        /// <summary>
        /// Its name is passed to CreateListBox for levels 1 and deeper and used for the Background
        /// of their generated items panel.
        /// </summary>
        public static readonly DependencyProperty SecondLevelItemsPanelBrushProperty =
            DependencyProperty.Register(
            "SecondLevelItemsPanelBrush",
            typeof(Brush),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public Brush SecondLevelItemsPanelBrush
        {
            get { return (Brush)GetValue(SecondLevelItemsPanelBrushProperty); }
            set { SetValue(SecondLevelItemsPanelBrushProperty, value); }
        }


        /// <summary>
        /// The constructor assigns the "secondLevelHeaderTopTemplate4U" resource as the default.
        /// </summary>
        public static readonly DependencyProperty TabTemplateProperty =
            DependencyProperty.Register(
            "TabTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate TabTemplate
        {
            get { return (DataTemplate)GetValue(TabTemplateProperty); }
            set { SetValue(TabTemplateProperty, value); }
        }


        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register(
            "HeaderTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate HeaderTemplate
        {
            get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }


        public static readonly DependencyProperty FooterTemplateProperty =
            DependencyProperty.Register(
            "FooterTemplate",
            typeof(DataTemplate),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public DataTemplate FooterTemplate
        {
            get { return (DataTemplate)GetValue(FooterTemplateProperty); }
            set { SetValue(FooterTemplateProperty, value); }
        }


        /// <summary>
        /// Written by the selection handler every time a level-0 selection places level 1; it holds
        /// the ToString() of the selected level-0 item.
        /// </summary>
        public static readonly DependencyProperty SecondLevelHeaderTextProperty =
            DependencyProperty.Register(
            "SecondLevelHeaderText",
            typeof(string),
            typeof(SLMenu),
            new PropertyMetadata(null));

        public string SecondLevelHeaderText
        {
            get { return (string)GetValue(SecondLevelHeaderTextProperty); }
            set { SetValue(SecondLevelHeaderTextProperty, value); }
        }

        /// <summary>
        /// Defaults to Top. CreateMenuLevel reads it when a level is built to pick the first-level
        /// orientation (Top and Bottom give Horizontal, Left and Right give Vertical) and the grid
        /// cell of each container; ToggleLevelVisibilty reads it to choose which header to show.
        /// </summary>
        public static readonly DependencyProperty DockProperty =
           DependencyProperty.Register(
           "Dock",
           typeof(System.Windows.Controls.Dock),
           typeof(SLMenu),
           new PropertyMetadata(System.Windows.Controls.Dock.Top, DockChanged));

        public System.Windows.Controls.Dock Dock
        {
            get { return (System.Windows.Controls.Dock)GetValue(DockProperty); }
            set { SetValue(DockProperty, value); }
        }

        /// <summary>
        /// Static change callback that casts the old and new values and forwards them to the
        /// instance overload.
        /// </summary>
        private static void DockChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var menu = ((SLMenu)d);
            var oldValue = (System.Windows.Controls.Dock)e.OldValue;
            var newValue = (System.Windows.Controls.Dock)e.NewValue;
            menu.DockChanged(oldValue, newValue);
        }

        public void DockChanged(System.Windows.Controls.Dock oldDock, System.Windows.Controls.Dock newDock)
        {
            Grid levelHeader = new Grid();
            LayoutRoot.Children.Add(levelHeader);
            levelHeaders.Add(levelHeader);

            Grid levelHeader2 = new Grid();
            LayoutRoot.Children.Add(levelHeader2);
            levelHeaders.Add(levelHeader2);
            switch (newDock)
            {
                case System.Windows.Controls.Dock.Top:
                    break;
                case System.Windows.Controls.Dock.Left:
                    break;
                case System.Windows.Controls.Dock.Bottom:
                    break;
                case System.Windows.Controls.Dock.Right:
                    break;
            }
        }

        /// <summary>
        /// Defaults to Vertical.
        /// </summary>
        public static readonly DependencyProperty SecondLevelOrientationProperty =
           DependencyProperty.Register(
           "SecondLevelOrientation",
           typeof(System.Windows.Controls.Orientation),
           typeof(SLMenu),
           new PropertyMetadata(System.Windows.Controls.Orientation.Vertical));

        public System.Windows.Controls.Orientation SecondLevelOrientation
        {
            get { return (System.Windows.Controls.Orientation)GetValue(SecondLevelOrientationProperty); }
            set { SetValue(SecondLevelOrientationProperty, value); }
        }


        #endregion

        #region Bindable Properties

        /// <summary>
        /// Default is null; each assignment runs OnDataSourceChanged, which switches the menu into
        /// DataSource mode.
        /// </summary>
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register(
            "DataSource",
            typeof(ObservableCollection<Object>),
            typeof(SLMenu),
            new PropertyMetadata(null, OnDataSourceChanged));

        public ObservableCollection<Object> DataSource
        {
            get { return (ObservableCollection<Object>)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        /// <summary>
        /// The new value is read back from the property, which at this point holds the same value
        /// as e.NewValue.
        /// </summary>
        private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var menu = ((SLMenu)d);
            ObservableCollection<Object> oldDataSource = (ObservableCollection<Object>)e.OldValue;
            ObservableCollection<Object> newDataSource = menu.DataSource;
            menu.OnDataSourceChanged(oldDataSource, newDataSource);
        }

        /// <summary>
        /// Setting sourceType to DataSource makes the selection handler fill child levels from the
        /// itemsSource argument rather than from the selected item itself. The level-0 list is
        /// created lazily on the first assignment of either DataSource or RootItem.
        /// </summary>
        protected virtual void OnDataSourceChanged(ObservableCollection<object> oldDataSource, ObservableCollection<object> newDataSource)
        {
            // set the source type
            sourceType = global::RENVAREX.MenuControls.SourceType.DataSource;

            // Level 0 is built only once; later assignments of either source reuse it and only
            // swap its ItemsSource.
            if (levelListBoxes.Count() == 0)
            {
                // create the first menu level
                CreateMenuLevel(0);
            }
            UpdateDataSource(newDataSource);
        }

        private void UpdateDataSource(IList<Object> newDataSource)
        {
            // The collection is assigned directly, so additions and removals in an
            // ObservableCollection show up in level 0 without another assignment; assigning null
            // empties the list.
            levelListBoxes[0].ItemsSource = newDataSource;
        }

        /// <summary>
        /// Records whether DataSource or RootItem was assigned last; the last one assigned decides
        /// how child levels are filled.
        /// </summary>
        SourceType sourceType;

        /// <summary>
        /// RootItem is the ContentProperty, so an element nested inside the control in XAML is
        /// assigned here and runs OnRootItemChanged.
        /// </summary>
        public static readonly DependencyProperty RootItemProperty =
            DependencyProperty.Register(
            "RootItem",
            typeof(object),
            typeof(SLMenu),
            new PropertyMetadata(null, OnRootItemChanged));

        public object RootItem
        {
            get { return GetValue(RootItemProperty); }
            set { SetValue(RootItemProperty, value); }
        }

        private static void OnRootItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var menu = ((SLMenu)d);
            object oldRootItem = e.OldValue;
            object newRootItem = menu.RootItem;
            menu.OnRootItemChanged(oldRootItem, newRootItem);
        }

        /// <summary>
        /// Switches to RootItem mode, in which the selection handler uses the selected item itself
        /// as the source of the next level.
        /// </summary>
        protected virtual void OnRootItemChanged(object oldRootItem, object newRootItem)
        {
            // set the source type
            sourceType = global::RENVAREX.MenuControls.SourceType.RootItem;

            if (levelListBoxes.Count() == 0)
            {
                // create the first menu level
                CreateMenuLevel(0);
            }
            UpdateRootItem(newRootItem);
        }

        private void UpdateRootItem(object newRootItem)
        {
            // A new collection is filled on every assignment, so level 0 shows the root's children
            // as they were at that moment; children added to the root later appear only after
            // RootItem is set again.
            ObservableCollection<Object> menuItems = new ObservableCollection<Object>();
            // RootItem is cast to MenuItem and enumerated only when it is a MenuItem that yields
            // its children. A null or any other object leaves level 0 empty. Only the children are
            // listed at level 0; the root itself is never shown.
            if (newRootItem is MenuItem)
            {
                // The foreach casts every child to MenuItem, so a child of any other type throws
                // an InvalidCastException here.
                foreach (MenuItem child in (MenuItem)newRootItem)
                {
                    menuItems.Add(child);
                }
            }
            levelListBoxes[0].ItemsSource = menuItems;
        }

        #endregion
        #region Private parts

        /// <summary>
        /// One Border per level, wrapping that level's list box; index n is level n.
        /// </summary>
        private List<Border> menuPanels = new List<Border>();
        /// <summary>
        /// One list box per level; its Count is the number of levels built so far and is what the
        /// selection handler checks before creating the next level.
        /// </summary>
        private List<CustomListBox> levelListBoxes = new List<CustomListBox>();

        /// <summary>
        /// Filled only by the Dock change method, which adds two grids to LayoutRoot on each call.
        /// </summary>
        private List<Grid> levelHeaders = new List<Grid>();
        /// <summary>
        /// Outer grid of each level in LayoutRoot; collapsing or showing one of these hides or
        /// shows that whole level.
        /// </summary>
        private List<Grid> levelContainers = new List<Grid>();

        private IList<Object> firstLevelItems = new ObservableCollection<Object>();

        /// <summary>
        /// Set from Dock when level 0 is created; the selection handler branches on it to choose
        /// between the Top/Bottom and Left/Right layout code.
        /// </summary>
        Orientation firstLevelOrientation = Orientation.Horizontal;

        /// <summary>
        /// Orientation used for levels 1 and deeper; every Dock value sets it to Vertical.
        /// </summary>
        private Orientation secondLevelOrientation;

        #endregion

        /// <summary>
        /// InitializeComponent must come first because the default templates are looked up in
        /// Resources, which the XAML loads. Styles are defaulted later in Loaded, after any values
        /// set by the caller have been applied.
        /// </summary>
        public SLMenu()
        {
            InitializeComponent();

            this.FirstLevelMenuItemTemplate = (DataTemplate)Resources["firstLevelMenuItemTemplate4U"];
            this.SecondLevelMenuItemTemplate = (DataTemplate)Resources["secondLevelMenuItemTemplate4U"];
            this.TabTemplate = (DataTemplate)Resources["secondLevelHeaderTopTemplate4U"];

            Loaded += new RoutedEventHandler(SLMenu_Loaded);
        }

        /// <summary>
        /// Builds the container, list box and border for one level and appends them to the
        /// per-level lists. Callers must pass level equal to the current levelListBoxes.Count so
        /// that list index and level stay equal; the selection handler makes sure of this.
        /// </summary>
        private void CreateMenuLevel(int level)
        {
            // Level 0 takes its orientation from Dock: a menu docked Top or Bottom lays its first
            // level out in a row, Left or Right in a column.
            if (level == 0)
            {
                switch (Dock)
                {
                    case System.Windows.Controls.Dock.Top:
                    case System.Windows.Controls.Dock.Bottom:
                        firstLevelOrientation = Orientation.Horizontal;
                        break;
                    case System.Windows.Controls.Dock.Left:
                    case System.Windows.Controls.Dock.Right:
                        firstLevelOrientation = Orientation.Vertical;
                        break;

                }
                // outer grid
                Grid levelContainer = new Grid()
                {
                    Name = string.Format("levelContainer{0}", levelContainers.Count())
                };
                // The z-index rises with depth, so a deeper level draws over a shallower one, for
                // example level 2 at 102 over level 1 at 101.
                levelContainer.SetValue(Canvas.ZIndexProperty, level + 100);
                LayoutRoot.Children.Add(levelContainer);
                levelContainers.Add(levelContainer);

                // tier 1 ListBox
                CustomListBox firstListBox = CreateListBox(
                    level, "levelListBoxes[0]",
                    "menuItemTemplate14U",
                    "FirstLevelListBoxStyle4U",
                    "listBoxItemStyle4U",
                    "FirstLevelItemsPanelBrush",
                    firstLevelOrientation,
                    true);
                levelListBoxes.Add(firstListBox);

                Border firstBorder = new Border();
                firstBorder.Child = firstListBox;
                this.menuPanels.Add(firstBorder);

                // The container was created empty just above, so the border ends up as its only
                // child.
                levelContainer.Children.Insert(0, firstBorder);

                // add the selected item changed event
                levelListBoxes[level].CustomSelectionChanged += levelListBox_CustomSelectionChanged;

                // handle mouse up
                levelListBoxes[level].ItemMouseLeftButtonDown += levelListBox_ItemMouseLeftButtonDown;

                // Places level 0 in LayoutRoot's grid: Top spans three columns from column 0, Left
                // spans three rows from row 0, Bottom sits in row 2 across three columns aligned
                // to the bottom, and Right sits in column 2 across three rows.
                switch (this.Dock)
                {
                    case System.Windows.Controls.Dock.Top:
                        levelListBoxes[level].HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        levelContainer.SetValue(Grid.ColumnProperty, 0);
                        levelContainer.SetValue(Grid.ColumnSpanProperty, 3);
                        break;
                    case System.Windows.Controls.Dock.Left:
                        levelListBoxes[level].VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        levelContainer.SetValue(Grid.RowProperty, 0);
                        levelContainer.SetValue(Grid.RowSpanProperty, 3);
                        break;
                    case System.Windows.Controls.Dock.Bottom:
                        levelListBoxes[level].HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        levelContainer.SetValue(Grid.RowProperty, 2);
                        levelContainer.SetValue(Grid.ColumnProperty, 0);
                        levelContainer.SetValue(Grid.ColumnSpanProperty, 3);
                        levelContainer.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                        break;
                    case System.Windows.Controls.Dock.Right:
                        levelListBoxes[level].VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        levelContainer.SetValue(Grid.ColumnProperty, 2);
                        levelContainer.SetValue(Grid.RowProperty, 0);
                        levelContainer.SetValue(Grid.RowSpanProperty, 3);
                        break;
                }
            }
            else
            {
                // Every Dock value gives a vertical list for levels 1 and deeper.
                switch (Dock)
                {
                    case System.Windows.Controls.Dock.Top:
                        secondLevelOrientation = Orientation.Vertical;
                        break;
                    case System.Windows.Controls.Dock.Left:
                        secondLevelOrientation = Orientation.Vertical;
                        break;
                    case System.Windows.Controls.Dock.Right:
                        secondLevelOrientation = Orientation.Vertical;
                        break;
                    case System.Windows.Controls.Dock.Bottom:
                        secondLevelOrientation = Orientation.Vertical;
                        break;
                }
                // outer grid
                Grid levelContainer = new Grid()
                {
                    Name = string.Format("levelContainer{0}", levelContainers.Count())
                };
                levelContainer.SetValue(Canvas.ZIndexProperty, level + 100);
                LayoutRoot.Children.Add(levelContainer);
                levelContainers.Add(levelContainer);

                // tier 1 ListBox
                CustomListBox newListBox = new CustomListBox(level, secondLevelOrientation);
                levelListBoxes.Add(newListBox);

                CustomListBox secondListBox = CreateListBox(
                    level, "levelListBoxes" + level,
                    "menuItemTemplate24U",
                    "SecondLevelListBoxStyle4U",
                    "listBoxItemStyle4U",
                    "SecondLevelItemsPanelBrush",
                    secondLevelOrientation,
                    false);
                levelListBoxes[level] = secondListBox;

                Border firstBorder = new Border();
                firstBorder.Child = secondListBox;
                this.menuPanels.Add(firstBorder);
                levelContainer.Children.Insert(0, firstBorder);

                // add the selected item changed event
                levelListBoxes[level].CustomSelectionChanged += levelListBox_CustomSelectionChanged;

                // handle mouse up
                levelListBoxes[level].ItemMouseLeftButtonDown += levelListBox_ItemMouseLeftButtonDown;

                // Only the level-1 build hooks both header elements to the toggle and starts that
                // container collapsed; it becomes visible on a level-0 item click or a header
                // click.
                if (level == 1)
                {
                    this.secondLevelHeader.MouseLeftButtonDown += new MouseButtonEventHandler(levelHeader_MouseLeftButtonDown);
                    this.secondLevelHeader2.MouseLeftButtonDown += new MouseButtonEventHandler(levelHeader_MouseLeftButtonDown);
                    // Visibility only on second level, as it always should be visibile
                    levelContainer.Visibility = Visibility.Collapsed;
                }

                // Deeper levels sit in row 1 across three columns for Top and Bottom, in column 1
                // for Left and in column 0 for Right, each aligned to the side facing level 0; the
                // margins set by the selection handler then move them into place.
                switch (this.Dock)
                {
                    case System.Windows.Controls.Dock.Top:
                        levelListBoxes[0].HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        levelContainer.SetValue(Grid.RowProperty, 1);
                        levelContainer.SetValue(Grid.ColumnProperty, 0);
                        levelContainer.SetValue(Grid.ColumnSpanProperty, 3);
                        levelContainer.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                        break;
                    case System.Windows.Controls.Dock.Left:
                        levelListBoxes[0].VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        levelContainer.SetValue(Grid.ColumnProperty, 1);
                        levelContainer.SetValue(Grid.RowProperty, 0);
                        levelContainer.SetValue(Grid.RowSpanProperty, 3);
                        levelContainer.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        break;
                    case System.Windows.Controls.Dock.Bottom:
                        levelListBoxes[0].HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        levelContainer.SetValue(Grid.RowProperty, 1);
                        levelContainer.SetValue(Grid.ColumnProperty, 0);
                        levelContainer.SetValue(Grid.ColumnSpanProperty, 3);
                        if (level == 1)
                        {
                            levelContainer.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                        }
                        else
                        {
                            levelContainer.VerticalAlignment = VerticalAlignment.Bottom;
                        }
                        break;
                    case System.Windows.Controls.Dock.Right:
                        levelListBoxes[0].VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                        levelContainer.SetValue(Grid.ColumnProperty, 0);
                        levelContainer.SetValue(Grid.RowProperty, 0);
                        levelContainer.SetValue(Grid.RowSpanProperty, 3);
                        levelContainer.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                        break;
                }
            }
        }

        /// <summary>
        /// Hides both headers and every level above 0; with no levels built, the loop does not run.
        /// </summary>
        public void CollapseAll()
        {
            this.secondLevelHeader.Visibility = Visibility.Collapsed;
            this.secondLevelHeader2.Visibility = Visibility.Collapsed;
            // The loop stops before index 0, so the first level always stays visible.
            for (int i = levelContainers.Count() - 1; i > 0; i--)
            {
                levelContainers[i].Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Needs levelContainers[level + 1] to exist; it is only called with 0, so level 1 must
        /// have been built first. Only that one container is switched; levels deeper than level + 1
        /// keep their current visibility.
        /// </summary>
        private void ToggleLevelVisibilty(int level)
        {
            if (this.levelContainers[level + 1].Visibility == Visibility.Visible)
            {
                // Hide the visible submenu
                secondLevelHeader.Visibility = secondLevelHeader2.Visibility = levelContainers[level + 1].Visibility = Visibility.Collapsed;
            }
            else
            {
                // Both headers are hidden first so that only the one matching Dock ends up
                // visible: secondLevelHeader for Top and Bottom, secondLevelHeader2 for Left and
                // Right.
                secondLevelHeader.Visibility = secondLevelHeader2.Visibility = Visibility.Collapsed;
                switch (this.Dock)
                {
                    case System.Windows.Controls.Dock.Top:
                    case System.Windows.Controls.Dock.Bottom:
                        this.secondLevelHeader.Visibility = Visibility.Visible;
                        break;
                    case System.Windows.Controls.Dock.Left:
                    case System.Windows.Controls.Dock.Right:
                        this.secondLevelHeader2.Visibility = Visibility.Visible;
                        break;
                }
                this.levelContainers[level + 1].Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Creates a list box for one level, applying the item template, list style and item
        /// container style from Resources by key, and an items panel that is generated from XAML
        /// text. stretch is true only for level 0 and lets the list fill its container along its
        /// orientation.
        /// </summary>
        private CustomListBox CreateListBox(int level, string name, string itemTemplate, string style, string itemContainerStyle, string itemsPanelBrush, Orientation listBoxOrientation, bool stretch)
        {
            CustomListBox newListBox = new CustomListBox(level, listBoxOrientation);
            newListBox.Name = string.Format("listBox{0}", levelListBoxes.Count());
            newListBox.ItemTemplate = (DataTemplate)Resources[itemTemplate];
            newListBox.Style = (Style)Resources[style];
            newListBox.ItemContainerStyle = (Style)Resources[itemContainerStyle];
            string xamlOrientation = listBoxOrientation.ToString();
            var vsp = new VirtualizingStackPanel()
            {
                Orientation = listBoxOrientation,
            };

            // A vertical list is left-aligned and fills the height only when stretch is set; a
            // horizontal list is top-aligned and fills the width only when stretch is set. For
            // example, level 0 docked Top is horizontal with stretch, so it ends up Top and
            // Stretch.
            if (listBoxOrientation == Orientation.Vertical)
            {
                newListBox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                if (stretch)
                {
                    newListBox.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                }
                else
                {
                    newListBox.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                }

            }
            else
            {
                if (listBoxOrientation == Orientation.Horizontal)
                {
                    newListBox.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    if (stretch)
                    {
                        newListBox.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    }
                    else
                    {
                        newListBox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    }
                }
            }


            // Bind background for the stack panel
            BindingProperties menuBinding = new BindingProperties()
            {
                SourceProperty = "FirstLevelItemsPanelBrush",
                TargetProperty = "Background",
                RelativeSourceAncestorType = "SLMenu",
                RelativeSourceAncestorLevel = 1
            };
            // These values are copied once when the list is built, so later changes to the menu's
            // font or brushes do not reach lists that already exist.
            newListBox.Foreground = this.Foreground;
            newListBox.FontFamily = this.FontFamily;
            newListBox.FontSize = this.FontSize;
            newListBox.FontStyle = this.FontStyle;
            newListBox.FontWeight = this.FontWeight;
            newListBox.Background = this.Background;
            newListBox.BorderBrush = this.BorderBrush;
            newListBox.BorderThickness = this.BorderThickness;
            newListBox.Language = this.Language;

            BindingHelper.SetBinding(vsp, menuBinding);

            // The ItemsPanelTemplate is written as XAML text with the orientation name and the
            // brush property name spliced in, for example Orientation="Vertical" and
            // "SecondLevelItemsPanelBrush" for a deeper level. The controls prefix points at the
            // RENVAREX.MenuControls assembly, where BindingHelper and BindingProperties must
            // resolve for the text to parse.
            var sb = new StringBuilder();
            sb.Append("<ItemsPanelTemplate");
            sb.Append(" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"");
            sb.Append(" xmlns:controls=\"clr-namespace:RENVAREX.MenuControls;assembly=RENVAREX.MenuControls\">");
            sb.Append("    <VirtualizingStackPanel Orientation=\"" + xamlOrientation + "\"");
            sb.Append(" Background=\"{Binding " + itemsPanelBrush + "}\">");
            sb.Append("        <controls:BindingHelper.Binding>");
            sb.Append("            <controls:BindingProperties TargetProperty=\"Background\" SourceProperty=\"" + itemsPanelBrush + "\"");
            sb.Append("                RelativeSourceAncestorType=\"SLMenu\" RelativeSourceAncestorLevel=\"1\"/>");
            sb.Append("        </controls:BindingHelper.Binding>");
            sb.Append("    </VirtualizingStackPanel>");
            sb.Append("</ItemsPanelTemplate>");

            // XamlReader.Load throws if the markup does not parse, so any change to the text above
            // has to stay valid XAML.
            var ipt = (ItemsPanelTemplate)System.Windows.Markup.XamlReader.Load(sb.ToString());

            newListBox.ItemsPanel = ipt;

            return newListBox;
        }

        /// <summary>
        /// Fills each style only while it is still null, so styles set by the caller in markup or
        /// in code before Loaded are kept.
        /// </summary>
        private void SLMenu_Loaded(object sender, RoutedEventArgs e)
        {
            if (MenuBorderStyle == null)
            {
                MenuBorderStyle = (Style)this.Resources["menuBorderStyle4U"];
            }
            if (ItemSelectionStyle == null)
            {
                ItemSelectionStyle = (Style)this.Resources["itemSelectionStyle4U"];
            }
            if (this.Style == null)
            {
                this.Style = (Style)this.Resources[string.Format("slMenuStyle4U")];
            }
        }

        /// <summary>
        /// Both header elements share this handler; a click on either one shows or hides level 1.
        /// </summary>
        private void levelHeader_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.ToggleLevelVisibilty(0);
        }

        /// <summary>
        /// A level-0 item click toggles level 1 before the click event is raised, so subscribers
        /// see the new panel state.
        /// </summary>
        private void levelListBox_ItemMouseLeftButtonDown(CustomListBox parentListBox, object item)
        {
            if (parentListBox.Level == 0)
            {
                this.ToggleLevelVisibilty(parentListBox.Level);
            }
            // The item is read through dynamic, so it has to expose an IsSeparator member;
            // otherwise a RuntimeBinderException is thrown. A null IsSeparator counts as false, so
            // the event is raised for items with null or false and skipped for true.
            var menuItem = (dynamic)item;
            var isSeparator = menuItem.IsSeparator == null ? false : menuItem.IsSeparator;
            if (!isSeparator)
            {
                if (this.MenuItemClick != null)
                {
                    // fire the event
                    this.MenuItemClick(this, new MenuItemEventArgs(item));
                }
            }
        }

        /// <summary>
        /// Runs on every selection in any level. It collapses levels below the new one, builds the
        /// new level if it is missing, fills it from the selected item or from itemsSource
        /// depending on sourceType, then places its container and list by margins worked out from
        /// Dock, the parent level's margins, and the stackedPosition, width and height reported by
        /// the list.
        /// </summary>
        private void levelListBox_CustomSelectionChanged(CustomListBox parentListBox, IEnumerable item, IEnumerable itemsSource, double stackedPosition, double width, double height)
        {
            // remember the current level
            int currentLevel = parentListBox.Level;

            // create the next level down
            int newLevel = currentLevel + 1;

            // do not show any expanded panels
            for (int i = levelContainers.Count() - 1; i > parentListBox.Level + 1; i--)
            {
                levelContainers[i].Visibility = Visibility.Collapsed;
            }

            // Because currentLevel already exists, Count is at least newLevel, so at most one
            // level, exactly newLevel, is created here, which keeps index and level equal.
            if (levelListBoxes.Count() < newLevel + 1)
            {
                CreateMenuLevel(newLevel);
            }

            // remember source type
            if (this.sourceType == SourceType.RootItem)
            {
                // populate the sub menu level
                levelListBoxes[newLevel].ItemsSource = item;
            }
            else
            {
                // populate the sub menu level
                levelListBoxes[newLevel].ItemsSource = itemsSource;
            }

            // All offsets start at 0, so a selection at level 0 places level 1 from
            // stackedPosition alone.
            double leftMargin = 0, topMargin = 0, rightMargin = 0, bottomMargin = 0, levelContainerMargin = 0;
            double levelHeightAdjustment = 0;

            // A horizontal first level means the menu was docked Top or Bottom when level 0 was
            // built, so only those two cases are handled in this branch.
            if (firstLevelOrientation == Orientation.Horizontal)
            {
                // For deeper selections, the parent's container left margin, the parent list's top
                // margin and the parent list's rendered ActualHeight are the base values for the
                // child's offsets.
                if (currentLevel > 0)
                {
                    // read the current margin
                    leftMargin = ((Thickness)levelContainers[currentLevel].GetValue(FrameworkElement.MarginProperty)).Left;
                    topMargin = ((Thickness)levelListBoxes[currentLevel].GetValue(FrameworkElement.MarginProperty)).Top;
                    bottomMargin = (double)levelListBoxes[currentLevel].GetValue(FrameworkElement.ActualHeightProperty);
                }

                switch (this.Dock)
                {
                    case System.Windows.Controls.Dock.Top:
                        // Level 1 starts stackedPosition in from the left, under level 0. A deeper
                        // level starts width further right than its parent and stackedPosition
                        // lower. For example, with a parent container left of 120, a parent list
                        // top of 30, width 150 and stackedPosition 50, the child container's left
                        // is 270 and the child list's top is 80.
                        if (newLevel > 1)
                        {
                            // horizontal adjustments
                            levelContainerMargin = width;
                            levelHeightAdjustment = topMargin + stackedPosition;
                        }
                        else if (newLevel > 0)
                        {
                            levelContainerMargin = stackedPosition;
                            levelHeightAdjustment = topMargin;
                        }
                        else
                        {
                            levelContainerMargin = stackedPosition;
                            levelHeightAdjustment = 0;
                        }

                        // Adjust the top position DIRECTLY proportional to the height of the parent menu                        
                        levelListBoxes[newLevel].Margin = new Thickness(0, levelHeightAdjustment, 0, 0);
                        levelContainers[newLevel].Margin = new Thickness(leftMargin + levelContainerMargin, 0, 0, 0);
                        levelContainers[newLevel].SetValue(Grid.RowProperty, 1);

                        // Only a level-0 selection moves the header and sets its text; this relies
                        // on the level-0 list having a SelectedItem, since ToString() is called on
                        // it.
                        if (currentLevel == 0)
                        {
                            secondLevelHeader.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            secondLevelHeader.Margin = new Thickness(levelContainerMargin, 0, 0, 0);
                            secondLevelHeader.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                            SecondLevelHeaderText = levelListBoxes[currentLevel].SelectedItem.ToString();
                        }
                        break;
                    // For Bottom docking, level 1 is lifted by topMargin, which is 0 for a level-0
                    // selection, so it rests on the bottom edge stackedPosition in from the left.
                    case System.Windows.Controls.Dock.Bottom:
                        if (newLevel > 1)
                        {
                            // horizontal adjustments
                            levelContainerMargin = leftMargin + width;
                            // For Bottom docking at depth 2 or more, the bottom margin lifts the
                            // child list so that its row lines up with the chosen item, counted
                            // from the parent's own lifted bottom. For example, with a parent 200
                            // high and lifted 40, an item at 60 and a height of 25, the result is
                            // 155. This value includes leftMargin, and the left margin below does
                            // not add it again.
                            levelHeightAdjustment = ((Thickness)levelListBoxes[currentLevel].GetValue(FrameworkElement.MarginProperty)).Bottom + bottomMargin - stackedPosition - height;
                        }
                        else if (newLevel > 0)
                        {
                            levelContainerMargin = stackedPosition;
                            levelHeightAdjustment = topMargin;
                        }
                        else
                        {
                            levelContainerMargin = stackedPosition;
                            levelHeightAdjustment = 0;
                        }

                        // Adjust the top position DIRECTLY proportional to the height of the parent menu                        
                        levelListBoxes[newLevel].Margin = new Thickness(0, 0, 0, levelHeightAdjustment);
                        levelContainers[newLevel].Margin = new Thickness(levelContainerMargin, 0, 0, 0);
                        // Level 0's container is set to stretch across again on every
                        // Bottom-docked selection.
                        levelContainers[0].HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;

                        if (currentLevel == 0)
                        {
                            // The header takes the same left offset as level 1 and is aligned to
                            // the bottom.
                            secondLevelHeader.Margin = new Thickness(levelContainerMargin, 0, 0, 0);
                            secondLevelHeader.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                            SecondLevelHeaderText = levelListBoxes[currentLevel].SelectedItem.ToString();
                        }
                        break;
                }
            }
            else
            {
                // For Left and Right docking the base offsets come from the parent's container
                // margins, including Right, which the Right case needs.
                if (currentLevel > 0)
                {
                    // read the current margin
                    leftMargin = ((Thickness)levelContainers[currentLevel].GetValue(FrameworkElement.MarginProperty)).Left;
                    rightMargin = ((Thickness)levelContainers[currentLevel].GetValue(FrameworkElement.MarginProperty)).Right;
                    topMargin = ((Thickness)levelContainers[currentLevel].GetValue(FrameworkElement.MarginProperty)).Top;
                }

                switch (this.Dock)
                {
                    // Level 1 sits beside level 0 at a top offset of stackedPosition. A deeper
                    // level moves width further right and stackedPosition lower than its parent's
                    // container. For example, a parent container at left 0 and top 40 with width
                    // 160 and stackedPosition 25 gives a child at left 160 and top 65.
                    case System.Windows.Controls.Dock.Left:
                        if (newLevel > 1)
                        {
                            // adjust to longets width in the level
                            levelContainerMargin = leftMargin + width;
                            levelHeightAdjustment = topMargin + stackedPosition;
                        }
                        else if (newLevel > 0)
                        {
                            levelContainerMargin = leftMargin;
                            levelHeightAdjustment = stackedPosition;
                        }
                        else
                        {
                            levelContainerMargin = 0;
                            levelHeightAdjustment = stackedPosition;
                        }

                        // Every new level is put in column 1 for Left docking.
                        levelContainers[newLevel].SetValue(Grid.ColumnProperty, 1);

                        // Adjust the top position DIRECTLY proportional to the height of the parent menu                        
                        levelContainers[newLevel].Margin = new Thickness(levelContainerMargin, levelHeightAdjustment, 0, 0);
                        levelContainers[newLevel].HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        if (currentLevel == 0)
                        {
                            secondLevelHeader2.Margin = new Thickness(0, levelHeightAdjustment, 0, 0);
                            secondLevelHeader2.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                            secondLevelHeader2.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            SecondLevelHeaderText = levelListBoxes[currentLevel].SelectedItem.ToString();
                        }
                        break;
                    // Mirrors the Left case: offsets grow from the right edge, so a deeper level's
                    // right margin is the parent's right margin plus width. For example, parent
                    // right 0 and width 140 give 140. Level 1 uses leftMargin, which is 0 for a
                    // level-0 selection.
                    case System.Windows.Controls.Dock.Right:
                        if (newLevel > 1)
                        {
                            // adjust to longets width in the level
                            levelContainerMargin = rightMargin + width;
                            levelHeightAdjustment = topMargin + stackedPosition;
                        }
                        else if (newLevel > 0)
                        {
                            levelContainerMargin = leftMargin;
                            levelHeightAdjustment = stackedPosition;
                        }
                        else
                        {
                            levelContainerMargin = 0;
                            levelHeightAdjustment = stackedPosition;
                        }

                        // Puts the new level in column 1, replacing the column 0 given to deeper
                        // levels by CreateMenuLevel for Right docking.
                        levelContainers[newLevel].SetValue(Grid.ColumnProperty, 1);

                        // Adjust the top position DIRECTLY proportional to the height of the parent menu                        
                        levelContainers[newLevel].Margin = new Thickness(0, levelHeightAdjustment, levelContainerMargin, 0);
                        levelContainers[newLevel].HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                        if (currentLevel == 0)
                        {
                            // The header for side docking sits at the same top offset as level 1
                            // and is aligned to the right.
                            secondLevelHeader2.Margin = new Thickness(0, levelHeightAdjustment, 0, 0);
                            secondLevelHeader2.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                            secondLevelHeader2.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                            SecondLevelHeaderText = levelListBoxes[currentLevel].SelectedItem.ToString();
                        }
                        break;
                }
            }

            // if it has children - the layout path will use this code again to populate the next level
            if (newLevel > 1)
            {
                // Level 1's visibility is left to the toggle; levels 2 and deeper are shown only
                // when the new list has items, so selecting a leaf item does not open an empty
                // panel.
                levelContainers[newLevel].Visibility = levelListBoxes[newLevel].Items.Count() > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
        }

    }
}
