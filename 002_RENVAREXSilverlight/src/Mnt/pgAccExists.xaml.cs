/*
 * Shows a list of accounts in a data grid and returns the one the user picks. The constructor
 * stores the mode and list and binds the list to dg1. On load the mode sets which name columns
 * show and how wide they are, and mode 3 hides the choose-button column. Clicking a row's button
 * stores that row's account in ReVal and calls MethodClosed. MethodClosed closes the hosting
 * floating window only in mode 2, and it raises Closed once, using the IsClosed flag that
 * Event_Closed also checks.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;

namespace  RENVAREX.Silverlight.Mnt
{
    public partial class pgAccExists : Page
    {

        private FloatingWindow1 _FloatingWindowHosted;
        private AccAccountsXc _Acc;

     
        /// <summary>
        /// Both close paths set this just before raising Closed and skip raising when it is true,
        /// so together they raise Closed at most once; if no handler is attached it stays false.
        /// </summary>
        public bool IsClosed = false;


        public FloatingWindowHost FloatingWinHst = null;


        private Control _FocusedControlAfterClosed;

        /// <summary>
        /// Stays null until a row's choose button is clicked.
        /// </summary>
        public AccAccountsXc ReVal { get { return _Acc; } }
        private List<AccAccountsXc> _List;



        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { this._FloatingWindowHosted = value; }
        }


        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public event EventHandler Closed;
        /// <summary>
        /// Unlike MethodClosed, this raises Closed whether or not a floating window is hosted.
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


        public object UserState { get; set; }

        public void MethodClosed(bool vDialogResult)
        {
            // With no hosted window nothing happens at all, so Closed is not raised for an
            // unhosted page.
            if (FloatingWindowHosted != null)
            {
               
                // In modes 1 and 3 the floating window is left open here.
                if (_Mode == 2)
                {
                    FloatingWindowHosted.Close();
                }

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
        /// The constructor always overwrites this default.
        /// </summary>
        private int _Mode = 1;
        // Mode - 1 Btn in Close
        // Mode - 2 not Fixed
        // Mode - 3 Btn No Close  - Join

        public pgAccExists(List<AccAccountsXc> vList, int vMode)
        {
            _Mode = vMode;
            _List = vList;
            InitializeComponent();
            // Must follow InitializeComponent, since dg1 only exists after it.
            init();
        }


        private void init()
        {
            try
            {
                // The list is bound as passed; rows reflect that same list object.
                dg1.ItemsSource = _List;

            }
            catch (Exception)
            {

                throw;
            }
        }


        // Executes when the user navigates to this Page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }


        /// <summary>
        /// Columns are found by name through Tools.GetColIndexFromColName; any mode other than 1, 2
        /// or 3 leaves the layout as declared.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (_Mode == 1)
            {

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccXcNameA")].Width = new DataGridLength(200);
            }
            else if (_Mode == 2)
            {
                // إخفاء اسم الحساب الآخر
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccXcNameA_2")].Visibility = Visibility.Collapsed;
                // جعل اسم الحساب الاصلي واسع
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccXcNameA")].Width = new DataGridLength(300);

            }
            else if (_Mode == 3)
            {
                // إظهار اسم الحساب الآخر
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccXcNameA_2")].Visibility = Visibility.Visible;
                // جعل اسم الحساب الاصلي شبه عادي
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccXcNameA")].Width = new DataGridLength(200);
                // اخفاء زرار الشيوز
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnChooseAccDGHeader")].Visibility = Visibility.Collapsed;
            }



        }


        /// <summary>
        /// Takes the account of the row whose button was clicked and reports it through ReVal
        /// before closing.
        /// </summary>
        private void dg1btnChooseAccDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is its row item; if it is not an AccAccountsXc, ReVal
            // becomes null and the page still closes.
            _Acc = ((FrameworkElement)sender).DataContext as AccAccountsXc;
            MethodClosed(true);
        }




    }
}
