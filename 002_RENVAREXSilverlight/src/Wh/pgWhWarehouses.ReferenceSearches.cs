/*
 * Handles what comes back from two search windows on the warehouses page and checks the quantities
 * typed for a detail line. When the header search closes, frmSearchWHNum_Closed builds a new
 * _WhWarehouses_Acc from the returned columns, sets date fields for whichever date pickers are
 * visible, and passes the entity to FillData; for voucher types 97 and 98 it also asks the service
 * for the detail rows. SearchWhd opens a detail search limited to the chosen header's WH_ID, and
 * frmSearchWhd_Closed fills _WhWarehousesD_Stord_Itm_Unt and the _WhWhd_Quantity totals. The
 * quantity LostFocus handlers later check user entries against those totals. All handlers share
 * _TextChangedFlag, which lets a LostFocus act only after the text has changed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using RENVAREX.Silverlight.WhWarehousesService;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using System.ComponentModel.DataAnnotations;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhWarehouses : Page
    {

        #region Search

        /// <summary>
        /// Runs when the header search window closes. The upper-cased UserState selects the branch:
        /// "WAIVER" and "DEPOSIT" are the states that SearchWhNum callers in this file pass. A
        /// confirmed pick rebuilds the header from ReValueDic. A cancelled pick clears the form. In
        /// the 97/98 branch the busy indicator and focus are not touched here.
        /// </summary>
        private void frmSearchWHNum_Closed(object sender, EventArgs e)
        {
            // The handler expects a SearchBasic sender, because the cast gives null for anything
            // else and the next line reads DialogResult.
            var frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                // A fresh entity on each pick keeps fields from an earlier pick from carrying
                // over. Fields not set below keep the entity's own defaults.
                _WhWarehouses_Acc = new Entities.OtherEntities.WhWarehouses_Acc();
                // Only the WAIVER and DEPOSIT states read Wh_Id_Ref and _WhTonFlagOld. Any other
                // state leaves Wh_Id_Ref at its default and keeps the previous _WhTonFlagOld.
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "WAIVER")
                {
                    _WhWarehouses_Acc.Wh_Id_Ref = ToolsShare.Nvl(frm.ReValueDic["WH_ID"], decimal.Zero);
                    // _WhTonFlagOld holds the ton flag of the referenced record.
                    // frmSearchWhd_Closed compares it with _WhTonFlag to decide whether a detail
                    // weight must be scaled.
                    _WhTonFlagOld = ToolsShare.Nvl(frm.ReValueDic["WH_TON_FLAG"], 0);
                    _WhWarehouses_Acc.Wh_Waiver_Num = ToolsShare.Nvl(frm.ReValueDic["WH_WAIVER_NUM"], "");
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "DEPOSIT")
                {
                    _WhWarehouses_Acc.Wh_Id_Ref = ToolsShare.Nvl(frm.ReValueDic["WH_ID"], decimal.Zero);
                    _WhTonFlagOld = ToolsShare.Nvl(frm.ReValueDic["WH_TON_FLAG"], 0);
                    _WhWarehouses_Acc.Wh_Deposit_Num = ToolsShare.Nvl(frm.ReValueDic["WH_DEPOSIT_NUM"], "");
                }
                // _WhTonFlag comes from the same key as _WhTonFlagOld in the two branches above.
                // Weights are converted later only if the two values differ by the time a detail
                // line is picked.
                _WhTonFlag = ToolsShare.Nvl(frm.ReValueDic["WH_TON_FLAG"], 0);
                _WhWarehouses_Acc.Wh_Ton_Flag = ToolsShare.Nvl(frm.ReValueDic["WH_TON_FLAG"], 0);
                _WhWarehouses_Acc.Wh_Value_Of_Goods_Max = ToolsShare.Nvl(frm.ReValueDic["WH_VALUE_OF_GOODS_MAX"], 0d);
                _WhWarehouses_Acc.Stor_Id = ToolsShare.Nvl(frm.ReValueDic["STOR_ID"], decimal.Zero);
                _WhWarehouses_Acc.Wh_Price = ToolsShare.Nvl(frm.ReValueDic["WH_PRICE"], 0d);
                _WhWarehouses_Acc.Com_Id_Clclate = ToolsShare.Nvl(frm.ReValueDic["COM_ID_CLCLATE"], decimal.Zero);
                _WhWarehouses_Acc.Wh_Factor = ToolsShare.Nvl(frm.ReValueDic["WH_FACTOR"], 0d);
                _WhWarehouses_Acc.Wh_Minimum_Insur = ToolsShare.Nvl(frm.ReValueDic["WH_MINIMUM_INSUR"], 0d);
                _WhWarehouses_Acc.Wh_Minimum_Fees = ToolsShare.Nvl(frm.ReValueDic["WH_MINIMUM_FEES"], 0d);
                // The returned output date is kept in the page field _WhOutputDate and is not
                // copied to the entity. The entity's Wh_Output_Date is set to today further down.
                _WhOutputDate = ToolsShare.Nvl(frm.ReValueDic["WH_CALCULATE_OUTPUT_DATE"], "");
                _WhWarehouses_Acc.Wh_Calculate_By_Month_Flag = ToolsShare.Nvl(frm.ReValueDic["WH_CALCULATE_BY_MONTH_FLAG"], 0);
                // The calculation deposit date is read only when its picker is shown. If the
                // returned value tests as zero, the record's WH_DEPOSIT_DATE is used instead, so
                // that date becomes the start of the stored-days span.
                if (dtpWhCalculateDepositDate.Visibility == Visibility.Visible)
                {
                    _CalculateDate = ToolsShare.Nvl(frm.ReValueDic["WH_CALCULATE_DEPOSIT_DATE"], "");
                    // The returned string is tested through the decimal form of Nvl against zero.
                    // An empty or zero result takes the fallback branch.
                    if (ToolsShare.Nvl(_CalculateDate, decimal.Zero) == decimal.Zero)
                    {
                        // Slashes are removed so that a value shaped like yyyy/MM/dd is stored as
                        // yyyyMMdd. This matches the format the deposit and output dates use
                        // below.
                        _CalculateDate = ToolsShare.Nvl(frm.ReValueDic["WH_DEPOSIT_DATE"], "").Replace("/", "");
                        _WhWarehouses_Acc.Wh_Calculate_Deposit_Date = ToolsShare.Nvl(_CalculateDate, "");
                    }
                    else
                        _WhWarehouses_Acc.Wh_Calculate_Deposit_Date = ToolsShare.Nvl(_CalculateDate, "");
                }
                // When the record has no usable deposit date, today's date in yyyyMMdd is used so
                // the visible picker still gets a value.
                if (dtpWhDepositDate.Visibility == Visibility.Visible)
                {
                    string _DepositDate = ToolsShare.Nvl(frm.ReValueDic["WH_DEPOSIT_DATE"], "").Replace("/", "");
                    if (ToolsShare.Nvl(_DepositDate, decimal.Zero) == decimal.Zero)
                        _WhWarehouses_Acc.Wh_Deposit_Date = DateTime.Today.Date.ToString("yyyyMMdd");
                    else
                        _WhWarehouses_Acc.Wh_Deposit_Date = ToolsShare.Nvl(_DepositDate, "");
                }
                // The output date is always today while its picker is visible, whatever the search
                // returned.
                if (dtpWhOutputDate.Visibility == Visibility.Visible)
                    _WhWarehouses_Acc.Wh_Output_Date = DateTime.Today.Date.ToString("yyyyMMdd");
                _WhWarehouses_Acc.Wh_Bol = ToolsShare.Nvl(frm.ReValueDic["WH_BOL"], "");
                // The warehouse number comes from the text box on the page, not from the search
                // result.
                _WhWarehouses_Acc.Wh_Num = ToolsShare.Nvl(txtWhNum.Text, "");
                _WhWarehouses_Acc.Acc_Id = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], decimal.Zero);
                // A zero account id clears the account number and name, so no name from the
                // dictionary is shown without an account.
                if (ToolsShare.Nvl(_WhWarehouses_Acc.Acc_Id, decimal.Zero) == decimal.Zero)
                {
                    _WhWarehouses_Acc.Acc_Num = "";
                    _WhWarehouses_Acc.Acc_Name_A = "";
                }
                else
                {
                    _WhWarehouses_Acc.Acc_Num = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    _WhWarehouses_Acc.Acc_Name_A = ToolsShare.Nvl(frm.ReValueDic["ACC_NAME_A"], "");
                }
                _WhWarehouses_Acc.Wh_Insur_Per1 = ToolsShare.Nvl(frm.ReValueDic["WH_INSUR_PER1"], 0d);
                _WhWarehouses_Acc.Wh_Insur_Per2 = ToolsShare.Nvl(frm.ReValueDic["WH_INSUR_PER2"], 0d);
                _WhWarehouses_Acc.Wh_Insur_Per3 = ToolsShare.Nvl(frm.ReValueDic["WH_INSUR_PER3"], 0d);
                _WhWarehouses_Acc.Wh_Enter_By = ToolsShare.Nvl(frm.ReValueDic["WH_ENTER_BY"], "");
                _WhWarehouses_Acc.Com_Id_Store_Type = ToolsShare.Nvl(frm.ReValueDic["COM_ID_STORE_TYPE"], decimal.Zero);
                _WhWarehouses_Acc.Wh_Describe_Goods = ToolsShare.Nvl(frm.ReValueDic["WH_DESCRIBE_GOODS"], "");
                _WhWarehouses_Acc.Wh_Note = ToolsShare.Nvl(frm.ReValueDic["WH_NOTE"], "");
                _WhWarehouses_Acc.Wh_Fees = ToolsShare.Nvl(frm.ReValueDic["WH_FEES"], 0d);
                _WhWarehouses_Acc.Wh_Total_Packages = ToolsShare.Nvl(frm.ReValueDic["WH_TOTAL_PACKAGES"], 0d);
                _WhWarehouses_Acc.Wh_Total_Insur = ToolsShare.Nvl(frm.ReValueDic["WH_TOTAL_INSUR"], 0d);
                // These four fields are always reset to zero or empty, whatever the picked record
                // holds.
                _WhWarehouses_Acc.Clr_Id = 0;
                _WhWarehouses_Acc.Rsnt_Id = 0;
                _WhWarehouses_Acc.Clr_Name_A = "";
                _WhWarehouses_Acc.Rsnt_Name_A = "";
                _WhWarehouses_Acc.Wh_Cstm_Decrn = ToolsShare.Nvl(frm.ReValueDic["WH_CSTM_DECRN"], "");
                _WhWarehouses_Acc.Wh_Fz_Num = ToolsShare.Nvl(frm.ReValueDic["WH_FZ_NUM"], "");
                // The voucher type comes from the page field _VcherTypeId, not from the search.
                _WhWarehouses_Acc.Vchr_Type_Id = ToolsShare.Nvl(_VcherTypeId, decimal.Zero);
                // For voucher types 92, 93, 97 and 98, stored days come from output date minus the
                // calculation deposit date, using whole days only. The span is zero if either
                // picker has no selected date.
                if (ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 93 || ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 92 || 
                    ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 97 || ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 98)
                {
                    // Subtracting two nullable DateTime values gives a nullable TimeSpan, which ??
                    // turns into zero. The span can be negative: an output date 3 days before the
                    // calculation date stores -3.
                    TimeSpan _TimspanStoredDays = (dtpWhOutputDate.SelectedDate - dtpWhCalculateDepositDate.SelectedDate) ?? TimeSpan.Zero;
                    _WhWarehouses_Acc.Wh_Stored_Days = ToolsShare.Nvl(_TimspanStoredDays.Days, 0);
                }
                // FillData receives the finished header before any detail request is sent, so the
                // header fields are set even when the service call follows.
                FillData(_WhWarehouses_Acc);
                // Only voucher types 97 and 98 load the referenced header's detail rows. Types 92
                // and 93 get stored days but no detail load.
                if (ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 97 || ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 98)
                {
                    // The detail rows come back asynchronously through
                    // GetWhWhWarehousesD_Stord_Itm_UntFromWhId_Completed, keyed by the voucher
                    // type and the referenced header id.
                    svcWhWarehousesClient _svcWhWarehousesClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcWhWarehousesClient>();
                    _svcWhWarehousesClient.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted += new EventHandler<GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedEventArgs>(GetWhWhWarehousesD_Stord_Itm_UntFromWhId_Completed);
                    _svcWhWarehousesClient.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdAsync(0, ToolsShare.Nvl(_WhWarehouses_Acc.Vchr_Type_Id, decimal.Zero)
                        , ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id_Ref, decimal.Zero));
                }
                else
                {
                    // On this path nothing more is loaded, so the busy indicator is switched off
                    // and input moves to the calculation combo.
                    MybusyIndicator.IsBusy = false;
                    cmbComIdClclate.Focus();
                }
            }
            else
            {
                // A cancelled search hands an empty entity to FillData, which clears the header
                // fields.
                _WhWarehouses_Acc = new Entities.OtherEntities.WhWarehouses_Acc();
                FillData(_WhWarehouses_Acc);
                MybusyIndicator.IsBusy = false;
                cmbComIdClclate.Focus();
            }
        }

        /// <summary>
        /// Opens the detail-line search for the current header. A type of "NUM" or "NAME" chooses
        /// which item column is searchable and which text box seeds the search value. Any other
        /// type adds neither item column and sets no search value. The window's close is handled by
        /// frmSearchWhd_Closed.
        /// </summary>
        private void SearchWhd(string type)
        {
            List<Entities.OtherEntities.SearchColumnInfo> _SearchColumns = new List<Entities.OtherEntities.SearchColumnInfo>();
            // Zero-width columns stay hidden in the grid. frmSearchWhd_Closed still reads these
            // ids from ReValueDic by name.
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_ID1", ColWidth = 0 });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_ID2", ColWidth = 0 });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "STORD_ID", ColWidth = 0 });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_ID", ColWidth = 0 });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_ID", ColWidth = 0 });
            // The NUM and NAME column sets differ only in which item column is marked IsSerchable.
            if (ToolsShare.Nvl(type, "").ToUpper() == "NUM")
            {
                _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100,IsSerchable=true });
                _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 100 });
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "NAME")
            {
                _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 100, IsSerchable = true });
            }
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_DESCRIPTION", ColHeaderA = "الوصف", ColHeaderE = "DESCRIPTION", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_EXPIRATION_DATE", ColHeaderA = "تاريخ الانتهاء", ColHeaderE = "Expiration Date", ColWidth = 100, SearchMode = SearchMode.Date });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_NAME_A1", ColHeaderA = "الوحدة1", ColHeaderE = "UNIT1", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_PACKAGE1", ColHeaderA = "تعبئتها1", ColHeaderE = "PACKAGE1", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_NAME_A2", ColHeaderA = "الوحدة2", ColHeaderE = "UNIT1", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_WEIGHT", ColHeaderA = "وزن الطرد", ColHeaderE = "WEIGHT", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_LENGTH", ColHeaderA = "طول الطرد", ColHeaderE = "LENGTH", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_WIDTH", ColHeaderA = "عرض الطرد", ColHeaderE = "WIDTH", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_HIGHT", ColHeaderA = "ارتفاع الطرد", ColHeaderE = "HIGHT", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "STORD_NAME_A", ColHeaderA = "مكان التخزين", ColHeaderE = "TORD", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_QUANTITY", ColHeaderA = "مجموع الإدخال", ColHeaderE = "TORD", ColWidth = 100, });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_OUT_Q_QTY", ColHeaderA = "مجموع الإخراج", ColHeaderE = "TORD", ColWidth = 100,ColFormat=CommonValues.DigitFormat });
            _SearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "WHD_TOTAL_QUANTITY", ColHeaderA = "الكمية المتبقية", ColHeaderE = "TORD", ColWidth = 100, ColFormat = CommonValues.DigitFormat });
            // The filter is an AND fragment added to the search window's query. For example, a
            // Wh_Id_Ref of 15 gives " AND WH_ID =15 ", and with no header chosen it filters on
            // WH_ID = 0.
            string _StrSql = string.Format(" AND WH_ID ={0} ", ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id_Ref, decimal.Zero));
            FloatingWindow1 _ChildWindow = new FloatingWindow1();
            SearchLargeData frm = null;
            // The window searches WH_WAREHOUSES_D keyed by WHD_ID and uses the column list built
            // above.
            frm = new SearchLargeData("WH", "WH_WAREHOUSES_D", "WHD_ID", _SearchColumns, _StrSql);
            if (ToolsShare.Nvl(type, "").ToUpper() == "NUM")
                frm.SearchValue = sp1txtItmNum.Text.Trim();
            else if (ToolsShare.Nvl(type, "").ToUpper() == "NAME")
                frm.SearchValue = sp1txtItmNameA.Text.Trim();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator is switched on here and switched off in frmSearchWhd_Closed on
            // both outcomes.
            MybusyIndicator.IsBusy = true;
            frm.FloatingWindowHosted = _ChildWindow;
            _ChildWindow.rootGrid.Children.Add(frm);
            _ChildWindow.Width = 650;
            _ChildWindow.Height = 400;
            // The window is registered with FloatingWinHst before it is shown.
            FloatingWinHst.Add(_ChildWindow);
            string _Title = "Window ";
            _ChildWindow.Title = _Title;
            // The type is passed on as UserState. frmSearchWhd_Closed does not read it.
            frm.UserState = ToolsShare.Nvl(type, "");
            frm.Closed += new EventHandler(frmSearchWhd_Closed);
            _ChildWindow.Show();
        }

        /// <summary>
        /// Runs when the detail search closes and always starts a new detail entity. A confirmed
        /// pick fills that entity, converts the weight if needed, and sets the stock totals in base
        /// units. A cancel resets _WhWhd_Quantity instead. In both cases FillSp1 gets the entity,
        /// so a cancel clears the detail inputs.
        /// </summary>
        private void frmSearchWhd_Closed(object sender, EventArgs e)
        {
            var frm = sender as SearchBasic;
            _WhWarehousesD_Stord_Itm_Unt = new Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt();
            if (frm.DialogResult == true )
            {
                _WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref = ToolsShare.Nvl(frm.ReValueDic["WHD_ID"], decimal.Zero);
                _WhWarehousesD_Stord_Itm_Unt.Itm_Name_A = ToolsShare.Nvl(frm.ReValueDic["ITM_NAME_A"], "");
                _WhWarehousesD_Stord_Itm_Unt.Itm_Num = ToolsShare.Nvl(frm.ReValueDic["ITM_NUM"], "");
                _WhWarehousesD_Stord_Itm_Unt.Itm_Id = ToolsShare.Nvl(frm.ReValueDic["ITM_ID"], decimal.Zero);
                _WhWarehousesD_Stord_Itm_Unt.Unit_Id1 = ToolsShare.Nvl(frm.ReValueDic["UNIT_ID1"], decimal.Zero);
                _WhWarehousesD_Stord_Itm_Unt.Whd_Package1 = ToolsShare.Nvl(frm.ReValueDic["WHD_PACKAGE1"],0);
                _WhWarehousesD_Stord_Itm_Unt.Unit_Id2 = ToolsShare.Nvl(frm.ReValueDic["UNIT_ID2"], decimal.Zero);
                _WhWarehousesD_Stord_Itm_Unt.Whd_Length =ToolsShare.Nvl(frm.ReValueDic["WHD_LENGTH"], 0d);
                _WhWarehousesD_Stord_Itm_Unt.Whd_Width = ToolsShare.Nvl(frm.ReValueDic["WHD_WIDTH"], 0d);
                _WhWarehousesD_Stord_Itm_Unt.Whd_Hight = ToolsShare.Nvl(frm.ReValueDic["WHD_HIGHT"], 0d);
                _WhWarehousesD_Stord_Itm_Unt.Stord_Id = ToolsShare.Nvl(frm.ReValueDic["STORD_ID"], decimal.Zero);
                _WhWarehousesD_Stord_Itm_Unt.Whd_Description = ToolsShare.Nvl(frm.ReValueDic["WHD_DESCRIPTION"], "");
                // Weight scaling follows the ton flags. Equal flags keep the weight. New 0 and old
                // 1 multiplies by 1000, so 2.5 becomes 2500. New 1 and old 0 divides by 1000, so
                // 2500 becomes 2.5, and a zero weight stays 0. Any other pair of flags leaves the
                // default weight.
                if (_WhTonFlag == _WhTonFlagOld)
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(frm.ReValueDic["WHD_WEIGHT"], 0d);
                else if (_WhTonFlag == 0 && _WhTonFlagOld == 1)
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(frm.ReValueDic["WHD_WEIGHT"], 0d)*1000;
                else if (_WhTonFlag == 1 && _WhTonFlagOld == 0 && ToolsShare.Nvl(frm.ReValueDic["WHD_WEIGHT"], 0d)!=0)
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(frm.ReValueDic["WHD_WEIGHT"], 0d)/1000;
                else if (_WhTonFlag == 1 && _WhTonFlagOld == 0 && ToolsShare.Nvl(frm.ReValueDic["WHD_WEIGHT"], 0d) == 0)
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = 0;
                _WhWarehousesD_Stord_Itm_Unt.Stord_Name_A =ToolsShare.Nvl(frm.ReValueDic["STORD_NAME_A"], "");
                _WhWarehousesD_Stord_Itm_Unt.Unit_Name1 = ToolsShare.Nvl(frm.ReValueDic["UNIT_NAME_A1"], "");
                _WhWarehousesD_Stord_Itm_Unt.Unit_Name2 = ToolsShare.Nvl(frm.ReValueDic["UNIT_NAME_A2"], "");
                _WhWarehousesD_Stord_Itm_Unt.Whd_Expiration_Date = ToolsShare.Nvl(frm.ReValueDic["WHD_EXPIRATION_DATE"], "").Replace("/", "");
                // On this path _WhWhd_Quantity is not recreated. Its fields are overwritten in
                // place and carry the deposit number from the current header.
                _WhWhd_Quantity.Wh_Deposit_Num = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Deposit_Num, "");
                _WhWhd_Quantity.Whd_Id = ToolsShare.Nvl(frm.ReValueDic["WHD_ID"], decimal.Zero);
                // The entered and issued totals are turned into single units by multiplying by
                // Package1. For example, 10 packages of 12 gives 120.
                _WhWhd_Quantity.Whd_Quantity = ToolsShare.Nvl(ToolsShare.Nvl(frm.ReValueDic["WHD_QUANTITY"], 0d) * ToolsShare.Nvl(frm.ReValueDic["WHD_PACKAGE1"], 0d), 0);
                _WhWhd_Quantity.Whd_Out_Q_Qty = ToolsShare.Nvl(ToolsShare.Nvl(frm.ReValueDic["WHD_OUT_Q_QTY"], 0d) * ToolsShare.Nvl(frm.ReValueDic["WHD_PACKAGE1"], 0d), 0);
                // Unsaved rows in the grid (Whd_Id zero) that point at the same detail are added
                // to the issued total. This way stock already taken on this form counts as used.
                // For example, a row of 2 packages of 12 plus 3 loose adds 27.
                foreach (var item in _ObsWhWarehousesD_Stord_Itm_Unt)
                {
                    if (ToolsShare.Nvl(item.Whd_Id_Ref, decimal.Zero) == ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref, decimal.Zero)
                        && ToolsShare.Nvl(item.Whd_Id, decimal.Zero) == decimal.Zero)
                    {
                        _WhWhd_Quantity.Whd_Out_Q_Qty =
                            _WhWhd_Quantity.Whd_Out_Q_Qty
                            + ToolsShare.Nvl(ToolsShare.Nvl(item.Whd_Quantity1, 0) * ToolsShare.Nvl(item.Whd_Package1, 0) +
                            ToolsShare.Nvl(item.Whd_Quantity2, decimal.Zero), 0);
                    }
                }
                // After the recalculation the flag is cleared, so a LostFocus right after the pick
                // does nothing until the user edits a box again.
                CalculateSpBySp();
                _TextChangedFlag.Value = false;
            }
            else
                _WhWhd_Quantity = new Entities.OtherEntities.WhWhd_Quantity();
            FillSp1(_WhWarehousesD_Stord_Itm_Unt);
            MybusyIndicator.IsBusy = false;
            // Old validation errors are removed, and Quantity1 is selected so the user can type
            // the quantity at once.
            this.validationSummary.Errors.Clear();
            sp1txtWhdQuantity1.SelectAll();
            sp1txtWhdQuantity1.Focus();
        }

        #endregion


        /// <summary>
        /// Package1 is updated only when the text changed and parses as a double. Non-numeric text
        /// is ignored, but the flag is still cleared.
        /// </summary>
        private void sp1txtWhdPackage1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp1txtWhdPackage1.Text))
                {
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Package1 = ToolsShare.Nvl(sp1txtWhdPackage1.Text, 0);
                    CalculateSpBySp();
                }
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtWhdQuantity1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The flag is cleared before the check, so it is already false when the alert path
                // returns early.
                _TextChangedFlag.Value = false;
                // The stock check runs only for numeric text and when a positive entered total is
                // known. Otherwise the value is accepted without a limit.
                if (ToolsShare.IsNumeric(sp1txtWhdQuantity1.Text) && ToolsShare.Nvl(_WhWhd_Quantity.Whd_Quantity, 0) > 0)
                {
                    // Remaining stock in whole packages: (entered total − already issued − loose
                    // units typed in Quantity2) / Package1, truncated to an int. Example: entered
                    // 10 packages of 12 (120 units), issued 30, loose 6 gives (120 − 30 − 6) / 12
                    // = 7. A Package1 of zero gives no whole packages.
                    int _Total = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0) == 0 ? 0 : ToolsShare.Nvl((ToolsShare.Nvl(_WhWhd_Quantity.Whd_Quantity, 0) - ToolsShare.Nvl(_WhWhd_Quantity.Whd_Out_Q_Qty, 0) - ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2, 0)) / ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0), 0);
                    // When the request is above the limit, an alert is shown and Whd_Quantity1 is
                    // neither stored nor recalculated. Closing the alert resets the box to 0 and
                    // puts focus back on it.
                    if (ToolsShare.Nvl(sp1txtWhdQuantity1.Text, 0) > ToolsShare.Nvl(_Total, 0))
                    {
                        MessageBoxPopUp _frm = new MessageBoxPopUp();
                        _frm.Closed += (sender1, e1) =>
                            {
                                sp1txtWhdQuantity1.Text = 0.ToString(CommonValues.DigitFormat);
                                sp1txtWhdQuantity1.SelectAll();
                                sp1txtWhdQuantity1.Focus();
                                // This return ends only the lambda.
                                return;
                            };
                        _frm.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore,
                            ToolsShare.Nvl(sp1txtWhdQuantity1.Text, 0), ToolsShare.Nvl(_Total, 0)), Buttons.Ok);
                        return;
                    }
                }
                // Reached when the value is within the limit or the check was skipped. The typed
                // value is stored and the totals are recalculated.
                _WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1 = ToolsShare.Nvl(sp1txtWhdQuantity1.Text, 0);
                CalculateSpBySp();
            }
        }

        private void sp1txtWhdQuantity2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.IsNumeric(sp1txtWhdQuantity2.Text) && ToolsShare.Nvl(_WhWhd_Quantity.Whd_Quantity, 0) > 0)
                {
                    // The limit for loose units is entered units minus issued units minus
                    // Quantity1 × Package1. For example, 120 entered, 30 issued and 7 packages of
                    // 12 gives 120 − 30 − 84 = 6.
                    int _Total = ToolsShare.Nvl((ToolsShare.Nvl(_WhWhd_Quantity.Whd_Quantity, 0) - ToolsShare.Nvl(_WhWhd_Quantity.Whd_Out_Q_Qty, 0) - ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1, 0) * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0)), 0);
                    if (ToolsShare.Nvl(sp1txtWhdQuantity2.Text, 0) > ToolsShare.Nvl(_Total, 0))
                    {
                        // The rejection works like the Quantity1 check: Whd_Quantity2 stays
                        // unchanged, and closing the alert resets the box to 0.
                        MessageBoxPopUp _frm = new MessageBoxPopUp();
                        _frm.Closed += (sender1, e1) =>
                            {
                                sp1txtWhdQuantity2.Text = 0.ToString(CommonValues.DigitFormat);
                                sp1txtWhdQuantity2.SelectAll();
                                sp1txtWhdQuantity2.Focus();
                                return;
                            };

                        _frm.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore,
                            ToolsShare.Nvl(sp1txtWhdQuantity2.Text, 0), ToolsShare.Nvl(_Total, 0)), Buttons.Ok);
                        return;
                    }
                }
                // Stored only when within the limit or unchecked. CalculateSpBySp then uses the
                // new loose quantity.
                _WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2 = ToolsShare.Nvl(sp1txtWhdQuantity2.Text, 0);
                CalculateSpBySp();
            }
        }

        /// <summary>
        /// A changed, numeric deposit number starts a header lookup in the "DEPOSIT" state that
        /// frmSearchWHNum_Closed matches. Voucher type 91 never triggers it.
        /// </summary>
        private void txtWhDepositNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if ((ToolsShare.Nvl(_VcherTypeId, decimal.Zero) != 91) && ToolsShare.IsNumeric(txtWhDepositNum.Text))
                    SearchWhNum(false, "DEPOSIT");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// A changed, numeric waiver number starts a "WAIVER" lookup. Voucher types 91 and 95 never
        /// trigger it.
        /// </summary>
        private void txtWhWaiverNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(_VcherTypeId, decimal.Zero) != 91 && ToolsShare.Nvl(_VcherTypeId, decimal.Zero) != 95 && ToolsShare.IsNumeric(txtWhWaiverNum.Text))
                    SearchWhNum(false, "WAIVER");
                _TextChangedFlag.Value = false;
            }
        }
    }


}
