/*
 * Lists procedure records from the office service in a grid, filters them with three text boxes,
 * and opens pgOffProcedure in a floating window to add or edit one. The full list is fetched into
 * _ListOffProcedure at construction and again after a delete, a New click or a SubmitClickedWD.
 * The filter boxes only re-query that cached list through Dg1Order and make no service call. Edit
 * and New both go through StartPage, which hosts the edit page in FloatingWinHst and subscribes to
 * its submit events, so the caller must set FloatingWinHst before either button is used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OFF;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.OfficeService;
using System.Linq;

namespace RENVAREX.Silverlight.Off
{
    public partial class pgOffProcedureSearch : Page
    {
        /// <summary>
        /// Holds the full list from the last GetListOffProcedure. It is null until the first call
        /// completes, and Dg1Order does nothing while it is null.
        /// </summary>
        ObservableCollection<OffProcedures> _ListOffProcedure;
        /// <summary>
        /// Holds only the most recently opened window, and the submit handlers close that one.
        /// </summary>
        FloatingWindow1 window;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Shared by all three filter boxes, so a LostFocus on any box refilters only if some box
        /// was edited.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        TabInexOrder tabOrder = new TabInexOrder();

        public pgOffProcedureSearch()
        {
            InitializeComponent();
            TextChangeFlag objTextChangeFlag1 = new TextChangeFlag(txtOffProcedureNum, _TextChangedFlag);
            TextChangeFlag objTextChangeFlag2 = new TextChangeFlag(txtOffProcedureNameA, _TextChangedFlag);
            TextChangeFlag objTextChangeFlag3 = new TextChangeFlag(txtOffProcedureNameE, _TextChangedFlag);

            // Loading starts in the constructor, before the page is loaded.
            GetListOffProcedure();
        }
        void GetListOffProcedure()
        {
            svcOfficeClient client = RenvarexWcfFactory.Create<svcOfficeClient>();
            client.GetListOffProcedureCompleted += new EventHandler<RENVAREX.Silverlight.OfficeService.GetListOffProcedureCompletedEventArgs>(GetListOffProcedure_Completed);
            client.GetListOffProcedureAsync();

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        void GetListOffProcedure_Completed(object sender, RENVAREX.Silverlight.OfficeService.GetListOffProcedureCompletedEventArgs e)
        {
            try
            {
                // Replaces the cache and then applies the current filter text, so a reload keeps
                // what the user typed.
                _ListOffProcedure = e.Result;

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

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row is read when the button is clicked, before the confirmation opens, so the
            // record deleted is the one whose button was clicked.
            OffProcedures xOffProcedures = (OffProcedures)((FrameworkElement)sender).DataContext;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the dialog closes with OK; rows without a positive id are
            // skipped without a message.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    if (xOffProcedures.Off_Procedure_Id.Nvl(0) > 0)
                    {
                        DeleteOffProcedure(xOffProcedures);
                    }
                }

            };
        }
        void DeleteOffProcedure(OffProcedures vOffProcedures)
        {
            svcOfficeClient client = RenvarexWcfFactory.Create<svcOfficeClient>();
            client.DeleteOffProcedureCompleted += new EventHandler<RENVAREX.Silverlight.OfficeService.DeleteOffProcedureCompletedEventArgs>(DeleteOffProcedure_Completed);
            // The whole record is sent, not only its id.
            client.DeleteOffProcedureAsync(vOffProcedures);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        void DeleteOffProcedure_Completed(object sender, RENVAREX.Silverlight.OfficeService.DeleteOffProcedureCompletedEventArgs e)
        {
            try
            {
                bool IsSaved = e.Result;
                // On success the list is fetched again so the grid matches the server; on failure
                // the grid is left as it is.
                if (IsSaved)
                {
                    MessageBoxPopUp.Show("تم الحذف");
                    GetListOffProcedure();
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

        /// <summary>
        /// Rows with a null or zero id are ignored; any other row opens the edit window for its id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            OffProcedures xOffProcedures = (OffProcedures)((FrameworkElement)sender).DataContext;
            if (xOffProcedures.Off_Procedure_Id.Nvl(0) > 0)
            {
                StartPage(xOffProcedures.Off_Procedure_Id.Nvl(0));
            }
        }


        /// <summary>
        /// Builds a 550 by 200 floating window around a new pgOffProcedure. An id of 0 opens it
        /// blank and any other id loads that record; FloatingWinHst must already be set, or Add
        /// fails on null.
        /// </summary>
        void StartPage(decimal vId)
        {
            window = new FloatingWindow1();
            pgOffProcedure ucNew1 = new pgOffProcedure(vId);
            window.rootGrid.Children.Add(ucNew1);
            window.Width = 550;
            window.Height = 200;

            // Passed on so the edit page can reach the same host.
            ucNew1.FloatingWinHst = FloatingWinHst;

            FloatingWinHst.Add(window);

            ucNew1.SubmitClicked += new EventHandler(pg_SubmitClicked);
            ucNew1.SubmitClickedWD += new EventHandler(pg_SubmitClickedWD);
            window.Show();
        }
        /// <summary>
        /// Closes the window, reloads the list so the saved change appears, and then runs
        /// ClearFields.
        /// </summary>
        void pg_SubmitClickedWD(object sender, System.EventArgs e)
        {
            window.Close();

            GetListOffProcedure();

            ClearFields();
        }

        private void ClearFields()
        {
        }

        void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            window.Close();
        }

        /// <summary>
        /// The list reload starts right away, not after the new record is saved.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            StartPage(0);

            GetListOffProcedure();
        }

        /// <summary>
        /// Rebuilds the tab order from scratch on each call. The number box is added once more,
        /// tagged "#1", after the three boxes.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtOffProcedureNum, "");
            tabOrder.ControlLstAdd(txtOffProcedureNameA, "");
            tabOrder.ControlLstAdd(txtOffProcedureNameE, "");
            tabOrder.ControlLstAdd(txtOffProcedureNum, "#1");

            tabOrder.TabOderedCount--;
        }


        private void txtOffProcedureNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                Dg1Order();
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Filters the cached list into the grid, both after each load and when a filter box loses
        /// focus after an edit. The query is deferred, so the box texts are read when the grid
        /// enumerates it, not at the assignment.
        /// </summary>
        void Dg1Order()
        {
            if (_ListOffProcedure != null)
            {
                // Every filter uses Contains on trimmed text, so empty boxes match every row; only
                // the English name ignores case, so "abc" matches "ABC" there and nowhere else. A
                // null number or Arabic name in any row throws.
                var xListOffProcedure = from x in _ListOffProcedure
                                          where x.Off_Procedure_Num.Contains(txtOffProcedureNum.Text.Nvl("").Trim())
                                          && x.Off_Procedure_Name_A.Contains(txtOffProcedureNameA.Text.Nvl("").Trim())
                                          && x.Off_Procedure_Name_E.Nvl("").ToUpper().Contains(txtOffProcedureNameE.Text.Nvl("").Trim().ToUpper())
                                          select x;
                dg1.ItemsSource = xListOffProcedure;
            }
        }
        private void txtOffProcedureNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                Dg1Order();
                _TextChangedFlag.Value = false;
            }
        }
        private void txtOffProcedureNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                Dg1Order();
                _TextChangedFlag.Value = false;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The tab order is built when the page loads rather than in the constructor.
            TabOrder();
        }
    }
}
