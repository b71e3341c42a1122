/*
 * Handles the item lookups of a collection-process page. Page_Loaded links three scroll viewers to
 * their grids, builds the keyboard tab sequence and focuses the item number box. SearchItem builds
 * a column list and an optional filter, opens a SearchLargeData inside a floating window, and tags
 * it through UserState with the field that asked (plus "#" when a search button launched it).
 * frmSearchOneColumn_Closed reads that tag to copy the chosen row into the header, damage, sp1 or
 * sp2 fields, and then starts a service load, a delete or a unit-packet request.
 * GetUnitPacket_Completed finishes the damage path, and all handlers share
 * _OneClctPrc_Itm_Unit_Stor and _obsClctdPrcItm_UnitStor with the rest of the page class.
 */
using System.Linq;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : System.Windows.Controls.Page
    {
        /// <summary>
        /// Each ConnectScrolls joins a scroll viewer, a grid and a panel: sv1/dg2/sp1, sv2/dg3/sp2
        /// and sv4/dg4/sp4. The instances are kept in fields, so they stay referenced while the
        /// page lives. The tab sequence is built before txtItmNum takes focus.
        /// </summary>
        void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this._ScrollViewConnect1 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg2, this.sp1);
            this._ScrollViewConnect2 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv2, dg3, this.sp2);
            this._ScrollViewConnect4 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv4, dg4, this.sp4);
            this.TabOrder();
            this.txtItmNum.Focus();
        }

        /// <summary>
        /// Registers controls with tabOrder in the order they are visited: header, main item,
        /// damage item, note, grid, buttons, then the sp1, sp2 and sp4 row editors. ScrollWidth and
        /// the starting counter are set after ClearDics and before the first ControlLstAdd.
        /// </summary>
        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96d;
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.cmbVchrType, "");
            this.tabOrder.ControlLstAdd(this.txtClctPrcNum, "");
            this.tabOrder.ControlLstAdd(this.dtpClctPrcDate, "");
            this.tabOrder.ControlLstAdd(this.cmbStorId, "");

            this.tabOrder.ControlLstAdd(this.txtItmNum, "");
            this.tabOrder.ControlLstAdd(this.txtItmNameA, "");
            this.tabOrder.ControlLstAdd(this.txtClctPrcQuantity, "");
            this.tabOrder.ControlLstAdd(this.txtClctExpenses, "");
            this.tabOrder.ControlLstAdd(this.cmbMchnId, "");
            this.tabOrder.ControlLstAdd(this.txtClctPrcNumOfHits, "");

            this.tabOrder.ControlLstAdd(this.cmbStorIdDamage, "");
            this.tabOrder.ControlLstAdd(this.txtItmNumDamage, "");
            this.tabOrder.ControlLstAdd(this.txtItmNameADamage, "");
            this.tabOrder.ControlLstAdd(this.txtClctPrcQuantityDamage, "");

            this.tabOrder.ControlLstAdd(this.cmbStorIdD, "");
            this.tabOrder.ControlLstAdd(this.txtClctPrcNote, "");

            // The grid is registered on its own between the header fields and the command buttons.
            this.tabOrder.ControlLstAdd(this.dg1, "");

            // Each entry tagged "#1" re-adds a control registered earlier: txtClctPrcQuantity,
            // txtClctPrcNum, btnAddRow1, btnAddRow2 and sp4cmbInvEmpId. A new control must
            // therefore be placed deliberately before or after these lines, because the sequence
            // is taken exactly as listed.
            this.tabOrder.ControlLstAdd(this.txtClctPrcQuantity, "#1");
            this.tabOrder.ControlLstAdd(this.btnNew, "");
            this.tabOrder.ControlLstAdd(this.btnEdit, "");
            this.tabOrder.ControlLstAdd(this.btnSave, "");
            this.tabOrder.ControlLstAdd(this.btnCancel, "");
            this.tabOrder.ControlLstAdd(this.btnDelete, "");
            this.tabOrder.ControlLstAdd(this.btnSearch, "");
            this.tabOrder.ControlLstAdd(this.txtClctPrcNum, "#1");
            this.tabOrder.ControlLstAdd(this.btnAddRow1, "");
            this.tabOrder.ControlLstAdd(this.sp1txtItmNum, "");
            this.tabOrder.ControlLstAdd(this.sp1txtItmName, "");
            this.tabOrder.ControlLstAdd(this.sp1cmbUnitId, "");
            this.tabOrder.ControlLstAdd(this.sp1txtClctPrcOutQuantity, "");

            this.tabOrder.ControlLstAdd(this.btnAddRow1, "#1");
            this.tabOrder.ControlLstAdd(this.btnAddRow2, "");
            this.tabOrder.ControlLstAdd(this.sp2txtItmNum, "");
            this.tabOrder.ControlLstAdd(this.sp2txtItmName, "");
            this.tabOrder.ControlLstAdd(this.sp2cmbUnitId, "");
            this.tabOrder.ControlLstAdd(this.sp2txtClctPrcInQuantity, "");

            this.tabOrder.ControlLstAdd(this.btnAddRow2, "#1");
            this.tabOrder.ControlLstAdd(this.sp4cmbInvEmpId, "");
            this.tabOrder.ControlLstAdd(this.sp4txtClctPrcEmpNote, "");

            this.tabOrder.ControlLstAdd(this.btnAddRow4, "");
            this.tabOrder.ControlLstAdd(this.sp4cmbInvEmpId, "#1");
            // The counter is set to 1 before registration and lowered by one once the last control
            // is added.
            this.tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// A single CustomValidation instance is shared by all six controls. Text boxes use
        /// SetValidation with NotNullOnSave, and combo boxes use SetValidationCmb with the Cmb
        /// variant. Of the damage fields, only the quantity and the store combo are registered
        /// here.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation customValidation = new RENVAREX.Silverlight.Controls.CustomValidation();

            this.txtClctPrcNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            this.txtItmNum.SetValidation(customValidation, ValidationType.NotNullOnSave);


            this.txtItmNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);

            this.txtClctPrcQuantityDamage.SetValidation(customValidation, ValidationType.NotNullOnSave);


            cmbStorId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            cmbStorIdDamage.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
        }

        /// <summary>
        /// vType is "Name" or "Num", optionally containing "#". vTxtType selects the field:
        /// TXT_ITM, TXT_ITM_DAMAGE, SP1_ITM or SP2_ITM. One of these pairs must match so that
        /// frmSearch is created before it is hosted below. vIsEmpty and vBtn decide whether the
        /// field's current text is passed to the search as a starting value.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType, string vTxtType, string vBtn)
        {
            bool IsFromSearchButton = false;
            // A "#" anywhere in vType marks a call from a search button. For example, "Num#"
            // becomes "Num" with IsFromSearchButton true, and the flag is carried to the Closed
            // handler by appending "#" to UserState.
            if (vType.Contains("#"))
            {
                IsFromSearchButton = true;
                vType = vType.Replace("#", "");
            }
            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> lstSearchColumnInfo = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // ITM_ID and UNIT_ID get zero width and no header. They are still listed because the
            // Closed handler reads both from ReValueDic.
            lstSearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_ID", ColWidth = 0 });
            
            lstSearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            // ColNameE supplies ITM_NAME_E, which the sp1 and sp2 branches of the Closed handler
            // show when the language is not Arabic.
            lstSearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            RENVAREX.Silverlight.Controls.FloatingWindow1 floatWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            string strWhere = "";
            // For the sp1 and sp2 row editors, the search is limited to items already in
            // _obsClctdPrcItm_UnitStor. For example, Itm_Id values 5, 7 and 9 give " itm_id in
            // (5,7,9)". A null Itm_Id is added as an empty string through Nvl.
            if (vTxtType.ToUpper()=="SP1_ITM".ToUpper() || vTxtType.ToUpper()=="SP2_ITM".ToUpper())
            {
                string strWhereItmId = "";
                foreach (RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor ci1 in this._obsClctdPrcItm_UnitStor)
                {
                    // A comma is written before every element except one that Equals the first
                    // element, so the list has no leading comma.
                    if (!ci1.Equals(this._obsClctdPrcItm_UnitStor[0]))
                    {
                        strWhereItmId += ",";
                    }
                    strWhereItmId += ToolsShare.Nvl(ci1.Itm_Id, "");
                }
                strWhere += string.Format(" itm_id in ({0})", strWhereItmId);
            }
            // This chain is separate from the filter block above. strWhere is still empty when a
            // TXT branch appends to it.
            if ((vTxtType.ToUpper() == "TXT_ITM")  || (vTxtType.ToUpper() == "TXT_ITM_DAMAGE"))
            {
                if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                {
                    // Only the main item search is filtered, to sub items flagged as collecting
                    // items. The damage search runs with an empty filter over all items.
                    strWhere += string.Format("   (ITM_MAIN_FLAG={0}) AND  (ITM_COLLECTING_ITEM = 1 ) ", (byte)RENVAREXConstant.ItmMainFlag.IsSub);
                }
                // In "Name" mode, the name column is made searchable as text. In "Num" mode below,
                // the number column is made searchable as a number. The other columns stay
                // display-only.
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    RENVAREX.Entities.OtherEntities.SearchColumnInfo scIfo = lstSearchColumnInfo.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                    if (scIfo != null)
                    {
                        scIfo.IsSerchable = true;
                        scIfo.SearchMode = SearchMode.Text;
                    }

                    frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", lstSearchColumnInfo, strWhere);
                    // The current text is passed as the starting search value only when the field
                    // is not empty, the call did not come from a search button, and vBtn is not
                    // "btn" in any casing.
                    if (!vIsEmpty && !IsFromSearchButton && vBtn.ToUpper()!="btn".ToUpper())
                    {
                        if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                        {
                            frmSearch.SearchValue = this.txtItmNameA.Text.Trim();
                        }
                        else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                        {
                            frmSearch.SearchValue = this.txtItmNameADamage.Text.Trim();
                        }
                    }
                    // After closing, focus goes to the name box in both Name and Num modes.
                    if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                    {
                        frmSearch.FocusedControlAfterClosed = this.txtItmNameA;
                    }
                    else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                    {
                        frmSearch.FocusedControlAfterClosed = this.txtItmNameADamage;
                    }
                }
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    RENVAREX.Entities.OtherEntities.SearchColumnInfo scIfo = lstSearchColumnInfo.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
                    if (scIfo != null)
                    {
                        scIfo.IsSerchable = true;
                        scIfo.SearchMode = SearchMode.Number;
                    }
                    frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", lstSearchColumnInfo, strWhere);
                    if (!vIsEmpty && !IsFromSearchButton && vBtn.ToUpper() != "btn".ToUpper())
                    {
                        if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                        {
                            frmSearch.SearchValue = this.txtItmNum.Text.Trim();
                        }
                        else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                        {
                            frmSearch.SearchValue = this.txtItmNumDamage.Text.Trim();
                        }
                    }
                    // The Num lookup also returns focus to the name box, not to the number box,
                    // for both the main and the damage item.
                    if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                    {
                        frmSearch.FocusedControlAfterClosed = this.txtItmNameA;
                    }
                    else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                    {
                        frmSearch.FocusedControlAfterClosed = this.txtItmNameADamage;
                    }
                }
            }
            else if (vTxtType.ToUpper() == "SP1_ITM")
            {
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    RENVAREX.Entities.OtherEntities.SearchColumnInfo scIfo = lstSearchColumnInfo.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                    if (scIfo != null)
                    {
                        scIfo.IsSerchable = true;
                        scIfo.SearchMode = SearchMode.Text;
                    }

                    frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", lstSearchColumnInfo, strWhere);
                    // In the row editors, only vIsEmpty governs the starting value. The
                    // search-button flag and vBtn are not consulted here.
                    if (!vIsEmpty)
                    {
                        frmSearch.SearchValue = this.sp1txtItmName.Text.Trim();
                    }
                    frmSearch.FocusedControlAfterClosed = this.sp1txtItmName;
                }
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    RENVAREX.Entities.OtherEntities.SearchColumnInfo scIfo = lstSearchColumnInfo.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
                    if (scIfo != null)
                    {
                        scIfo.IsSerchable = true;
                        scIfo.SearchMode = SearchMode.Number;
                    }
                    frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", lstSearchColumnInfo, strWhere);
                    if (!vIsEmpty)
                    {
                        frmSearch.SearchValue = this.sp1txtItmNum.Text.Trim();
                    }
                    // Both modes hand focus back to sp1txtItmName. The Closed handler then moves
                    // it on to the out-quantity box when a row is chosen.
                    frmSearch.FocusedControlAfterClosed = this.sp1txtItmName;
                }
            }
            else if (vTxtType.ToUpper() == "SP2_ITM")
            {
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    RENVAREX.Entities.OtherEntities.SearchColumnInfo scIfo = lstSearchColumnInfo.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                    if (scIfo != null)
                    {
                        scIfo.IsSerchable = true;
                        scIfo.SearchMode = SearchMode.Text;
                    }
                    frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", lstSearchColumnInfo, strWhere);
                    if (!vIsEmpty)
                    {
                        frmSearch.SearchValue = this.sp2txtItmName.Text.Trim();
                    }
                    frmSearch.FocusedControlAfterClosed = this.sp2txtItmName;
                }
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    RENVAREX.Entities.OtherEntities.SearchColumnInfo scIfo = lstSearchColumnInfo.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
                    if (scIfo != null)
                    {
                        scIfo.IsSerchable = true;
                        scIfo.SearchMode = SearchMode.Number;
                    }
                    frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", lstSearchColumnInfo, strWhere);
                    if (!vIsEmpty)
                    {
                        frmSearch.SearchValue = this.sp2txtItmNum.Text.Trim();
                    }
                    frmSearch.FocusedControlAfterClosed = this.sp2txtItmName;
                }
            }
            // The search control is placed inside an 800 by 400 floating window, and the window is
            // registered with FloatingWinHst.
            frmSearch.FloatingWindowHosted = floatWin;
            floatWin.rootGrid.Children.Add(frmSearch);
            floatWin.Width = 800;
            floatWin.Height = 400;
            this.FloatingWinHst.Add(floatWin);
            System.String m_Lang = "Window ";
            floatWin.Title = m_Lang;
            // Every search opened here reports back through frmSearchOneColumn_Closed. Subscribing
            // before showing ensures the handler is attached when the result arrives.
            frmSearch.Closed += new System.EventHandler(frmSearchOneColumn_Closed);
            // UserState keeps vTxtType's original casing. The Closed handler compares it
            // case-sensitively against upper-case names, so callers pass those names in upper
            // case.
            frmSearch.UserState = vTxtType;
            if (IsFromSearchButton)
            {
                frmSearch.UserState += "#";
            }
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Dispatches on the UserState that SearchItem set. The cast to SearchBasic gives access to
        /// UserState, DialogResult and ReValueDic, whose keys are the column names listed in
        /// SearchItem.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // The search-button marker is stripped so the comparisons below see the bare field
            // name. For example, "TXT_ITM#" becomes "TXT_ITM".
            if (ToolsShare.Nvl(frmSearch.UserState, "").Contains("#"))
            {
                frmSearch.UserState = ToolsShare.Nvl(frmSearch.UserState, "").Replace("#", "");
            }
         
            // Only a confirmed selection changes anything. Otherwise all fields and the current
            // entity stay as they were.
            if (frmSearch.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSearch.UserState, "") == "TXT_ITM")
                {
                    // A Clct_Prc_Id of zero, or null through Nvl, means the current process has no
                    // stored id. The new item can then be taken directly, without deleting
                    // anything.
                    if (ToolsShare.Nvl(this._OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m) == 0m)
                    {
                        this.txtItmNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                        this.txtItmNameA.Text= ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                        // A fresh entity replaces the previous one, so values set on the old
                        // instance, such as the damage fields, are not copied across.
                        this._OneClctPrc_Itm_Unit_Stor = new RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor();
                        this._OneClctPrc_Itm_Unit_Stor.Itm_Main_Id = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0m);
                        this._OneClctPrc_Itm_Unit_Stor.Itm_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                        this._OneClctPrc_Itm_Unit_Stor.Itm_Num = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                        this._OneClctPrc_Itm_Unit_Stor.Unit_Id = ToolsShare.Nvl(frmSearch.ReValueDic["UNIT_ID"], 0m);
                        
                        RENVAREX.Silverlight.InvItemCollectionsProcessService.svcItemCollectionsProcessClient svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
                        //(if user change item then the collect must he loaded
                        svc.GetInvItemCollectionsFromItmMainIdCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemCollectionsProcessService.GetInvItemCollectionsFromItmMainIdCompletedEventArgs>(this.GetInvItemCollectionsFromItmMainId_Completed);
                        // The item's collection data is requested with the "LOAD" tag and handled
                        // by GetInvItemCollectionsFromItmMainId_Completed.
                        svc.GetInvItemCollectionsFromItmMainIdAsync(ToolsShare.Nvl(this._OneClctPrc_Itm_Unit_Stor.Itm_Main_Id, 0m), "LOAD");
                    }
                    else
                    {
                        // The process already has an id, so switching the main item asks for
                        // confirmation before the stored process is deleted.
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();

                        messageBox.Closed += delegate(object sender1, System.EventArgs e1)
                        {
                            // Only a true dialog result proceeds. Any other answer leaves the
                            // item, entity and delete list untouched.
                            if (messageBox.DialogResult == true)
                            {
                                // The list is cleared first, so the request carries exactly these
                                // two entries, both keyed by Clct_Prc_Id.
                                this._obsDeletedEntitiesInfo.Clear();
                                RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfoItem = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                deletedEntityInfoItem.EntityName = "InvItemCollectionsProcessDAll";
                                deletedEntityInfoItem.ColumnName = "Clct_Prc_Id";
                                // The id is read here, before the entity is replaced below.
                                // Reversing the order would take it from the new, empty instance.
                                deletedEntityInfoItem.ColumnData = ToolsShare.Nvl(this._OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m);
                                this._obsDeletedEntitiesInfo.Add(deletedEntityInfoItem);
                                RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfoItemSp4 = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                deletedEntityInfoItemSp4.EntityName = "InvItemCollectionsProcess";
                                deletedEntityInfoItemSp4.ColumnName = "Clct_Prc_Id";
                                deletedEntityInfoItemSp4.ColumnData = ToolsShare.Nvl(this._OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m);
                                this._obsDeletedEntitiesInfo.Add(deletedEntityInfoItemSp4);

                                // After queuing the deletes, the new item is taken over in the
                                // same way as the unsaved path above.
                                this.txtItmNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                                this.txtItmNameA.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                                this._OneClctPrc_Itm_Unit_Stor = new RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor();
                                this._OneClctPrc_Itm_Unit_Stor.Itm_Main_Id = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0m);
                                this._OneClctPrc_Itm_Unit_Stor.Itm_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                                this._OneClctPrc_Itm_Unit_Stor.Itm_Num = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                                this._OneClctPrc_Itm_Unit_Stor.Unit_Id = ToolsShare.Nvl(frmSearch.ReValueDic["UNIT_ID"], 0m);

                                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                                MybusyIndicator.IsBusy = true;

                                RENVAREX.Silverlight.InvItemCollectionsProcessService.svcItemCollectionsProcessClient svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();

                                svc.DeleteCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemCollectionsProcessService.DeleteCompletedEventArgs>(this.Delete_Completed);
                                // The delete is tagged "TXT_ITM" for Delete_Completed. The busy
                                // indicator was raised just before this call.
                                svc.DeleteAsync(this._obsDeletedEntitiesInfo, "TXT_ITM");
                            }
                        };
                        // YesNoCancel is shown. The closure above runs when the box closes and
                        // captures both frmSearch and messageBox.
                        messageBox.Show(HITMessages.Alert, HITMessages.DeleteSurePrcClt, Buttons.YesNoCancel);
                    }
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "") == "TXT_ITM_DAMAGE")
                {
                    // Unlike the main item, the damage item is written into the existing entity,
                    // so its main-item data and Clct_Prc_Id are kept.
                    this.txtItmNumDamage.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                    this.txtItmNameADamage.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                    this.cmbUnitIdDamage.SelectedValue = ToolsShare.Nvl(frmSearch.ReValueDic["UNIT_ID"], 0m);
                    this._OneClctPrc_Itm_Unit_Stor.Itm_Main_Id_Damage = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0m);
                    this._OneClctPrc_Itm_Unit_Stor.Itm_Name_A_Damage = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                    this._OneClctPrc_Itm_Unit_Stor.Itm_Num_Damage = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                    this._OneClctPrc_Itm_Unit_Stor.Unit_Id_Damage = ToolsShare.Nvl(frmSearch.ReValueDic["UNIT_ID"], 0m);

                    RENVAREX.Silverlight.InvItemCollectionsService.svcItemCollectionsClient svcItemCollectionsClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvItemCollectionsService.svcItemCollectionsClient>();
                    svcItemCollectionsClient.GetUnitPacketCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemCollectionsService.GetUnitPacketCompletedEventArgs>(this.GetUnitPacket_Completed);
                    // The unit argument is read back from cmbUnitIdDamage right after it was set.
                    // The "TXT_ITM_DAMAGE" tag routes the reply to GetUnitPacket_Completed.
                    svcItemCollectionsClient.GetUnitPacketAsync(ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0m), ToolsShare.Nvl(this.cmbUnitIdDamage.SelectedValue, 0m), "TXT_ITM_DAMAGE");
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "") == "SP1_ITM")
                {
                    // _ItmOutId records the chosen sp1 item. The visible name follows _Lng: Arabic
                    // uses ITM_NAME_A, and any other language uses ITM_NAME_E.
                    this._ItmOutId = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0m);
                    this.sp1txtItmNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");

                    if (this._Lng == RENVAREXLaneguage.Arabic)
                    {
                        this.sp1txtItmName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                    }
                    else
                    {
                        this.sp1txtItmName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_E"], "");
                    }
                    this.sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(frmSearch.ReValueDic["UNIT_ID"], 0m);
                    // The unit from the search is overridden by any row in
                    // _obsClctdPrcItm_UnitStor whose Itm_Num equals the trimmed number. If several
                    // rows match, the last one sets the unit and packet size. The packet size is
                    // formatted with DigitFormat, and a null becomes 0.
                    foreach (RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor ci1 in this._obsClctdPrcItm_UnitStor)
                    {
                        if (ci1.Itm_Num == this.sp1txtItmNum.Text.Trim())
                        {

                            this.sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(ci1.Unit_Id, 0m);
                            this.sp1txtUnitPacket.Text = ToolsShare.Nvl(ci1.Unit_Packet, 0d).ToString(CommonValues.DigitFormat);
                        }
                    }
                    // The busy indicator is cleared, and focus moves to the quantity box, which is
                    // the next input for the row.
                    MybusyIndicator.IsBusy = false;
                    this.sp1txtClctPrcOutQuantity.Focus();
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "") == "SP2_ITM")
                {
                    // Mirrors the SP1 branch into the sp2 controls, recording the item in _ItmInId
                    // and moving focus to the in-quantity box.
                    this._ItmInId = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0m);
                    this.sp2txtItmNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                    if (this._Lng == RENVAREXLaneguage.Arabic)
                    {
                        this.sp2txtItmName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_A"], "");
                    }
                    else
                    {
                        this.sp2txtItmName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NAME_E"], "");
                    }
                    this.sp2cmbUnitId.SelectedValue = ToolsShare.Nvl(frmSearch.ReValueDic["UNIT_ID"], 0m);
                    foreach (RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor ci1 in this._obsClctdPrcItm_UnitStor)
                    {
                        if (ci1.Itm_Num == this.sp2txtItmNum.Text.Trim())
                        {
                            this.sp2cmbUnitId.SelectedValue = ToolsShare.Nvl(ci1.Unit_Id, 0m);
                            this.sp2txtUnitPacket.Text = ToolsShare.Nvl(ci1.Unit_Packet, 0d).ToString(CommonValues.DigitFormat);
                        }
                    }
                    MybusyIndicator.IsBusy = false;
                    this.sp2txtClctPrcInQuantity.Focus();
                }
            }  
        }

        /// <summary>
        /// Completes the GetUnitPacketAsync request started by the damage path of
        /// frmSearchOneColumn_Closed.
        /// </summary>
        private void GetUnitPacket_Completed(object sender, RENVAREX.Silverlight.InvItemCollectionsService.GetUnitPacketCompletedEventArgs e)
        {
            // On a service error, a message is shown and processing stops. If reading the result
            // throws, the indicator is cleared and processing stops as well.
            try
            {
                System.String m_ErrCode = Tools.IsErrorEntity(e.Result);
                if (m_ErrCode != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(m_ErrCode);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Only the "TXT_ITM_DAMAGE" tag is handled. A null result is shown as 0 in
            // DigitFormat.
            if (ToolsShare.Nvl(e.UserState, "") == "TXT_ITM_DAMAGE")
            {
                this.txtUnitPacketDamage.Text = ToolsShare.Nvl(e.Result, 0d).ToString(CommonValues.DigitFormat);
                // The stored packet size is read back from the text box rather than from e.Result,
                // so the entity holds the value as it was displayed.
                this._OneClctPrc_Itm_Unit_Stor.Unit_Packet_Damage = ToolsShare.Nvl(this.txtUnitPacketDamage.Text, 0d);
                // Focus returns to the damage name box with its text selected, ready for the next
                // entry.
                this.txtItmNameADamage.Focus();
                this.txtItmNameADamage.SelectAll();
            }
        }
    }
}
