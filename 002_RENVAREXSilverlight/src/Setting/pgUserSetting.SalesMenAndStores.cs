/*
 * Lets the sales man, store and supervisor tabs of the user settings page attach records to the
 * user chosen in cmbLogUserId, or detach them, through the reference WCF service. On the sales man
 * and store tabs, leaving an edited number or name box opens a search window; its closed handler
 * writes the picked id into a tab field and fills both text boxes. The add button validates,
 * builds one row object for the grid and a smaller entity that goes to the service, and the
 * completion handler appends the row or replaces it in the observable collection bound to the
 * grid. The edit buttons store the row index and the link id so that the next save replaces that
 * row; the cancel buttons clear that state again. All three delete buttons ask for confirmation
 * and then send a DeletedEntityInfo list, and DeleteUserSetting_Completed handles the reply.
 */
#region Using
using System;
using System.Windows.Controls;
using System.Windows;
using System.Net.Http;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Silverlight.Search;

using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Entities.Setting;
using System.Windows.Threading;

using RENVAREX.Silverlight.AccService;

using RENVAREX.BasicEntities;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUserSetting : Page
    {

        #region SalesMenUser

        /// <summary>
        /// Runs on every focus of tab 6, but the work inside happens only once, because
        /// _IsUpdatedTab6 goes from 0 to 1. UpdateLayout forces a layout pass first, so sv6, dg6
        /// and sp6 have been laid out when ConnectScrolls receives them.
        /// </summary>
        private void ItmTab6_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab6 == 0)
            {
                ItmTab6.UpdateLayout();
                ScrollViewConnect6 = new ConnectScrolls(sv6, dg6, sp6);
                _IsUpdatedTab6 = 1;
            }//End if 

        }//End Sub

        /// <summary>
        /// Builds the column list and opens a search window over sales men. vType picks the mode
        /// and is compared in upper case, so "Num" and "NUM" both match; the two LostFocus handlers
        /// here pass only "Num" or "Name". When vIsEmpty is true, no initial search value is set.
        /// </summary>
        private void SearchSalesMan(bool vIsEmpty, string vType)
        {
            // The id column has zero width, so it does not show in the search window. The closed
            // handler still reads SALES_MAN_ID from ReValueDic to get the key. RowNo follows it as
            // a narrow 20-pixel column.
            var lstSearchLstColumnsInfo = new List<SearchColumnInfo>();
            lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "SALES_MAN_ID",
                ColWidth = 0
            });
            lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });


            // The window is created first and is configured and registered only after the search
            // control has been built for the chosen mode.
            FloatingWindow1 SalesManSearchWin = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData ctlLargeDataSearch = null;

            // In name mode the number column is display-only: it has no SearchMode and is not
            // marked searchable.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                // In name mode only the name column is searchable, matched with
                // SearchMode.Text. The column uses the Arabic or English field depending on the
                // language.
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NAME_A",
                    ColNameE = "SALES_MAN_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                });

                // The first three constructor arguments are passed exactly as written. The initial
                // search value comes from the name box, trimmed, unless vIsEmpty asks for an open
                // search.
                ctlLargeDataSearch = new RENVAREX.Silverlight.Search.SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", lstSearchLstColumnsInfo);
                if (!vIsEmpty)
                    ctlLargeDataSearch.SearchValue = sp6txtSalesManName.Text.Trim();
                ctlLargeDataSearch.FocusedControlAfterClosed = sp6txtSalesManName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NAME_A",
                    ColNameE = "SALES_MAN_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });

                ctlLargeDataSearch = new RENVAREX.Silverlight.Search.SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", lstSearchLstColumnsInfo);
                if (!vIsEmpty)
                    ctlLargeDataSearch.SearchValue = sp6txtSalesManNum.Text.Trim();
                // In both modes, focus returns to the name box after the search closes, not to the
                // box the search started from.
                ctlLargeDataSearch.FocusedControlAfterClosed = sp6txtSalesManName;
            }


            // UserState carries the mode as "NUM" or "NAME". frmSearchSalesMan_Closed checks it
            // before touching the fields.
            ctlLargeDataSearch.UserState = vType.ToUpper();
            ctlLargeDataSearch.FloatingWindowHosted = SalesManSearchWin;
            SalesManSearchWin.rootGrid.Children.Add(ctlLargeDataSearch);
            SalesManSearchWin.Width = 400;
            SalesManSearchWin.Height = 400;

            // The window is added to FloatingWinHst before the search is shown, so the page hosts
            // it when it appears.
            FloatingWinHst.Add(SalesManSearchWin);
            SalesManSearchWin.Title = _Lng == RENVAREXLaneguage.Arabic ? "شاشة البحث" : "Search Window";
            // The closed handler is attached before ShowAndCloseIfOneRowFound, so that a close
            // raised during that call still reaches it.
            ctlLargeDataSearch.Closed += new EventHandler(frmSearchSalesMan_Closed);
            ctlLargeDataSearch.ShowAndCloseIfOneRowFound();

        }//End Sub

        /// <summary>
        /// On a confirmed pick, copies the id, the number and the name into the tab 6 fields.
        /// Otherwise it clears all three, so the text boxes never keep text that no longer matches
        /// _sp6SalesManId. The name is taken from SALES_MAN_NAME_A when the language is Arabic and
        /// from SALES_MAN_NAME_E in every other case.
        /// </summary>
        void frmSearchSalesMan_Closed(object sender, EventArgs e)
        {
            var Sender = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;

            if ((bool)Sender.DialogResult)
            {
                if (((string)Sender.UserState).ToString().ToUpper() == "Num".ToUpper() || ((string)Sender.UserState).ToString().ToUpper() == "Name".ToUpper())
                {
                    // Nvl supplies 0 or an empty string when the returned value is missing, so a
                    // null cell becomes an id of 0 rather than an exception in the assignment.
                    _sp6SalesManId = ToolsShare.Nvl(Sender.ReValueDic["SALES_MAN_ID"], 0);
                    sp6txtSalesManNum.Text = ToolsShare.Nvl(Sender.ReValueDic["SALES_MAN_NUM"], "");
                    sp6txtSalesManName.Text = ToolsShare.Nvl(Sender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "SALES_MAN_NAME_A" : "SALES_MAN_NAME_E"], "");
                }//End if //End if 
            }
            else
            {
                if (((string)Sender.UserState).ToString().ToUpper() == "Num".ToUpper() || ((string)Sender.UserState).ToString().ToUpper() == "Name".ToUpper())
                {
                    _sp6SalesManId = 0;
                    sp6txtSalesManNum.Text = "";
                    sp6txtSalesManName.Text = "";
                }//End if //End if 
            }//End if 

        }//End Sub

        /// <summary>
        /// Searches only while the shared _TextChangedFlag is set. The flag is cleared before the
        /// search starts, so a later LostFocus without a new edit does not open another search.
        /// </summary>
        private void sp6txtSalesManNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchSalesMan(false, "Num");
            }
        }//End Sub

        /// <summary>
        /// Same guard as the number box, but it searches in Name mode using the name box text.
        /// </summary>
        private void sp6txtSalesManName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchSalesMan(false, "Name");
            }
        }//End Sub

        /// <summary>
        /// Saves one sales man link for the selected user. If no user is selected, it returns
        /// without any message. A new link (_sp6SalesManUserId 0) is refused when the grid already
        /// has a row. For example, with one row present, pressing add shows
        /// MustNotBeMoreThanOneRow, while pressing edit on that row first sets a nonzero id, so the
        /// same click becomes an update.
        /// </summary>
        private void btnAddRow6_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0) == 0)
            {
                return;
            }

            if (_sp6SalesManUserId == 0 && _UserSettingEntity.ObsSalesManUser != null && _UserSettingEntity.ObsSalesManUser.Count > 0)
            {
                MessageBox.Show(HITMessages.MustNotBeMoreThanOneRow);
                return;
            }

            // All three controls raise their validation errors before the summary is checked, so
            // every problem is shown at once rather than only the first.
            cmbLogUserId.RaiseValidationErrorCmb();
            sp6txtSalesManNum.RaiseValidationError();
            sp6txtSalesManName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // _SalesManUser is kept in a field because SaveSalesManUser_Completed puts this object
            // into the grid collection once the service answers. Both name properties take the
            // single name box's text.
            _SalesManUser = new SalesManUser()
            {
                Sales_Man_User_Id = ToolsShare.Nvl(_sp6SalesManUserId, 0),
                User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0),
                Sales_Man_Id = (decimal)ToolsShare.Nvl(_sp6SalesManId, 0),
                Sales_Man_Num = ToolsShare.Nvl(sp6txtSalesManNum.Text, 0),
                Sales_Man_Name_A = ToolsShare.Nvl(sp6txtSalesManName.Text, ""),
                Sales_Man_Name_E = ToolsShare.Nvl(sp6txtSalesManName.Text, ""),
            };


            // Only ids go to the service. Sales_Man_User_Id is 0 for a new link and holds the
            // existing link id when the row came from the edit button.
            InvSalesManUser salesManUser = new InvSalesManUser()
            {
                Sales_Man_User_Id = ToolsShare.Nvl(_sp6SalesManUserId, 0),
                User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0),
                Sales_Man_Id = (decimal)ToolsShare.Nvl(_sp6SalesManId, 0),
            };

            
            // A new proxy is created for each save, and the completion handler is attached before
            // the async call starts. The busy indicator stays up until SaveSalesManUser_Completed
            // lowers it.
            var proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
            proxy.SaveSalesManUserCompleted += new EventHandler<RENVAREX.Silverlight.RefReferenceService.SaveSalesManUserCompletedEventArgs>(SaveSalesManUser_Completed);
            proxy.SaveSalesManUserAsync(salesManUser);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

        }

        /// <summary>
        /// Lowers the busy indicator, then lets Tools.IsErrorEntity decide whether the result is an
        /// error. Any answer other than "CONTINUE" is shown and leaves the collection and fields
        /// untouched. A positive result is the saved link id. Zero or a negative value shows
        /// SaveError and keeps the entered values so the user can retry.
        /// </summary>
        private void SaveSalesManUser_Completed(object sender, RENVAREX.Silverlight.RefReferenceService.SaveSalesManUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            var message = Tools.IsErrorEntity(e.Result);
            if (message != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(message);
                return;
            }//End if 


            if (e.Result > 0)
            {
                // A zero link id means an insert, so the returned id is stored on the row before
                // it is appended. Otherwise the row at the edited index is replaced. For example,
                // after editing the third row, _sp6RowIndex is "2", Nvl turns it into 2, and
                // ObsSalesManUser[2] receives the new object.
                if (_sp6SalesManUserId == 0)
                {
                    _SalesManUser.Sales_Man_User_Id = e.Result;
                    _UserSettingEntity.ObsSalesManUser.Add(_SalesManUser);
                }
                else if (_sp6RowIndex.Length > 0)
                {
                    _UserSettingEntity.ObsSalesManUser[ToolsShare.Nvl(_sp6RowIndex, 0)] = null;
                    _UserSettingEntity.ObsSalesManUser[ToolsShare.Nvl(_sp6RowIndex, 0)] = _SalesManUser;
                }

                // The fields are cleared only after a successful save, which also ends edit mode.
                // ItemsSource is then assigned the same collection again.
                ClearFieldSp6();
                dg6.ItemsSource = _UserSettingEntity.ObsSalesManUser;
                
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }

            // Focus returns to the add button after both success and SaveError. Only the
            // error-entity path returns before this line.
            btnAddRow6.Focus();


        }


        /// <summary>
        /// Leaves edit mode and empties the form without contacting the service.
        /// </summary>
        private void btnCancelRow6_Click(object sender, RoutedEventArgs e)
        {
            ClearFieldSp6();
        }//End Sub

        /// <summary>
        /// Resets the edit state that btnAddRow6_Click reads. An empty row index and zero ids make
        /// the next save an insert. It also clears shown validation errors and sets the button
        /// label back to AddRow.
        /// </summary>
        private void ClearFieldSp6()
        {
            _sp6RowIndex = "";

            _sp6SalesManUserId = 0;

            _sp6SalesManId = 0;

            sp6txtSalesManNum.Text = "";
            sp6txtSalesManName.Text = "";
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp6);
            btlAddRow6.Text = HITMessages.AddRow;
        }

        /// <summary>
        /// Selects the clicked row through its DataContext, so dg6.SelectedIndex points at it, and
        /// then asks for confirmation. Nothing is sent unless the user answers yes.
        /// </summary>
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg6.SelectedItem = ((FrameworkElement)sender).DataContext;

            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += ((object sender1, EventArgs e1) =>
            {
                if ((bool)msgBox.DialogResult)
                {
                    var deletedEntityInfo = new DeletedEntityInfo();
                    deletedEntityInfo.EntityName = "InvSalesManUser";
                    deletedEntityInfo.ColumnName = "Sales_Man_User_Id";
                    // The index is read when the confirmation closes, not when the button was
                    // clicked. The id comes from the collection at that index.
                    deletedEntityInfo.ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsSalesManUser[dg6.SelectedIndex].Sales_Man_User_Id, 0);

                    //Add Sales men To Entity
                    var deletedEntityInfoLst = new ObservableCollection<DeletedEntityInfo>();
                    deletedEntityInfoLst.Add(deletedEntityInfo);

                    // The request carries the single entity entry and the group name
                    // "SalesManUser". DeleteUserSetting_Completed is the same handler used by the
                    // store and supervisor tabs.
                    var proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
                    proxy.DeleteUserSettingCompleted += new EventHandler<RENVAREX.Silverlight.RefReferenceService.DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    proxy.DeleteUserSettingAsync(deletedEntityInfoLst, "SalesManUser");


                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            });

            msgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);



        }

        /// <summary>
        /// Loads the clicked row into the form and enters edit mode. The row index is kept as a
        /// string for SaveSalesManUser_Completed, and the nonzero link id turns the next save into
        /// an update. The name box is filled from Sales_Man_Name_A whatever the page language.
        /// </summary>
        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg6.SelectedItem = ((FrameworkElement)sender).DataContext;
            _sp6RowIndex = ToolsShare.Nvl(dg6.SelectedIndex, "");
            _sp6SalesManUserId = ToolsShare.Nvl(_UserSettingEntity.ObsSalesManUser[dg6.SelectedIndex].Sales_Man_User_Id, 0);
            _sp6SalesManId = ToolsShare.Nvl(_UserSettingEntity.ObsSalesManUser[dg6.SelectedIndex].Sales_Man_Id, 0);
            sp6txtSalesManNum.Text = ToolsShare.Nvl(_UserSettingEntity.ObsSalesManUser[dg6.SelectedIndex].Sales_Man_Num, "");
            sp6txtSalesManName.Text = ToolsShare.Nvl(_UserSettingEntity.ObsSalesManUser[dg6.SelectedIndex].Sales_Man_Name_A, "");

            btlAddRow6.Text = HITMessages.Edit;
        }

        #endregion

        #region Store
        /// <summary>
        /// Tab 7 counterpart of the tab 6 focus handler: it lays out the tab and connects sv7, dg7
        /// and sp7 once, guarded by _IsUpdatedTab7.
        /// </summary>
        private void ItmTab7_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab7 == 0)
            {
                ItmTab7.UpdateLayout();
                ScrollViewConnect7 = new ConnectScrolls(sv7, dg7, sp7);
                _IsUpdatedTab7 = 1;
            }//End if 

        }//End Sub

        /// <summary>
        /// Builds and opens a store search, using the same mode rules as SearchSalesMan. The key
        /// column STOR_ID has zero width, and frmSearchStor_Closed reads it back.
        /// </summary>
        private void SearchStor(bool vIsEmpty, string vType)
        {
            var lstSearchLstColumnsInfo = new List<SearchColumnInfo>();
            lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "STOR_ID",
                ColWidth = 0
            });
            lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });


            FloatingWindow1 Search = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData ctlLargeDataSearch = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "STOR_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "STOR_NAME_A",
                    ColNameE = "STOR_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                });

                // The store search passes its second argument as "SOTRES", exactly as written
                // here, with STOR_ID as the key column.
                ctlLargeDataSearch = new RENVAREX.Silverlight.Search.SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstSearchLstColumnsInfo);
                if (!vIsEmpty)
                    ctlLargeDataSearch.SearchValue = sp7txtStorName.Text.Trim();
                ctlLargeDataSearch.FocusedControlAfterClosed = sp7txtStorName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "STOR_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                lstSearchLstColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "STOR_NAME_A",
                    ColNameE = "STOR_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });

                ctlLargeDataSearch = new RENVAREX.Silverlight.Search.SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstSearchLstColumnsInfo);
                if (!vIsEmpty)
                    ctlLargeDataSearch.SearchValue = sp7txtStorNum.Text.Trim();
                // As on tab 6, focus returns to the name box whichever mode started the search.
                ctlLargeDataSearch.FocusedControlAfterClosed = sp7txtStorName;
            }


            // The upper-cased mode goes into UserState, so frmSearchStor_Closed only acts on "NUM"
            // or "NAME".
            ctlLargeDataSearch.UserState = vType.ToUpper();
            ctlLargeDataSearch.FloatingWindowHosted = Search;
            Search.rootGrid.Children.Add(ctlLargeDataSearch);
            Search.Width = 400;
            Search.Height = 400;

            FloatingWinHst.Add(Search);
            Search.Title = _Lng == RENVAREXLaneguage.Arabic ? "شاشة البحث" : "Search Window";
            ctlLargeDataSearch.Closed += new EventHandler(frmSearchStor_Closed);
            ctlLargeDataSearch.ShowAndCloseIfOneRowFound();

        }//End Sub
        /// <summary>
        /// Fills _sp7StorId and both store boxes from a confirmed pick, or clears all three when
        /// the search is cancelled. The name column follows the page language in the same way as
        /// the sales man search.
        /// </summary>
        void frmSearchStor_Closed(object sender, EventArgs e)
        {
            var Sender = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;

            if ((bool)Sender.DialogResult)
            {
                if (((string)Sender.UserState).ToString().ToUpper() == "Num".ToUpper() || ((string)Sender.UserState).ToString().ToUpper() == "Name".ToUpper())
                {
                    _sp7StorId = ToolsShare.Nvl(Sender.ReValueDic["STOR_ID"], 0);
                    sp7txtStorNum.Text = ToolsShare.Nvl(Sender.ReValueDic["STOR_NUM"], "");
                    sp7txtStorName.Text = ToolsShare.Nvl(Sender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "STOR_NAME_A" : "STOR_NAME_E"], "");
                }//End if //End if 
            }
            else
            {
                if (((string)Sender.UserState).ToString().ToUpper() == "Num".ToUpper() || ((string)Sender.UserState).ToString().ToUpper() == "Name".ToUpper())
                {
                    _sp7StorId = 0;
                    sp7txtStorNum.Text = "";
                    sp7txtStorName.Text = "";
                }//End if //End if 
            }//End if 

        }//End Sub

        /// <summary>
        /// Searches only after an edit, resetting _TextChangedFlag first. The name box handler
        /// below does the same in Name mode.
        /// </summary>
        private void sp7txtStorNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchStor(false, "Num");
            }
        }//End Sub

        private void sp7txtStorName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchStor(false, "Name");
            }
        }//End Sub

        /// <summary>
        /// Saves one store link for the selected user and returns silently when none is selected.
        /// Unlike tab 6 there is no single-row limit, so several stores can be added.
        /// </summary>
        private void btnAddRow7_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0) == 0)
            {
                return;
            }

            cmbLogUserId.RaiseValidationErrorCmb();
            sp7txtStorNum.RaiseValidationError();
            sp7txtStorName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // Kept in a field so that SaveStorUser_Completed can add it to ObsStorUser once the id
            // returns. Both name properties take the one name box's text.
            _StorUser = new StorUser()
            {
                Stor_User_Id = ToolsShare.Nvl(_sp7StorUserId, 0),
                User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0),
                Stor_Id = (decimal)ToolsShare.Nvl(_sp7StorId, 0),
                Stor_Num = ToolsShare.Nvl(sp7txtStorNum.Text, 0),
                Stor_Name_A = ToolsShare.Nvl(sp7txtStorName.Text, ""),
                Stor_Name_E = ToolsShare.Nvl(sp7txtStorName.Text, "")
            };


            // Only the three ids go to the service. A Stor_User_Id of 0 marks an insert, and a
            // nonzero value, set by the edit button, marks an update.
            InvStoresUser storUser = new InvStoresUser()
            {
                Stor_User_Id = ToolsShare.Nvl(_sp7StorUserId, 0),
                User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0),
                Stor_Id = (decimal)ToolsShare.Nvl(_sp7StorId, 0),
            };


            var proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
            proxy.SaveStorUserCompleted += new EventHandler<RENVAREX.Silverlight.RefReferenceService.SaveStorUserCompletedEventArgs>(SaveStorUser_Completed);
            proxy.SaveStorUserAsync(storUser);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

        }
        /// <summary>
        /// Follows the same path as SaveSalesManUser_Completed: an error entity is shown and stops
        /// the handler. A positive id either appends _StorUser or replaces the row at _sp7RowIndex.
        /// A non-positive id shows SaveError and keeps the form.
        /// </summary>
        private void SaveStorUser_Completed(object sender, RENVAREX.Silverlight.RefReferenceService.SaveStorUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            var message = Tools.IsErrorEntity(e.Result);
            if (message != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(message);
                return;
            }//End if 


            if (e.Result > 0)
            {
                if (_sp7StorUserId == 0)
                {
                    _StorUser.Stor_User_Id = e.Result;
                    _UserSettingEntity.ObsStorUser.Add(_StorUser);
                }
                else if (_sp7RowIndex.Length > 0)
                {
                    _UserSettingEntity.ObsStorUser[ToolsShare.Nvl(_sp7RowIndex, 0)] = null;
                    _UserSettingEntity.ObsStorUser[ToolsShare.Nvl(_sp7RowIndex, 0)] = _StorUser;
                }

                // The form is cleared only after success, which returns the tab to insert mode
                // before the grid is rebound.
                ClearFieldSp7();
                dg7.ItemsSource = _UserSettingEntity.ObsStorUser;

            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }

            btnAddRow7.Focus();


        }
        private void btnCancelRow7_Click(object sender, RoutedEventArgs e)
        {
            ClearFieldSp7();
        }//End Sub

        /// <summary>
        /// Empties the row index and the ids, so btnAddRow7_Click treats the next save as an
        /// insert. It also clears the store boxes and validation errors and resets the label to
        /// AddRow.
        /// </summary>
        private void ClearFieldSp7()
        {
            _sp7RowIndex = "";

            _sp7StorUserId = 0;


            _sp7StorId = 0;

            sp7txtStorNum.Text = "";

            sp7txtStorName.Text = "";

            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp7);
            btlAddRow7.Text = HITMessages.AddRow;

        }

        /// <summary>
        /// Selects the clicked row and, after a yes, sends its Stor_User_Id as an "InvStoresUser"
        /// entry under the group name "StorUser". The id is read at confirmation time from
        /// ObsStorUser at the selected index.
        /// </summary>
        private void dg7btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg7.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += ((object sender1, EventArgs e1) =>
            {
                if ((bool)msgBox.DialogResult)
                {
                    var deletedEntityInfo = new DeletedEntityInfo();
                    deletedEntityInfo.EntityName = "InvStoresUser";
                    deletedEntityInfo.ColumnName = "Stor_User_Id";
                    deletedEntityInfo.ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsStorUser[dg7.SelectedIndex].Stor_User_Id, 0);

                    //Add Stor users To Entity
                    var deletedEntityInfoLst = new ObservableCollection<DeletedEntityInfo>();
                    deletedEntityInfoLst.Add(deletedEntityInfo);

                    var proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
                    proxy.DeleteUserSettingCompleted += new EventHandler<RENVAREX.Silverlight.RefReferenceService.DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    proxy.DeleteUserSettingAsync(deletedEntityInfoLst, "StorUser");


                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                }
            });

            msgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);


        }

        /// <summary>
        /// Copies the clicked store row into the form and sets the index and link id that make the
        /// next save replace it. The name box gets Stor_Name_A whatever the language.
        /// </summary>
        private void dg7btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg7.SelectedItem = ((FrameworkElement)sender).DataContext;
            _sp7RowIndex = ToolsShare.Nvl(dg7.SelectedIndex, "");
            _sp7StorUserId = ToolsShare.Nvl(_UserSettingEntity.ObsStorUser[dg7.SelectedIndex].Stor_User_Id, 0);
            _sp7StorId = ToolsShare.Nvl(_UserSettingEntity.ObsStorUser[dg7.SelectedIndex].Stor_Id, 0);
            sp7txtStorNum.Text = ToolsShare.Nvl(_UserSettingEntity.ObsStorUser[dg7.SelectedIndex].Stor_Num, "");
            sp7txtStorName.Text = ToolsShare.Nvl(_UserSettingEntity.ObsStorUser[dg7.SelectedIndex].Stor_Name_A, "");

            btlAddRow7.Text = HITMessages.Edit;
        }
        #endregion

        #region Log User supp
        /// <summary>
        /// Tab 8 counterpart of the tab 6 focus handler: it lays out the tab and connects sv8, dg8
        /// and sp8 once, guarded by _IsUpdatedTab8.
        /// </summary>
        private void ItmTab8_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab8 == 0)
            {
                ItmTab8.UpdateLayout();
                ScrollViewConnect8 = new ConnectScrolls(sv8, dg8, sp8);
                _IsUpdatedTab8 = 1;
            }//End if 

        }//End Sub

        private void btnCancelRow8_Click(object sender, RoutedEventArgs e)
        {
            ClearFieldSp8();
        }//End Sub

        /// <summary>
        /// Resets the supervisor edit state: an empty row index and a zero supervisor id. It also
        /// clears the supervisor name box and validation errors and sets btlAddRow8 back to AddRow.
        /// </summary>
        private void ClearFieldSp8()
        {
            _sp8RowIndex = "";

            _sp8LogUserSupervisorId = 0;

            sp8txtLogUserSupervisorName.Text = "";

            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp8);
            btlAddRow8.Text = HITMessages.AddRow;

        }

        /// <summary>
        /// Deletes the supervisor link at the selected grid index after confirmation. The entity
        /// name used here is "LogUserSupervisor".
        /// </summary>
        private void dg8btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the row through its DataContext makes dg8.SelectedIndex match the clicked
            // row. The lambda reads that index after the user confirms.
            dg8.SelectedItem = ((FrameworkElement)sender).DataContext;

            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += ((object sender1, EventArgs e1) =>
            {
                if ((bool)msgBox.DialogResult)
                {
                    var deletedEntityInfo = new DeletedEntityInfo();
                    deletedEntityInfo.EntityName = "LogUserSupervisor";
                    deletedEntityInfo.ColumnName = "Log_User_Supervisor_Id";
                    // The id is taken from ObsLogUserSupervisor at the selected index, and Nvl
                    // turns a missing value into 0.
                    deletedEntityInfo.ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsLogUserSupervisor[dg8.SelectedIndex].Log_User_Supervisor_Id, 0);

                    var deletedEntityInfoLst = new ObservableCollection<DeletedEntityInfo>();
                    deletedEntityInfoLst.Add(deletedEntityInfo);

                    var proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefReferenceService.svcReferenceClient>();
                    proxy.DeleteUserSettingCompleted += new EventHandler<RENVAREX.Silverlight.RefReferenceService.DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    // The group name sent with the list is "UserSupervisor", which is not the same
                    // string as the entity name in the list entry. The reply goes to the shared
                    // DeleteUserSetting_Completed.
                    proxy.DeleteUserSettingAsync(deletedEntityInfoLst, "UserSupervisor");


                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                }
            });

            msgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);

        }

        #endregion
    }
}
