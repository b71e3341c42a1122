/*
 * Shows HR job titles in grid dg1 and lets the user add, edit and delete them through asynchronous
 * calls to the employees WCF service. The page stays transparent until the language and permission
 * settings for its screen key have been fetched. The form sv1 is bound to the one shared _JobTitle
 * record. Editing points that field at a grid item, while a successful save or a cancel replaces
 * it with a blank record. After a successful save or delete, LoadDg1 refetches the whole list so
 * the grid matches the service.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HR;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgJobTitle : Page
    {

            #region MyDeclare

            RENVAREXLaneguage _Lng;
            /// <summary>
            /// Screen key that LangPermSetting uses to look up language and permission settings for
            /// this page.
            /// </summary>
            private string _ScreenPerm;
            LangPermSetting _LangPermSetting;

            ObservableCollection<HrJobTitles> _ListJobTitles;
            /// <summary>
            /// The record the form is bound to; it is either a new blank record or the same object
            /// as a row of _ListJobTitles.
            /// </summary>
            public HrJobTitles _JobTitle;

            /// <summary>
            /// Grid row chosen by the edit and delete handlers; -1 means no row is selected.
            /// </summary>
            int rowIndex = -1;

            public FloatingWindowHost FloatingWinHst;

        #endregion



            #region New

            public pgJobTitle()
            {
                this.InitializeComponent();

                _ScreenPerm = "mnuHrJobTitles";

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                }

                // The grid is registered before the permission fetch starts, so
                // FillLanuagesControls in the completion handler can reach it as well.
                _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
                _LangPermSetting.AddDG(dg1);
                _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
                _LangPermSetting.GetPermAsync();



                // The culture is cloned because the current culture can be read-only. The writable
                // copy then changes currency and date formats only for this UI thread.
                Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";


                // Hides the layout until GetPerm_Completed has applied language text and hidden
                // controls, then sets opacity back to 1.
                this.LayoutRoot.Opacity = 0;
                intit();

            }

            void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                this._LangPermSetting.FillLanuagesControls();
                this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                this.LayoutRoot.Opacity = 1;
            }

        #endregion



            private void intit()
            {
                // The public _JobTitle may already be set before this runs; only a missing record
                // is replaced with a blank one.
                if (_JobTitle == null)
                {
                    _JobTitle = new HrJobTitles();
                }

                sv1.DataContext = _JobTitle;
                LoadDg1();

            }
            //--------------------------------------------------------
            void LoadDg1()
            {
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient proxy = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                proxy.ListJobTitlesCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ListJobTitlesCompletedEventArgs>(ListJobTitles_Completed);
                proxy.ListJobTitlesAsync();
            }

            void ListJobTitles_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ListJobTitlesCompletedEventArgs e)
            {
                try
                {
                    // A null result becomes an empty list, so the grid always gets a non-null
                    // source.
                    if (e.Result == null)
                    {
                        if (_ListJobTitles == null)
                        {
                            _ListJobTitles = new ObservableCollection<HrJobTitles>();
                        }
                        else { _ListJobTitles.Clear(); }
                    }
                    else
                    {
                        // Replaces the reference, so the delete and edit handlers index the list
                        // the grid now shows.
                        _ListJobTitles = e.Result;
                    }

                    // If the call failed, reading e.Result throws, the catch leaves the grid
                    // unchanged, and finally still turns off the busy indicator.
                    dg1.ItemsSource = _ListJobTitles;

                }
                catch { }
                finally { MybusyIndicator.IsBusy = false; }
            }
        //--------------------------------------------------------






            private void btnAddRow_Click(object sender, RoutedEventArgs e)
            {
                if (_JobTitle == null)
                {
                    _JobTitle = new HrJobTitles();
                }

                // Nvl turns a null Job_Title_A into "", so both null and empty stop the save here.
                if (ToolsShare.Nvl(_JobTitle.Job_Title_A, "").Length == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                    return;
                }


                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient proxy = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                proxy.SaveJobTitlesCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.SaveJobTitlesCompletedEventArgs>(SaveJobTitles_Completed);
                // Sends the bound record whether it is new or a row chosen by edit; the service
                // call is the same in both cases.
                proxy.SaveJobTitlesAsync(_JobTitle);




            }

            void SaveJobTitles_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.SaveJobTitlesCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                    return;
                }

                // Resets the form only on success; after an error the entered values stay on
                // screen so the user can retry.
                _JobTitle = new HrJobTitles();

                sv1.DataContext = _JobTitle;

                LoadDg1();
            }

            private void btnCancelRow_Click(object sender, RoutedEventArgs e)
            {
                _JobTitle = new HrJobTitles();
               sv1.DataContext = _JobTitle;
            }


            private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
            {
                MessageBoxPopUp xMsg = new MessageBoxPopUp();
                xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
                // The delete runs only after the dialog closes with OK; Cancel does nothing.
                xMsg.Closed += (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {
                        rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                        if (rowIndex == -1) { return; }

                        // Uses the grid's selected index directly as an index into _ListJobTitles,
                        // the collection bound as its ItemsSource.
                        HrJobTitles delJobTitle = _ListJobTitles[rowIndex];

                        RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient proxy = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                        proxy.deleteJobTitlesCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.deleteJobTitlesCompletedEventArgs>(deleteJobTitles_Completed);
                        // A null Job_Id is sent as 0.
                        proxy.deleteJobTitlesAsync(ToolsShare.Nvl(delJobTitle.Job_Id, 0m));


                    }
                };
            }

            void deleteJobTitles_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.deleteJobTitlesCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.DeleteError);
                    return;
                }
                MessageBoxPopUp.Show(RENVAREXMessages.Deleted);
                // Reloads the list after a successful delete so the removed row disappears from
                // the grid.
                LoadDg1();
            }



            private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
            {
                rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                if (rowIndex == -1) { return; }
                // The form now edits the list's own object, not a copy, so a later save sends that
                // row.
                _JobTitle = _ListJobTitles[rowIndex];
                sv1.DataContext = _JobTitle;

            }





    }
}
