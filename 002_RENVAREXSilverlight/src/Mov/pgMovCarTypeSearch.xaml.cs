/*
 * Loads every car type from the car service once and filters that list locally into the grid by
 * the two name text boxes. Both boxes share one RefBool change flag, and the grid is refiltered
 * only when a box loses focus after a change. New and Edit open pgMovCarTypes inside a floating
 * window on FloatingWinHst. Delete asks for confirmation, calls the service, and on success
 * reloads the whole list. The list arrives asynchronously, so the grid stays empty until
 * GetMovCarTypesList_Completed runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MovCarService;
using RENVAREX.Entities.MOV;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovCarTypeSearch : Page
    {
        /// <summary>
        /// The creator must assign this before New or Edit is used, because StartPage adds the
        /// window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// The full, unfiltered service result; it stays null until the first load completes, and
        /// Dg1Order filters it.
        /// </summary>
        ObservableCollection<MovCarTypes> _ListMovCarTypes = null;

        FloatingWindow1 window;
        MovCarTypes _MovCarTypes = null;
        decimal _MovCarTypeId;
        /// <summary>
        /// One flag shared by both name boxes, so a change in either marks the grid filter as
        /// stale; it is cleared after refiltering.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        TabInexOrder tabOrder = new TabInexOrder();

        public pgMovCarTypeSearch()
        {
            InitializeComponent();
            new TextChangeFlag(txtMovCarTypeNameA, _TextChangedFlag);
            new TextChangeFlag(txtMovCarTypeNameE, _TextChangedFlag);
            GetMovCarTypesList();
        }

        private void GetMovCarTypesList()
        {
            try
            {
                // The busy indicator is cleared in the completion handler's finally, or here if
                // starting the call throws.
                MybusyIndicator.IsBusy = true;
                svcMovCarClient mycontext = HitWcfFactory.Create<svcMovCarClient>();
                mycontext.GetMovCarTypesListCompleted += new EventHandler<GetMovCarTypesListCompletedEventArgs>(GetMovCarTypesList_Completed);
                mycontext.GetMovCarTypesListAsync();
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }

        private void GetMovCarTypesList_Completed(object sender, GetMovCarTypesListCompletedEventArgs e)
        {
            try
            {
                _ListMovCarTypes = e.Result;
                // The current box texts are applied at once, so text typed before the load
                // finished still filters the grid.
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

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            StartPage(null);
        }

        /// <summary>
        /// A null vId opens an empty form for a new type, and a value opens that record for
        /// editing. The window field keeps only the most recently opened window, and the submit
        /// handlers close that one.
        /// </summary>
        private void StartPage(decimal? vId)
        {
            window = new FloatingWindow1();
            pgMovCarTypes page = new pgMovCarTypes(vId);

            window.rootGrid.Children.Add(page);
            window.Width = 500;
            window.Height = 300;
            page.FloatingWinHst = FloatingWinHst;

            FloatingWinHst.Add(window);
            window.Show();
        }

        private void pg_SubmitClickedWD(object sender, EventArgs e)
        {
            window.Close();
        }

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            window.Close();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MovCarTypes clickedRow = (MovCarTypes)((FrameworkElement)sender).DataContext;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the popup closes with OK; the row is the one whose
            // button was clicked, captured at click time.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    MovCarTypes mMovCarTypes = clickedRow;
                    // Nvl turns a null id into 0, so unsaved rows (null or 0 id) are skipped and
                    // no service call is made.
                    if (ToolsShare.Nvl(mMovCarTypes.Mov_Car_Type_Id, 0) > 0)
                    {
                        svcMovCarClient mycontext = HitWcfFactory.Create<svcMovCarClient>();
                        mycontext.DeleteMovCarTypeCompleted += new EventHandler<DeleteMovCarTypeCompletedEventArgs>(DeleteMovCarType_Completed);
                        mycontext.DeleteMovCarTypeAsync(mMovCarTypes);
                    }
                }
            };
        }

        private void DeleteMovCarType_Completed(object sender, DeleteMovCarTypeCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MessageBox.Show(HITMessages.Deleted);
                // The list is reloaded from the service instead of removing the row locally, and
                // Dg1Order then reapplies the current filter.
                GetMovCarTypesList();
            }
            else
            {
                MessageBox.Show(HITMessages.DeleteError);
            }
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            MovCarTypes mMovCarTypes = (MovCarTypes)((FrameworkElement)sender).DataContext;
            // Only rows with a positive stored id open the edit window; other rows do nothing.
            if (ToolsShare.Nvl(mMovCarTypes.Mov_Car_Type_Id, 0) > 0)
            {
                StartPage(ToolsShare.Nvl(mMovCarTypes.Mov_Car_Type_Id, 0));
            }
        }

        /// <summary>
        /// Rebuilds the tab sequence from scratch: name box A, then name box E, then A again tagged
        /// "#1". The count is set to 1 before the adds and lowered by one afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtMovCarTypeNameA, "");
            tabOrder.ControlLstAdd(txtMovCarTypeNameE, "");
            tabOrder.ControlLstAdd(txtMovCarTypeNameA, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void txtMovCarTypeNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Refiltering only after a real change means a focus change with no edits does not
            // rebuild the grid source.
            if (_TextChangedFlag.Value == true)
            {
                Dg1Order();
                _TextChangedFlag.Value = false;
            }
        }

        private void Dg1Order()
        {
            // A row is shown only when both of its names contain the matching box text as a
            // case-sensitive substring. An empty box matches every row, so "Van" in box A keeps
            // "Cargo Van" but drops "cargo van". The query is lazy, so the box texts are read when
            // the grid enumerates it.
            dg1.ItemsSource = from x in _ListMovCarTypes where x.Mov_Car_Type_Name_A.Contains(ToolsShare.Nvl(txtMovCarTypeNameA.Text, "")) where x.Mov_Car_Type_Name_E.Contains(ToolsShare.Nvl(txtMovCarTypeNameE.Text, "")) select x;
        }

        private void txtMovCarTypeNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                Dg1Order();
                _TextChangedFlag.Value = false;
            }
        }

    }
}
