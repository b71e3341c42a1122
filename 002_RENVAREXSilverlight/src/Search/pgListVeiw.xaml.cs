/*
 * Shows a list of code/name items in a grid and lets the user pick one, which is returned as a
 * dictionary with Num, NameA and NameE keys. The constructor copies each input item into that
 * dictionary form. It shows only the name column for the current language and binds the grid to
 * the original items. A double click or the Enter key runs OKButton_ClickEvent, which maps the
 * selected row index to the matching dictionary, stores it in ReValueDic and calls MethodClosed.
 * MethodClosed closes whichever host was assigned, checking the floating window first, and uses
 * the IsClosed flag to raise Closed at most once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefReportTableService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Search
{
    public partial class pgListVeiw : Page
    {

        #region Public
        /// <summary>
        /// Set to true only when a row is chosen in OKButton_ClickEvent, so it stays null until
        /// then.
        /// </summary>
        public bool? DialogResult { get; set; }

        public object UserState { get; set; }

        #endregion

        #region Private
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Dictionary copies of the input items, kept in input order; OKButton_ClickEvent looks
        /// them up by the grid's SelectedIndex, so the grid rows and this list must keep the same
        /// order.
        /// </summary>
        private ObservableCollection<Dictionary<string, object>> _ComboItems;

        /// <summary>
        /// Assigned by the caller; MethodClosed checks FloatingWindowHosted before
        /// ChildWindowHosted, so when both are set only the floating window is closed.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;

        private ChildWindow _ChildWindowHosted;

        #endregion

        #region Properties
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion

        #region Constructors

        public pgListVeiw(ObservableCollection<ComboItem> vComboItems)
        {
            _Lng = CommonValues.Lng;
            _ComboItems = new ObservableCollection<Dictionary<string, object>>();
            Dictionary<string, object> item;
            // Each item becomes its own dictionary keyed Num, NameA and NameE; a null collection
            // makes this foreach throw.
            foreach (ComboItem c in vComboItems)
            {
                item = new Dictionary<string, object>();
                item.Add("Num", c.Num);
                item.Add("NameA", c.NameA);
                item.Add("NameE", c.NameE);
                _ComboItems.Add(item);
            }
            InitializeComponent();

            //Set Columns Headers
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtNum")].Header = (_Lng == RENVAREXLaneguage.Arabic) ? "الرقم" : "No";

            //Adjust Columns Visibilty (Hidden or Not)
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtNum")].Visibility = System.Windows.Visibility.Collapsed;
            // Only the current language's name column is made visible; for any other language both
            // name columns keep their XAML visibility.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtNameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtNameA")].Visibility = Visibility.Collapsed;
            }
            // The grid shows the original ComboItem objects rather than the dictionaries, so only
            // the row position links a grid row to its entry in _ComboItems.
            this.dg1.ItemsSource = vComboItems;
            //Events
            this.dg1.myDoubleClickDataGridClick += new MouseButtonEventHandler(SearchDGV_myDoubleClickDataGridClick);
            // Both the double click and the Enter key end in OKButton_ClickEvent, so either one
            // confirms the highlighted row.
            this.dg1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);


            this.dg1.Focus();
            // Any exception raised while selecting the first row is swallowed, so the page still
            // finishes constructing.
            try
            {
                this.dg1.SelectedIndex = 0;
            }
            catch (Exception )
            {
            }
            
        }
        #endregion

        #region Events


        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            this.OKButton_ClickEvent();
        }

        public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.OKButton_ClickEvent();
            }
        }

        #endregion

        #region Properties
        private Dictionary<string, object> _ReValueDic;
        public Dictionary<string, object> ReValueDic
        {
            get { return _ReValueDic; }
            set { _ReValueDic = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// With nothing selected, the first row is selected as a default. The index is then checked
        /// against _ComboItems: with an empty list nothing is returned and the page stays open,
        /// while an index of 2 returns the third dictionary, sets DialogResult and closes the host.
        /// </summary>
        public void OKButton_ClickEvent()
        {
            if (this.dg1.SelectedItem == null)
            {
                this.dg1.SelectedIndex = 0;
            }

            if (_ComboItems.Count > 0 && dg1.SelectedIndex >= 0 && dg1.SelectedIndex < _ComboItems.Count)
            {
                Dictionary<string, object> v = _ComboItems[dg1.SelectedIndex];
                this.ReValueDic = v;
                this.DialogResult = true;
                this.MethodClosed(true);
                return;
            }

        }
        /// <summary>
        /// A floating host is closed directly, while a ChildWindow closes by having its
        /// DialogResult set. In both cases Closed is raised only if it has subscribers and IsClosed
        /// is still false. With no subscribers IsClosed stays false, so a later call can still
        /// raise it. With neither host set, nothing happens.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }

            }
            else if (this.ChildWindowHosted != null)
            {
                ((ChildWindow)this.ChildWindowHosted).DialogResult = vDialogResult;
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Closed from firing more than once, whichever of MethodClosed or Event_Closed runs
        /// first.
        /// </summary>
        public bool IsClosed = false;
        public event EventHandler Closed;
        /// <summary>
        /// Has an event-handler signature so it can be attached to a close notification; it raises
        /// Closed under the same once-only rule as MethodClosed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        #endregion
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
