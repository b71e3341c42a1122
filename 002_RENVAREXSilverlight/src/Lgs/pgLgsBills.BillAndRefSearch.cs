/*
 * Opens a bill or reference search window for the logistics bill page and loads the chosen record
 * into the bill being edited. SearchBill and SearchRef each build a column list and a filter, host
 * a SearchLargeData control in a new floating window, and tag it with a UserState string. Both
 * windows share one Closed handler, frmSearchBillRef_Closed, which reads that tag and the chosen
 * row's id. It then calls the WCF service to fetch either a bill by its id or a bill built from a
 * reference id. GetLgsBillFromRefId_Completed copies the fetched data into _LgsBillAccountsOne
 * while keeping the current bill's own id, number and date, clears every detail row id, and
 * redraws the form through FillData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        #region Methods

        #region Search
        /// <summary>
        /// Search Bill
        /// </summary>
        /// <param name="type"></param>
        private void SearchBill(string type)
        {
            // Columns are added in the order they should appear in the grid, so the branches below
            // decide both which columns show and where they sit. All type comparisons in this
            // method ignore case, because both sides are upper-cased.
            List<SearchColumnInfo> obsColumnsInfo = new List<SearchColumnInfo>();
            FloatingWindow1 frmSearch = new FloatingWindow1();
            SearchLargeData svcSearchLgsBlRefs = null;


            // The client number and name columns come first for every search type.
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLN_NUM_CLIENT",
                ColHeaderA = "رقم العميل",
                ColHeaderE = "Acc no.",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });

            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLN_NAME_A_CLIENT",
                ColNameE = "CLN_NAME_E_CLIENT",
                ColHeaderA = "اسم العميل",
                ColHeaderE = "Acc name",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            // "ForworderCons" searches also show forwarder, consignee and bill number, and put the
            // initial focus on the forwarder column.
            if (type.ToUpper() == "ForworderCons".ToUpper())
            {
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "CLN_NAME_A_FOR",
                    ColNameE = "CLN_NAME_E_FOR",
                    ColHeaderA = "المرسل",
                    ColHeaderE = "Forworder",
                    ColWidth = 150,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true,
                   
                });
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "CLN_NAME_A_CON",
                    ColNameE = "CLN_NAME_E_CON",
                    ColHeaderA = "المرسل اليه",
                    ColHeaderE = "Consgnee",
                    ColWidth = 150,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_BL_NUM",
                    ColNameE = "LGS_BL_NUM",
                    ColHeaderA = "رقم الفاتورة",
                    ColHeaderE = "Inv no.",
                    ColWidth = 90,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });
            }
            else if (type.ToUpper() == "Bill".ToUpper() || type.ToUpper() == "COST".ToUpper() || type.ToUpper() == "offer".ToUpper() || type.ToUpper() == "offer_offer".ToUpper())
            {
                // For plain bill, cost and offer searches the bill number is the only extra
                // column, so it takes the initial focus.
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_BL_NUM",
                    ColNameE = "LGS_BL_NUM",
                    ColHeaderA = "رقم الفاتورة",
                    ColHeaderE = "Inv no.",
                    ColWidth = 90,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    IsFocused = true
                });
            }
            // Date, total and note columns are shared by every type; the total column has no
            // SearchMode and no IsSerchable, so it is shown but not searchable.
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_DATE",
                ColNameE = "LGS_BL_DATE",
                ColHeaderA = "تاريخ الفاتورة",
                ColHeaderE = "Inv date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_TOTAL",
                ColNameE = "LGS_BL_TOTAL",
                ColHeaderA = "قيمة الفاتورة",
                ColHeaderE = "Inv no.",
                ColWidth = 80
            });
            // Reference number and date columns are added only for forwarder, bill and cost
            // searches, not for either offer type.
            if (type.ToUpper() == "ForworderCons".ToUpper() || type.ToUpper() == "Bill".ToUpper() || type.ToUpper() == "COST".ToUpper())
            {
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_REF_NUM",
                    ColNameE = "LGS_REF_NUM",
                    ColHeaderA = "رقم الاشارة",
                    ColHeaderE = "Ref no.",
                    ColWidth = 150,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_REF_DATE",
                    ColNameE = "LGS_REF_DATE",
                    ColHeaderA = "تاريخ الاشارة",
                    ColHeaderE = "Ref date",
                    ColWidth = 100,
                    SearchMode = SearchMode.Date,
                    IsSerchable = true
                });
            }
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_NOTE",
                ColNameE = "LGS_BL_NOTE",
                ColHeaderA = "البيان",
                ColHeaderE = "Note",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            // Filter fragments are appended with a leading " AND ", so the SearchLargeData control
            // can join them after its own condition; an empty string means no extra filter.
            string whereClause = "";

            if (type.ToUpper() == "ForworderCons".ToUpper())
            {
                // The hidden LGS_BL_ID column (width 0) carries the row id back to the Closed
                // handler through ReValueDic["LGS_BL_ID"].
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_BL_ID",
                    ColNameE = "LGS_BL_ID",
                    ColWidth = 0,
                });
                // The branch filter is applied only when the special setting is 1; a null branch
                // selection becomes 0, which matches rows whose BRNCH_ID is also null because of
                // the ISNULL.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    whereClause += string.Format(" AND  ISNULL(BRNCH_ID,0) = {0} ", ToolsShare.Nvl(cmbBrnchId.SelectedValue, decimal.Zero));
                }
                // -1 in _BillTransFlag means no transfer-flag filter; any other value limits rows
                // to that LGS_TRANS_FLAG, with null in the data treated as 0.
                if (_BillTransFlag != -1)
                {
                    whereClause += string.Format(" AND  ISNULL(LGS_TRANS_FLAG,0) = {0} ", _BillTransFlag);
                }
                // Forwarder/consignee searches read the FORWORD_CONS source and use LGS_BL_ID as
                // the key column.
                svcSearchLgsBlRefs = new SearchLargeData("LGS", "FORWORD_CONS", "LGS_BL_ID", obsColumnsInfo, whereClause);
            }

            // Bill, cost and offer searches run over the BILL source filtered by the page's own
            // _Type, not by the type argument.
            if (type.ToUpper() == "Bill".ToUpper() || type.ToUpper() == "COST".ToUpper() || type.ToUpper() == "offer".ToUpper())
            {
                // Single quotes in _Type are doubled before being placed inside the SQL literal; a
                // null _Type becomes an empty string, giving LGS_BL_TYPE = ''.
                whereClause += string.Format(" AND  LGS_BL_TYPE = '{0}' ", ToolsShare.Nvl(_Type, "").Replace("'", "''"));
                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_BL_ID",
                    ColNameE = "LGS_BL_ID",
                    ColWidth = 0,
                });
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    whereClause += string.Format(" AND  ISNULL(BRNCH_ID,0) = {0}", ToolsShare.Nvl(cmbBrnchId.SelectedValue, decimal.Zero));
                }
                if (_BillTransFlag != -1)
                {
                    whereClause += string.Format(" AND  ISNULL(LGS_TRANS_FLAG,0) = {0}", _BillTransFlag);
                }
                svcSearchLgsBlRefs = new SearchLargeData("LGS", "BILL", "LGS_BL_ID", obsColumnsInfo, whereClause);
            }
            // "offer_offer" looks for an existing offer to copy from, so it always filters on the
            // fixed upper-case type OFFER and applies no branch or transfer-flag filter.
            if (type.ToUpper() == "offer_offer".ToUpper())
            {
                whereClause += string.Format(" AND  LGS_BL_TYPE = '{0}' ", "offer".ToUpper());

                obsColumnsInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "LGS_BL_ID",
                    ColNameE = "LGS_BL_ID",
                    ColWidth = 0,
                });
                svcSearchLgsBlRefs = new SearchLargeData("LGS", "BILL", "LGS_BL_ID", obsColumnsInfo, whereClause);
            }
            // The type argument must be one of the five values handled above, since only those
            // branches create svcSearchLgsBlRefs.
            svcSearchLgsBlRefs.SearchValue = "";

            // After the search window closes, focus returns to the edit button.
            svcSearchLgsBlRefs.FocusedControlAfterClosed = btnEdit;

            svcSearchLgsBlRefs.FloatingWindowHosted = frmSearch;
            // The search control lives inside the floating window's root grid, and
            // FloatingWindowHosted links it back to that host window.
            frmSearch.rootGrid.Children.Add(svcSearchLgsBlRefs);
            frmSearch.Width = 850;
            frmSearch.Height = 400;
            // The window must be added to the FloatingWinHst host before Show is called on it.
            FloatingWinHst.Add(frmSearch);
            // The upper-cased type is stored as UserState so the shared Closed handler can tell
            // which search produced the result; for example "Bill" is stored as "BILL".
            svcSearchLgsBlRefs.UserState = ToolsShare.Nvl(type, "").ToUpper();
            string strLang = "Search ";
            frmSearch.Title = strLang;
            // Both SearchBill and SearchRef subscribe the same handler, so any new UserState value
            // needs a branch there as well.
            svcSearchLgsBlRefs.Closed += frmSearchBillRef_Closed;
            frmSearch.Show();
        }
        /// <summary>
        /// Search Ref
        /// </summary>
        /// <param name="type"></param>
        private void SearchRef(string type)
        {
            // Unlike SearchBill, the reference search uses one fixed column set and does not
            // depend on the type argument.
            List<SearchColumnInfo> obsColumnsInfo = new List<SearchColumnInfo>();
            FloatingWindow1 frmSearch = new FloatingWindow1();
            SearchLargeData svcSearchLgsBlRefs = null;


            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLN_NUM_CLIENT",
                ColHeaderA = "رقم العميل",
                ColHeaderE = "Acc no.",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });

            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLN_NAME_A_CLIENT",
                ColNameE = "CLN_NAME_E_CLIENT",
                ColHeaderA = "اسم العميل",
                ColHeaderE = "Acc name",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLN_NAME_A_FOR",
                ColNameE = "CLN_NAME_E_FOR",
                ColHeaderA = "المرسل",
                ColHeaderE = "Forworder",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLN_NAME_A_CON",
                ColNameE = "CLN_NAME_E_CON",
                ColHeaderA = "المرسل اليه",
                ColHeaderE = "Consgnee",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            // The reference number column takes the initial focus, since this search is opened
            // from the reference number field.
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_REF_NUM",
                ColNameE = "LGS_REF_NUM",
                ColHeaderA = "رقم الاشارة",
                ColHeaderE = "Ref no.",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_REF_DATE",
                ColNameE = "LGS_REF_DATE",
                ColHeaderA = "تاريخ الاشارة",
                ColHeaderE = "Ref date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_NUM",
                ColNameE = "LGS_BL_NUM",
                ColHeaderA = "رقم العرض",
                ColHeaderE = "Inv no.",
                ColWidth = 90,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_DATE",
                ColNameE = "LGS_BL_DATE",
                ColHeaderA = "تاريخ العرض",
                ColHeaderE = "Inv date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_TOTAL",
                ColNameE = "LGS_BL_TOTAL",
                ColHeaderA = "قيمة العرض",
                ColHeaderE = "Inv no.",
                ColWidth = 80
            });
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_BL_NOTE",
                ColNameE = "LGS_BL_NOTE",
                ColHeaderA = "الملاحظات",
                ColHeaderE = "Note",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            // The hidden LGS_REF_ID column returns the chosen reference's id to the Closed
            // handler.
            obsColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_REF_ID",
                ColNameE = "LGS_REF_ID",
                ColWidth = 0,
            });
            // Reference searches run over the REF source and list only offer-type rows.
            svcSearchLgsBlRefs = new SearchLargeData("LGS", "REF", "LGS_REF_ID", obsColumnsInfo, " AND LGS_BL_TYPE='OFFER'");
            // When opened from the text box ("txt", any case), the text already typed becomes the
            // initial search value; otherwise SearchValue is not set here.
            if (ToolsShare.Nvl(type, "").ToUpper() == "txt".ToUpper())
            {
                svcSearchLgsBlRefs.SearchValue = ToolsShare.Nvl(txtLgsRefNum.Text, "");
            }
            // Focus goes back to the reference number text box when the window closes.
            svcSearchLgsBlRefs.FocusedControlAfterClosed = txtLgsRefNum;

            svcSearchLgsBlRefs.FloatingWindowHosted = frmSearch;
            frmSearch.rootGrid.Children.Add(svcSearchLgsBlRefs);
            frmSearch.Width = 850;
            frmSearch.Height = 400;
            FloatingWinHst.Add(frmSearch);
            // "Ref" is the tag the Closed handler checks to choose the load-from-reference path.
            svcSearchLgsBlRefs.UserState = "Ref";
            string strLang = "Search ";
            frmSearch.Title = strLang;
            svcSearchLgsBlRefs.Closed += frmSearchBillRef_Closed;
            frmSearch.Show();
        }

        /// <summary>
        /// Handles the close of either search window; it does nothing unless the user confirmed a
        /// row (DialogResult true), and it takes its branch from the UserState set when the window
        /// was opened.
        /// </summary>
        void frmSearchBillRef_Closed(object sender, EventArgs e)
        {
            // The sender is the SearchLargeData control that raised Closed, read through its
            // SearchBasic members UserState, DialogResult and ReValueDic.
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "Ref".ToUpper())
                {
                    // The busy counter is incremented under a lock on the page before the async
                    // reference load starts.
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        // The chosen reference id is stored on the current bill before the service
                        // call; a missing value becomes 0.
                        _LgsBillAccountsOne.Lgs_Ref_Id = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_REF_ID"], decimal.Zero);

                        // The client is created per call and its Completed handler is attached
                        // before the async call starts, so the result always reaches
                        // GetLgsBillFromRefId_Completed.
                        svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
                        svc.GetLgsBillFromRefIdCompleted += GetLgsBillFromRefId_Completed;
                        svc.GetLgsBillFromRefIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["LGS_REF_ID"], decimal.Zero));
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                }
                else
                {
                    // For bill, cost, offer and forwarder searches the selected bill is fetched by
                    // id, and the same upper-cased tag is passed to the service along with it.
                    if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "Bill".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "COST".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "offer".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "ForworderCons".ToUpper())
                    {
                        svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
                        svc.GetLgsBillFromLgsIdCompleted += GetLgsBillFromLgsId_Completed;
                        svc.GetLgsBillFromLgsIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["LGS_BL_ID"], decimal.Zero), ToolsShare.Nvl(frmSearch.UserState, "").ToUpper());
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "offer_offer".ToUpper())
                    {
                        // Copying from an existing offer replaces the current bill's fields and
                        // detail grids, so the user must confirm first; only a true DialogResult
                        // goes on, and No or Cancel leave everything unchanged.
                        MessageBoxPopUp msg = new MessageBoxPopUp();
                        msg.Closed += (sender1, e1) =>{
                            if (msg.DialogResult == true)
                            {
                                // When the current bill is already saved (id above 0),
                                // AddDellItems first queues deletion entries for its detail rows,
                                // because the copied offer's rows will take their place.
                                if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero) > 0)
                                    AddDellItems();
                                svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
                                svc.GetLgsBillFromLgsIdCompleted += GetLgsBillFromLgsId_Completed;
                                svc.GetLgsBillFromLgsIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["LGS_BL_ID"], decimal.Zero), ToolsShare.Nvl(frmSearch.UserState, "").ToUpper());
                                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                                MybusyIndicator.IsBusy = true;
                            }
                        };                        
                        // The popup is shown after the Closed handler is attached, so the
                        // confirmation is always caught.
                        msg.Show("Alert", RENVAREXMessages.ReplaceFieldAndDgsWithNew, Buttons.YesNoCancel);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds _obsDeletedEntitiesInfo so that it holds exactly six entries, one for each
        /// detail collection of the current bill, each keyed by column Lgs_Bl_Id and the current
        /// bill id. Any entries queued before this call are dropped by the Clear.
        /// </summary>
        void AddDellItems()
        {
            // Each entry below reuses the variable but gets a fresh DeletedEntityInfo, so the six
            // list items are distinct objects.
            _obsDeletedEntitiesInfo.Clear();
            DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
            deletedEntityInfo.EntityName = "BillsDAll";
            deletedEntityInfo.ColumnName = "Lgs_Bl_Id";
            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);

            deletedEntityInfo = new DeletedEntityInfo();
            deletedEntityInfo.EntityName = "LgsBillsLoadingUnloadingAll";
            deletedEntityInfo.ColumnName = "Lgs_Bl_Id";
            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
            deletedEntityInfo = new DeletedEntityInfo();
            deletedEntityInfo.EntityName = "LgsBldContainerSpecsAll";
            deletedEntityInfo.ColumnName = "Lgs_Bl_Id";
            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
            deletedEntityInfo = new DeletedEntityInfo();
            deletedEntityInfo.EntityName = "LgsBldTruckSpecsAll";
            deletedEntityInfo.ColumnName = "Lgs_Bl_Id";
            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
            deletedEntityInfo = new DeletedEntityInfo();
            deletedEntityInfo.EntityName = "LgsBldPalletSpecsAll";
            deletedEntityInfo.ColumnName = "Lgs_Bl_Id";
            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
            deletedEntityInfo = new DeletedEntityInfo();
            deletedEntityInfo.EntityName = "LgsBldItemsSpecsAll";
            deletedEntityInfo.ColumnName = "Lgs_Bl_Id";
            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
        }
        #endregion

        #region Services
        /// <summary>
        /// Receives the bill built from a reference and merges it into the bill being edited.
        /// </summary>
        void GetLgsBillFromRefId_Completed(object sender, GetLgsBillFromRefIdCompletedEventArgs e)
        {
            // The first result item may be an error entity; anything other than "CONTINUE" is
            // shown to the user and the load stops. An exception here clears the busy indicator;
            // a faulted call then stops the load, and any other exception falls through.
            try
            {
                string retMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (retMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(retMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) return;
            }
            // Pending deletion entries are discarded before the form is refilled from the
            // reference.
            _obsDeletedEntitiesInfo.Clear();
            // A null result resets the form: the bill object is created or cleared, all six detail
            // collections are replaced with empty ones, and ClearFields clears the controls.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                if (_LgsBillAccountsOne == null)
                {
                    _obsDeletedEntitiesInfo.Clear();
                    _LgsBillAccountsOne = new LgsBillAccounts();

                }
                else Tools.ClearFields(_LgsBillAccountsOne);
                _LgsBillAccountsOne.ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>();
                _LgsBillAccountsOne.ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLdUnld>();
                _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBld_ContainerSpecs>();
                _LgsBillAccountsOne.ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBld_TruckSpecs>();
                _LgsBillAccountsOne.ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBld_PalletSpecs>();
                _LgsBillAccountsOne.ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBld_ItmSpecs>();
                ClearFields();
            }
            else
            {
                if (e.Result.Count() > 0)
                {
                    // The current bill number, date and id are read from the form before the
                    // object is replaced, because the reference supplies content and not the
                    // identity of this bill.
                    string strDgsVehcBlNum = ToolsShare.Nvl(txtLgsBlNum.Text, "");
                    string strDgsVchrDate = ToolsShare.Date_To_Char(dtpLgsBlDate.Text);
                    decimal dgsVehcBlId = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, (decimal)0);
                    // The first returned item becomes the edited bill; any further items are
                    // ignored.
                    _LgsBillAccountsOne = e.Result[0];
                    // The saved id, date and number are written back so the copied data stays
                    // attached to the bill being edited; for example, bill number 15 with id 0
                    // stays number 15 with id 0 after the load.
                    _LgsBillAccountsOne.Lgs_Bl_Id = dgsVehcBlId;
                    _LgsBillAccountsOne.Lgs_Bl_Date = strDgsVchrDate;
                    _LgsBillAccountsOne.Lgs_Bl_Num = strDgsVehcBlNum;
                }
                else
                {
                    // An empty result list leaves an empty bill: either a new object or the
                    // existing one with its fields and detail collections cleared.
                    if (_LgsBillAccountsOne == null)
                    {
                        _LgsBillAccountsOne = new LgsBillAccounts();
                    }
                    else
                    {
                        Tools.ClearFields(_LgsBillAccountsOne);
                        _LgsBillAccountsOne.ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>();
                        _LgsBillAccountsOne.ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLdUnld>();
                        _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBld_ContainerSpecs>();
                        _LgsBillAccountsOne.ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBld_TruckSpecs>();
                        _LgsBillAccountsOne.ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBld_PalletSpecs>();
                        _LgsBillAccountsOne.ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBld_ItmSpecs>();
                    }
                }
            }
            // Each detail row id is set to 0 so the copied rows carry no ids from the source
            // record.
            foreach (LgsBillDAccounts item in _LgsBillAccountsOne.ObsLgsBillDAccounts)
            {
                decimal Lgs_Bld_Id = 0;
                item.Lgs_Bld_Id = Lgs_Bld_Id;
                // The credit voucher date is converted with Char_To_Date, and a null value is
                // first turned into an empty string.
                item.Lgs_Bld_Vchr_Date_Ex_Credit = Tools.Char_To_Date(ToolsShare.Nvl(item.Lgs_Bld_Vchr_Date_Ex_Credit, ""));
            }
            // Container, truck, pallet and item spec rows have their ids cleared in the same way.
            foreach (LgsBld_ContainerSpecs item in _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs)
            {
                decimal Lgs_Bld_Cnt_Sps_Id = 0;
                item.Lgs_Bld_Cnt_Sps_Id = Lgs_Bld_Cnt_Sps_Id;
            }
            foreach (LgsBld_TruckSpecs item in _LgsBillAccountsOne.ObsLgsBld_TruckSpecs)
            {
                decimal Lgs_Bld_Trck_Sps_Id = 0;
                item.Lgs_Bld_Trck_Sps_Id = Lgs_Bld_Trck_Sps_Id;
            }
            foreach (LgsBld_PalletSpecs item in _LgsBillAccountsOne.ObsLgsBld_PalletSpecs)
            {
                decimal Lgs_Bld_Plt_Sps_Id = 0;
                item.Lgs_Bld_Plt_Sps_Id = Lgs_Bld_Plt_Sps_Id;
            }
            foreach (LgsBld_ItmSpecs item in _LgsBillAccountsOne.ObsLgsBld_ItmSpecs)
            {
                decimal Lgs_Bld_Itm_Sps_Id = 0;
                item.Lgs_Bld_Itm_Sps_Id = Lgs_Bld_Itm_Sps_Id;
            }
            // Each load/unload row's position in its collection is written as Lgs_Ld_Unld_Index
            // onto the account rows that share its Lgs_Ld_Unld_Id, so the link survives after the
            // row ids are cleared. For example, with load/unload rows whose ids are 7 and 9, the
            // account rows that have id 9 get index 1.
            int maxIndex = 0;
            foreach (LgsBillsLdUnld item in _LgsBillAccountsOne.ObsLgsBillsLdUnld)
            {
                LgsBillsLdUnld inv2 = item;
                decimal Lgs_Bl_Ld_Unld_Id = 0;
                inv2.Lgs_Bl_Ld_Unld_Id = Lgs_Bl_Ld_Unld_Id;
                foreach (LgsBillDAccounts item2 in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                {
                    // The link check uses Lgs_Ld_Unld_Id, which is not cleared; only
                    // Lgs_Bl_Ld_Unld_Id is set to 0.
                    if (item.Lgs_Ld_Unld_Id == item2.Lgs_Ld_Unld_Id)
                    {
                        item2.Lgs_Ld_Unld_Index = maxIndex;
                    }
                }
                // The index grows by one for every load/unload row, even when no account row
                // matches it, so it always equals the row's position.
                maxIndex++;
            }

            // FillData redraws the form from the merged _LgsBillAccountsOne, and only after that
            // is the busy indicator turned off.
            FillData();
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #endregion
    }
}
