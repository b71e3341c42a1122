/*
 * Lists office firms in a grid, filters them by three search boxes, and opens a floating edit
 * window for new or existing firms. The constructor links the search boxes to a shared change flag
 * and starts an asynchronous load from the office service. The completion handler stores the list
 * and applies the filter. Each LostFocus handler refilters only when the flag is set, then clears
 * it. Adding and editing go through pgOffFirm hosted in a FloatingWindow1 on FloatingWinHst, and a
 * delete or a submit from that page starts a fresh load of the list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.OfficeService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.OFF;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Off
{
    public partial class pgOffFirmSearch : Page
    {
        #region Events
        public event EventHandler SubmitClicked;
        public EventHandler SubmitClickedWD;
        #endregion

        #region FloatingWindowHost and partial Window
        /// <summary>
        /// Must be assigned by the owner before any edit or new click, because StartPage adds the
        /// window to it and passes it on to the editing page.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        #endregion

        #region Variables
        /// <summary>
        /// Full unfiltered list from the last load; it is null until the first load completes, and
        /// until then Dg1Order does nothing.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.OFF.OffFirms> _ListOffFirm;
        /// <summary>
        /// Holds only the most recently opened edit window, which both submit handlers close.
        /// </summary>
        private FloatingWindow1 window;
        /// <summary>
        /// One flag shared by all three search boxes, so a change in any of them makes the next
        /// LostFocus on any of them refilter.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Constructors
        public pgOffFirmSearch()
        {
            InitializeComponent();
            new TextChangeFlag(this.txtOffFirmNum, _TextChangedFlag);
            new TextChangeFlag(this.txtOffFirmNameA, _TextChangedFlag);
            new TextChangeFlag(this.txtOffFirmNameE, _TextChangedFlag);
            GetListOffFirm();
        }

        #endregion

        #region Methods
        private void GetListOffFirm()
        {
            // A new client is created on each call with its own completion handler, so repeated
            // loads do not attach handlers to one client more than once.
            svcOfficeClient _svc = RenvarexWcfFactory.Create<svcOfficeClient>();
            _svc.GetListOffFirmCompleted += new EventHandler<GetListOffFirmCompletedEventArgs>(GetListOffFirm_Completed);
            _svc.GetListOffFirmAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void GetListOffFirm_Completed(object sender, GetListOffFirmCompletedEventArgs e)
        {
            try
            {
                // If the call failed, reading e.Result throws and the exception is rethrown, but
                // the finally block still hides the busy indicator.
                _ListOffFirm = e.Result;
                Dg1Order();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
               MybusyIndicator.IsBusy = false;
            }

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the OffFirms entity of the row it sits in.
            OffFirms CurrentRow = (OffFirms)((FrameworkElement)sender).DataContext;


            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // Deletion happens only after OK in the dialog and only for a saved firm: Nvl turns a
            // null id into 0, and an id of 0 or less is never sent.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                    if (ToolsShare.Nvl(CurrentRow.Off_Firm_Id, 0M) > 0M)
                    {
                        DeleteOffFirm(CurrentRow);
                    }
            };
        }

        private void DeleteOffFirm(OffFirms vOffFirms)
        {
            svcOfficeClient _svc = RenvarexWcfFactory.Create<svcOfficeClient>();
            _svc.DeleteOffFirmCompleted += new EventHandler<DeleteOffFirmCompletedEventArgs>(DeleteOffFirm_Completed);
            _svc.DeleteOffFirmAsync(vOffFirms);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void DeleteOffFirm_Completed(object sender, DeleteOffFirmCompletedEventArgs e)
        {
            try
            {
                // On success the list is reloaded; on failure only a message is shown and the grid
                // keeps its rows.
                if (e.Result)
                {
                    MessageBoxPopUp.Show("تم الحذف");
                    GetListOffFirm();
                }
                else
                {
                    MessageBoxPopUp.Show("خطا بالحذف");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Entities.OFF.OffFirms CurrentRow = (OffFirms)((FrameworkElement)sender).DataContext;
            // Same rule as delete: a null or non-positive id opens no window.
            if (ToolsShare.Nvl(CurrentRow.Off_Firm_Id, 0M) > 0M)
            {
                StartPage(ToolsShare.Nvl(CurrentRow.Off_Firm_Id, 0M));
            }
        }

        private void StartPage(decimal vId)
        {
            // A new window and pgOffFirm are created on each call; btnNew_Click passes an id of 0
            // for a new firm.
            window = new FloatingWindow1();
            // Create user control instance
            pgOffFirm xpgOffFirm = new pgOffFirm(vId);

            window.rootGrid.Children.Add(xpgOffFirm);
            window.Width = 550;
            window.Height = 200;

            // Set up its Host
            xpgOffFirm.FloatingWinHst = FloatingWinHst;

            FloatingWinHst.Add(window);

            window.Closed += new EventHandler(Window_Closed);
            // SubmitClicked only closes the window, while SubmitClickedWD also reloads the list
            // and clears the search boxes.
            xpgOffFirm.SubmitClicked += new EventHandler(pg_SubmitClicked);
            xpgOffFirm.SubmitClickedWD += new EventHandler(pg_SubmitClickedWD);
            window.Show();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
        }

        void pg_SubmitClickedWD(object sender, EventArgs e)
        {
            window.Close();
            GetListOffFirm();
            ClearFields();
        }

        private void ClearFields()
        {
            // Clearing the boxes does not refilter here; the reload started just before calls
            // Dg1Order when it completes, by which time the boxes are empty.
            txtOffFirmNum.Text = "";
            txtOffFirmNameA.Text = "";
            txtOffFirmNameE.Text = "";
        }

        void pg_SubmitClicked(object sender, EventArgs e)
        {
            window.Close();
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            StartPage(0);
            // The list is reloaded right after the window opens, not when it closes.
            GetListOffFirm();
        }
        private void TabOrder()
        {
            // The count starts at 1 and is lowered by one after the controls are added;
            // txtOffFirmNum is added a second time with the tag "#1".
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;



            tabOrder.ControlLstAdd(txtOffFirmNum, "");
            tabOrder.ControlLstAdd(txtOffFirmNameA, "");
            tabOrder.ControlLstAdd(txtOffFirmNameE, "");


            tabOrder.ControlLstAdd(txtOffFirmNum, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        #region Events

        /// <summary>
        /// Refilters only if a search box changed since the last refilter, then clears the flag so
        /// later focus moves do no extra work.
        /// </summary>
        private void txtOffFirmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {
                Dg1Order();
                this._TextChangedFlag.Value = false;
            }
        }
        private void Dg1Order()
        {
            // Keeps firms whose number and Arabic name contain the trimmed box text exactly as
            // typed, and whose English name contains it ignoring case, since both sides are
            // upper-cased. An empty box matches every firm because Contains("") is true. Example:
            // " ab " in the English box becomes "AB", which keeps a firm named "Cabin" ("CABIN").
            if (_ListOffFirm != null)
                dg1.ItemsSource = _ListOffFirm.Where(x => ((x.Off_Firm_Num.Contains(ToolsShare.Nvl(txtOffFirmNum.Text, "").Trim()) && (x.Off_Firm_Name_A.Contains(ToolsShare.Nvl(txtOffFirmNameA.Text, "").Trim()))
                        && (x.Off_Firm_Name_E.ToUpper().Contains(ToolsShare.Nvl(txtOffFirmNameE.Text,"").Trim().ToUpper() )))));
        }



        private void txtOffFirmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {
                Dg1Order();
                this._TextChangedFlag.Value = false;
            }

        }

        private void txtOffFirmNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {
                Dg1Order();
                this._TextChangedFlag.Value = false;
            }

        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        #endregion
    }
}
