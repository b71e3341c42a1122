/*
 * Fills a logistics reference form from the result of an offer lookup and manages its four detail
 * grids: container, truck, pallet and item specs. The load handler copies the header values of the
 * first result into text boxes and private id fields, or clears them all. It then zeroes the ids
 * of every detail row so the rows behave as unsaved ones, and binds the grids. Container and truck
 * rows are added from a spec chosen in a search popup plus typed values. Rows are removed after a
 * confirmation dialog, and rows that already carried an id are queued in _obsDeletedEntitiesInfo.
 * Every editing handler first checks _EnableBtnFields, and all of them share the one
 * _LgsRefAccountsOne entity that backs the grids.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Search;
using System.Windows.Threading;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region Get References

        /// <summary>
        /// Completion callback of the offer-reference service call. It either stops with a message
        /// or rebuilds the whole form from the result, and in every path it turns the busy
        /// indicator off.
        /// </summary>
        private void GetLgsReferencesFromOffer_Completed(object sender, GetLgsReferencesFromOfferCompletedEventArgs e)
        {
            // A transport error wins and its message becomes the status. Otherwise the first
            // returned entity, or null for a null list, is passed to Tools.IsErrorEntity. Only the
            // exact string "CONTINUE" lets loading go on.
            string Status = e.Error != null ? e.Error.Message : Tools.IsErrorEntity<LgsRefAccounts>(e.Result != null ? e.Result.FirstOrDefault() : null);

            if (Status != "CONTINUE")
            {
                // The busy indicator is switched off before returning so the page does not stay
                // blocked after a failure.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Status);
                return;
            }

            // Only the first element of the list is read. Any further entries are ignored, and an
            // empty list takes the same clearing path as a null one.
            if (e.Result != null && e.Result.Count > 0)
            {
                 // The private id fields set here are kept next to the visible number and name
                 // boxes. Each id defaults to 0 and each text defaults to an empty string through
                 // ToolsShare.Nvl.
                 _LgsBlId = ToolsShare.Nvl(e.Result[0].Lgs_Ref_Id, 0);
            txtLgsRefSource.Text=  ToolsShare.Nvl(e.Result[0].Lgs_Ref_Source, "");
             _LgsLdUnldIdUnld = ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Id_Unld, 0);
             txtLgsLdUnldNumUnld.Text=  ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Num_Unld, "");
             // Each display name is taken from the Arabic or the English column depending on _Lng.
             // The same choice is repeated for every party and for the transport.
             txtLgsLdUnldNameUnld.Text= (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Name_A_Unld, "") :ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Name_E_Unld, ""));
             _LgsLdUnldIdLd = ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Id_Ld , 0);
             txtLgsLdUnldNumLd.Text =ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Num_Ld , "");
             // The label gets a fixed prefix followed by the number only when the number is not
             // empty. Otherwise the label is blanked so no bare prefix is shown.
             lblLgsBlNum.Content = (ToolsShare.Nvl(e.Result[0].Lgs_Bl_Num, "") != "" ? "من عرض رقم:" + ToolsShare.Nvl(e.Result[0].Lgs_Bl_Num, "") : "");
             txtLgsLdUnldNameLd.Text= (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Name_A_Ld, "") :ToolsShare.Nvl(e.Result[0].Lgs_Ld_Unld_Name_E_Ld, ""));
           
             _ClnIdClient= ToolsShare.Nvl(e.Result[0].Cln_Id_Client, 0);
             txtClnNumClient.Text = ToolsShare.Nvl(e.Result[0].Cln_Num_Client, "");
             txtClnNameClient.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Cln_Name_A_Client, "") : ToolsShare.Nvl(e.Result[0].Cln_Name_E_Client, ""));
             txtLgsRefPhone.Text= ToolsShare.Nvl(e.Result[0].Lgs_Ref_Phone, "");
             _ClnIdForwarder = ToolsShare.Nvl(e.Result[0].Cln_Id_Forwarder, 0);
             txtClnNumForwarder.Text = ToolsShare.Nvl(e.Result[0].Cln_Num_Forwarder, "");
             txtClnNameForwarder.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Cln_Name_A_Forwarder, "") : ToolsShare.Nvl(e.Result[0].Cln_Name_E_Forwarder, ""));
             _ClnIdConsignee= ToolsShare.Nvl(e.Result[0].Cln_Id_Consignee, 0);
             txtClnNumConsignee.Text = ToolsShare.Nvl(e.Result[0].Cln_Num_Consignee, "");
             txtClnNameConsignee.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Cln_Name_A_Consignee, "") : ToolsShare.Nvl(e.Result[0].Cln_Name_E_Consignee, ""));
             _LgsTrnsId = ToolsShare.Nvl(e.Result[0].Lgs_Trns_Id, 0);
             txtLgsTrnsNum.Text = ToolsShare.Nvl(e.Result[0].Lgs_Trns_Num, "");
             txtLgsTrnsName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Lgs_Trns_Name_A, "") : ToolsShare.Nvl(e.Result[0].Lgs_Trns_Name_E, ""));
             txtLgsRefNote.Text= ToolsShare.Nvl(e.Result[0].Lgs_Ref_Note, "");

             // The four detail lists from the result replace the current ones on the shared
             // entity. The grids are rebound to these lists below.
             _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs = e.Result[0].ObsLgsRefd_PalletSpecs;
             _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs = e.Result[0].ObsLgsRefd_TruckSpecs;
             _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs = e.Result[0].ObsLgsRefd_ContainerSpecs;
             _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs = e.Result[0].ObsLgsRefd_ItmSpecs;

            }
            else
            {
                // Clearing branch: every id is reset to 0 and every box to an empty string,
                // mirroring the fields filled in the branch above.
                _LgsBlId = 0;
                txtLgsRefSource.Text = "";
                _LgsLdUnldIdUnld = 0;
                txtLgsLdUnldNumUnld.Text = "";
                txtLgsLdUnldNameUnld.Text = "";
                _LgsLdUnldIdLd = 0;
                txtLgsLdUnldNumLd.Text = "";
                lblLgsBlNum.Content = "";
                txtLgsLdUnldNameLd.Text = "";

                _ClnIdClient = 0;
                 txtClnNumClient.Text = "";
                txtClnNameClient.Text = "";
                txtLgsRefPhone.Text = "";
                
                _ClnIdForwarder = 0;
                 txtClnNumForwarder.Text = "";
                txtClnNameForwarder.Text = "";
                
                _ClnIdConsignee = 0;
                 txtClnNumConsignee.Text = "";
                txtClnNameConsignee.Text = "";

                _LgsTrnsId = 0;
                 txtLgsTrnsNum.Text = "";
                txtLgsTrnsName.Text = "";

                 txtLgsRefNote.Text = "";

                // Fresh empty collections give EmptingObsId and the grid bindings a list to work
                // on, and they drop any rows left from an earlier load.
                _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs = new ObservableCollection<LgsRefd_PalletSpecs>();
                _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs = new ObservableCollection<LgsRefd_TruckSpecs>();
                _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs = new ObservableCollection<LgsRefd_ContainerSpecs>();
                _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs = new ObservableCollection<LgsRefd_ItmSpecs>();
            }

            // Ids are zeroed before the grids are bound. As a result, the delete handlers will not
            // queue these loaded rows for server-side deletion, because they only record rows
            // whose id is above 0.
            EmptingObsId();
            dg3.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs;
            dg4.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs;
            dg5.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs;
            dg6.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Sets the detail-row id to 0 on every row of all four lists, leaving the other values as
        /// they are. Each list must be non-null when this runs.
        /// </summary>
        private void EmptingObsId()
        {
            foreach (LgsRefd_ContainerSpecs child in _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs)
            {
                child.Lgs_Refd_Cnt_Sps_Id = 0;
            }

            foreach (LgsRefd_TruckSpecs child in _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs)
            {
                child.Lgs_Refd_Trck_Sps_Id = 0;
            }

            foreach (LgsRefd_PalletSpecs child in _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs)
            {
                child.Lgs_Refd_Plt_Sps_Id = 0;
            }

            foreach (LgsRefd_ItmSpecs child in _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs)
            {
                child.Lgs_Refd_Itm_Sps_Id =0 ;
            }
        }

        #endregion Get References

        #region ٍSp3 Click

        /// <summary>
        /// Appends a container spec row built from the sp3 entry fields, then clears those fields.
        /// Nothing happens while editing is disabled or when no spec id has been chosen.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            // _sp3LgsCntSpsId is set to 0 when the search popup is cancelled, so an unconfirmed
            // name typed into the box cannot produce a row.
            if (!_EnableBtnFields || ToolsShare.Nvl(_sp3LgsCntSpsId, 0) == 0)
                return;

        
                LgsRefd_ContainerSpecs NewLgsRefd_ContainerSpecs = new LgsRefd_ContainerSpecs();

                NewLgsRefd_ContainerSpecs.Lgs_Cnt_Sps_Id = ToolsShare.Nvl(_sp3LgsCntSpsId, 0);
                NewLgsRefd_ContainerSpecs.Lgs_Cnt_Sps_Name_A = ToolsShare.Nvl(sp3txtLgsCntSpsName.Text, "");
                // Both the Arabic and the English name get the same text, namely whichever
                // language the search handler put into the box.
                NewLgsRefd_ContainerSpecs.Lgs_Cnt_Sps_Name_E = ToolsShare.Nvl(sp3txtLgsCntSpsName.Text, "");
                // The quantity text goes through ToolsShare.Nvl with a double default of 0. The
                // new row has no Lgs_Refd_Cnt_Sps_Id, which marks it as not yet saved.
                NewLgsRefd_ContainerSpecs.Lgs_Refd_Cnt_Sps_Quantity = ToolsShare.Nvl(sp3txtLgsRefdCntSpsQuantity.Text, 0d);

                this._LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs.Add(NewLgsRefd_ContainerSpecs);


                dg3.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs;


            ClearSp3();

        }

        #endregion ٍSp3

        #region ItmTab3_GotFocus

        /// <summary>
        /// Runs its body once, on the first focus of tab 3. _IsUpdatedTab3 goes from 0 to 1, so
        /// later focus events do nothing.
        /// </summary>
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                _IsUpdatedTab3 = 1;
            }
        }

        #endregion ItmTab3_GotFocus

        #region ItmTab4_GotFocus

        /// <summary>
        /// On the first focus of tab 4, creates a ConnectScrolls from sv4, dg4 and sp4, then sets
        /// the flag so it is created only once.
        /// </summary>
        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                ScrollViewConnect4 = new ConnectScrolls(sv4, dg4, sp4);
                _IsUpdatedTab4 = 1;
            }
        }

        #endregion ItmTab4_GotFocus

        #region ItmTab5_GotFocus

        /// <summary>
        /// Same pattern for tab 5, but the tab's layout is updated first and then the
        /// ConnectScrolls object is built from sv5, dg5 and sp5.
        /// </summary>
        private void ItmTab5_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab5 == 0)
            {
                ItmTab5.UpdateLayout();
                ScrollViewConnect5 = new ConnectScrolls(sv5, dg5, sp5);
                _IsUpdatedTab5 = 1;
            }
        }

        #endregion ItmTab5_GotFocus

        #region SearchCnt

        /// <summary>
        /// Opens a container-spec search in a floating window. The column names listed here are the
        /// keys that frmSearchCnt_Closed later reads from ReValueDic.
        /// </summary>
        private void SearchCnt(string type)
        {
            List<SearchColumnInfo> ColumnsInfo = new List<SearchColumnInfo>();

            // The id and RowNo columns have width 0. They stay in the result so the id can be read
            // back, but they take no visible space.
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_CNT_SPS_ID", ColWidth = 0 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_CNT_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_CNT_SPS_NAME_A", ColNameE = "LGS_CNT_SPS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

            FloatingWindow1 SearchFloatingW = new FloatingWindow1();

            SearchLargeData SearchBasicL = null;

            SearchBasicL = new SearchLargeData("LGS", "CONTAINER_SPECS", "LGS_CNT_SPS_ID", ColumnsInfo);

            // The comparison ignores case. "TXT", sent from the lost-focus handler, pre-fills the
            // search with the trimmed box text, while "btn" opens it with no search value.
            if (type.ToUpper() == "TXT".ToUpper())
                SearchBasicL.SearchValue = sp3txtLgsCntSpsName.Text.Trim();

            // When the search closes, focus goes back to the name box.
            SearchBasicL.FocusedControlAfterClosed = sp3txtLgsCntSpsName;

            SearchBasicL.FloatingWindowHosted = SearchFloatingW;
            SearchFloatingW.rootGrid.Children.Add(SearchBasicL);
            SearchFloatingW.Width = 400;
            SearchFloatingW.Height = 400;
            // The window is added to the FloatingWinHst host before the search control is shown
            // inside it.
            FloatingWinHst.Add(SearchFloatingW);
            SearchFloatingW.Title = "Window ";

            // The close handler is attached before the search is shown, so a close that happens
            // during ShowAndCloseIfOneRowFound still reaches frmSearchCnt_Closed.
            SearchBasicL.Closed += new EventHandler(frmSearchCnt_Closed);
            SearchBasicL.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen spec's id and its name in the current language into the sp3 fields.
        /// Any result other than a confirmed dialog resets both fields, which keeps
        /// btnAddRow3_Click from adding a row.
        /// </summary>
        private void frmSearchCnt_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchcs = (SearchBasic)sender;

            if (frmSearchcs.DialogResult == true)
            {
                _sp3LgsCntSpsId = ToolsShare.Nvl(frmSearchcs.ReValueDic["LGS_CNT_SPS_ID"], 0);
                sp3txtLgsCntSpsName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(frmSearchcs.ReValueDic["LGS_CNT_SPS_NAME_A"], "") : ToolsShare.Nvl(frmSearchcs.ReValueDic["LGS_CNT_SPS_NAME_E"], ""));
            }
            else
            {
                _sp3LgsCntSpsId = 0;
                sp3txtLgsCntSpsName.Text = "";
            }
        }

        #endregion SearchCnt


        #region btnCntSpsSearch_Click

        /// <summary>
        /// The search button passes "btn", so the search opens without a pre-filled value.
        /// </summary>
        private void sp3btnCntSpsSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCnt("btn");
        }
        #endregion btnCntSpsSearch_Click


        #region sp3txtLgsCntSpsName_LostFocus

        /// <summary>
        /// Leaving the name box starts a text search only when _TextChangedFlag is true. The flag
        /// is then cleared, so leaving the box again without it being set does not reopen the
        /// search.
        /// </summary>
        private void sp3txtLgsCntSpsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCnt("TXT");
                _TextChangedFlag.Value = false;
            }
        }

        #endregion sp3txtLgsCntSpsName_LostFocus


        #region ٍdg_btnDelDGRow_Click
        /// <summary>
        /// Deletes the container row whose button was clicked, after a Yes/No/Cancel confirmation.
        /// Only Yes, which sets DialogResult to true, removes anything.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
            {
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The row object is captured now from the button's DataContext, because the grid and
            // the list may change while the dialog is open.
            var clickedRow = (sender as FrameworkElement).DataContext as LgsRefd_ContainerSpecs;
            messageBox.Closed += (sender1, e1) =>
                                      {
                                          if (messageBox.DialogResult == true)
                                          {
                                              int rowIndex = _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs.IndexOf(clickedRow);
                                              if (rowIndex < 0)
                                                  return;
                                              // Only a row with an id above 0 is queued in
                                              // _obsDeletedEntitiesInfo, with its entity name, id
                                              // column and id value. Rows added on this page or
                                              // zeroed by EmptingObsId are simply dropped from the
                                              // list.
                                              if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs[rowIndex].Lgs_Refd_Cnt_Sps_Id, 0) > 0)
                                              {
                                                  DeletedEntityInfo DeletedEntity = new DeletedEntityInfo();

                                                  DeletedEntity.EntityName = "LgsRefdContainerSpecs";
                                                  DeletedEntity.ColumnName = "Lgs_Refd_Cnt_Sps_Id";
                                                  DeletedEntity.ColumnData = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs[rowIndex].Lgs_Refd_Cnt_Sps_Id, 0);

                                                  this._obsDeletedEntitiesInfo.Add(DeletedEntity);
                                              }
                                              // The removal happens after the deletion info is
                                              // recorded, because both read the row at
                                              // rowIndex. Swapping the two steps would
                                              // record the id of the next row or go past the end.
                                              // The row is the one whose button was clicked,
                                              // located again when the dialog closes.
                                              this._LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs.RemoveAt(rowIndex);
                                              // ItemsSource is set again to the same collection
                                              // after the removal.
                                              dg3.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs;
                                          }
                                      };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        #endregion dg_btnDelDGRow_Click

        /// <summary>
        /// Truck version of the container delete handler: it captures the row, finds it again after
        /// confirmation, queues a positive Lgs_Refd_Trck_Sps_Id, then removes the row.
        /// </summary>
        private void dg4btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
            {
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsRefd_TruckSpecs;
            messageBox.Closed += (sender1, e1) =>
                                      {
                                          if (messageBox.DialogResult == true)
                                          {
                                              // If the row is no longer in the list when the
                                              // dialog closes, IndexOf returns -1 and the handler
                                              // stops without changes.
                                              int rowIndex = _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs.IndexOf(clickedRow);
                                              if (rowIndex < 0)
                                                  return;
                                              if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_TruckSpecs[rowIndex].Lgs_Refd_Trck_Sps_Id, 0) > 0)
                                              {
                                                  DeletedEntityInfo DeletedEntity = new DeletedEntityInfo();

                                                  DeletedEntity.EntityName = "LgsRefdTruckSpecs";
                                                  DeletedEntity.ColumnName = "Lgs_Refd_Trck_Sps_Id";
                                                  DeletedEntity.ColumnData = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_TruckSpecs[rowIndex].Lgs_Refd_Trck_Sps_Id, 0);

                                                  this._obsDeletedEntitiesInfo.Add(DeletedEntity);
                                              }
                                              this._LgsRefAccountsOne.ObsLgsRefd_TruckSpecs.RemoveAt(rowIndex);
                                              dg4.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs;
                                          }
                                      };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Pallet version of the same delete flow, working on ObsLgsRefd_PalletSpecs and dg5 and
        /// queuing a positive Lgs_Refd_Plt_Sps_Id.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
            {
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsRefd_PalletSpecs;
            messageBox.Closed += (sender1, e1) =>
                                      {
                                          if (messageBox.DialogResult == true)
                                          {
                                              int rowIndex = _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs.IndexOf(clickedRow);
                                              if (rowIndex < 0)
                                                  return;
                                              if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_PalletSpecs[rowIndex].Lgs_Refd_Plt_Sps_Id, 0) > 0)
                                              {
                                                  DeletedEntityInfo DeletedEntity = new DeletedEntityInfo();

                                                  DeletedEntity.EntityName = "LgsRefdPalletSpecs";
                                                  DeletedEntity.ColumnName = "Lgs_Refd_Plt_Sps_Id";
                                                  DeletedEntity.ColumnData = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_PalletSpecs[rowIndex].Lgs_Refd_Plt_Sps_Id, 0);

                                                  this._obsDeletedEntitiesInfo.Add(DeletedEntity);
                                              }
                                              this._LgsRefAccountsOne.ObsLgsRefd_PalletSpecs.RemoveAt(rowIndex);
                                              dg5.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs;
                                          }
                                      };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Appends a truck spec row from the sp4 fields and then clears them. It needs editing
        /// enabled and a nonzero _sp4LgsTrckSpsId.
        /// </summary>
        private void btnAddRow4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
              if (!_EnableBtnFields || ToolsShare.Nvl(_sp4LgsTrckSpsId, 0) == 0)
                return;

        
                LgsRefd_TruckSpecs NewLgsRefd_TruckSpecs = new LgsRefd_TruckSpecs();

                NewLgsRefd_TruckSpecs.Lgs_Trck_Sps_Id = ToolsShare.Nvl(_sp4LgsTrckSpsId, 0);
                // Length, width, height, loading weight and quantity are each taken from their
                // text box with a double default of 0, so an empty box gives 0.
                NewLgsRefd_TruckSpecs.Lgs_Trck_Sps_Length = ToolsShare.Nvl(sp4txtLgsTrckSpsLength.Text, 0d);
                NewLgsRefd_TruckSpecs.Lgs_Trck_Sps_Width = ToolsShare.Nvl(sp4txtLgsTrckSpsWidth.Text, 0d);
                NewLgsRefd_TruckSpecs.Lgs_Trck_Sps_Height = ToolsShare.Nvl(sp4txtLgsTrckSpsHeight.Text, 0d);
                NewLgsRefd_TruckSpecs.Lgs_Trck_Sps_Loading_Weight = ToolsShare.Nvl(sp4txtLgsTrckSpsLoadingWeight.Text, 0d);
                NewLgsRefd_TruckSpecs.Lgs_Refd_Trck_Sps_Quantity = ToolsShare.Nvl(sp4txtLgsRefdTrckSpsQuantity.Text, 0d);

                this._LgsRefAccountsOne.ObsLgsRefd_TruckSpecs.Add(NewLgsRefd_TruckSpecs);


                dg4.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs;


            ClearSp4();
        }

        /// <summary>
        /// Opens a truck-spec search in a floating window, with dimension and weight columns shown
        /// next to the number. The type argument is not read here, so the search never starts with
        /// a pre-filled value.
        /// </summary>
        private void SearchTrck(string type)
        {
            List<SearchColumnInfo> ColumnsInfo = new List<SearchColumnInfo>();

            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_ID", ColWidth = 0 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_LENGTH", ColHeaderA = "الطول", ColHeaderE = "Length", ColWidth = 100 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_WIDTH", ColHeaderA = "عرض", ColHeaderE = "Width", ColWidth = 100 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_HEIGHT", ColHeaderA = "ارتفاع", ColHeaderE = "Height", ColWidth = 100 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_LOADING_WEIGHT", ColHeaderA = "وزن الحمولة", ColHeaderE = "Loading weight", ColWidth = 100 });

            FloatingWindow1 SearchFloatingW = new FloatingWindow1();

            SearchLargeData SearchBasicL = null;

            SearchBasicL = new SearchLargeData("LGS", "TRUCK_SPECS", "LGS_TRCK_SPS_ID", ColumnsInfo);

            // After the search closes, focus moves to the quantity box, which is the next field to
            // fill before adding the row.
            SearchBasicL.FocusedControlAfterClosed = sp4txtLgsRefdTrckSpsQuantity;

            SearchBasicL.FloatingWindowHosted = SearchFloatingW;
            SearchFloatingW.rootGrid.Children.Add(SearchBasicL);
            SearchFloatingW.Width = 400;
            SearchFloatingW.Height = 400;
            FloatingWinHst.Add(SearchFloatingW);
            SearchFloatingW.Title = "Window ";

            // As in SearchCnt, the close handler is attached before showing the search so the
            // chosen spec reaches frmSearchTrck_Closed.
            SearchBasicL.Closed += new EventHandler(frmSearchTrck_Closed);
            SearchBasicL.ShowAndCloseIfOneRowFound();
        }
    }
}
