/*
 * Handles calculations and lookups for the warehouse page. CalculateSpBySp works out the package
 * count, size, weights and storage fee of the detail held in _WhWarehousesD_Stord_Itm_Unt, stores
 * them on that entity and shows them in the sp1 boxes. CalculateSpByMTxt applies the current
 * header inputs to every row of _ObsWhWarehousesD_Stord_Itm_Unt, re-binds the grid, recalculates
 * the detail being edited and then calls CalculateMain. CalculateMain totals packages, fees and
 * insurance and raises the last two to their minimums. The search methods build column lists for
 * SearchLargeData and host them in a FloatingWindow1; the closed handlers then set or clear _ClrId
 * and _RsntId with their name boxes, while _VcherTypeId decides which calculations and lookups are
 * allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Linq.Expressions;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using System.Windows;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhWarehouses : Page
    {
        /// <summary>
        /// Validates the header inputs the calculation reads, then derives the detail's package
        /// count, size, weights and, when the method combo is shown, its fee. Results are stored on
        /// _WhWarehousesD_Stord_Itm_Unt and copied to the sp1 boxes. CalculateSpByMTxt calls it
        /// once the grid is recalculated, whenever an item number is entered.
        /// </summary>
        private void CalculateSpBySp()
        {
            validationSummary.Errors.Clear();
            txtFacFactor.RaiseValidationError(); txtWhPrice.RaiseValidationError();
            if (txtWhStoredDays.Visibility == Visibility.Visible) txtWhStoredDays.RaiseValidationError();
            if (cmbComIdClclate.Visibility == Visibility.Visible) cmbComIdClclate.RaiseValidationErrorCmb();
            // Stops before any field is changed when a validation error is displayed, so the
            // entity keeps its earlier values and the sp1 boxes are not refreshed. Stored days and
            // the method combo are checked only while visible, which matches the fee block below
            // that runs only when the combo is visible.
            if (validationSummary.HasDisplayedErrors) return;

            // Quantity2 is divided by Package1 before Quantity1 is added, so loose units count as
            // a fraction of a package. For example, Q1=3, Q2=6 and Package1=12 give 3.5 packages.
            // If Package1 is null or 0, loose units are not counted.
            Double vPackage1 = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0d);
            Double DimsTtlPkgs = ToolsShare.Nvl(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1, 0d) +
                                  (vPackage1 != 0d ? ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2, 0d)
                         / vPackage1 : 0d), 0d);

            // Length, width and height are each divided by 100 before they are multiplied, and the
            // product is scaled by the package count. For example, 3.5 packages of 50 × 40 × 30
            // give 0.5 × 0.4 × 0.3 = 0.06 per package and 0.21 in total. Any missing dimension
            // makes the size 0.
            _WhWarehousesD_Stord_Itm_Unt.Whd_Size_M3 = ToolsShare.Nvl(DimsTtlPkgs, 0d) * ToolsShare.Nvl(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Length, 0d) / 100
                                    * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Width, 0d) / 100
                                    * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Hight, 0d) / 100, 0d);

            // Real weight is the per-package weight times the package count, so 3.5 packages of 8
            // give 28.
            _WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight = ToolsShare.Nvl(ToolsShare.Nvl(DimsTtlPkgs, 0d) * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d), 0d);

            // Volume weight repeats the size product and multiplies it by the factor in
            // txtFacFactor, so 0.21 with a factor of 200 gives 42.
            _WhWarehousesD_Stord_Itm_Unt.Whd_Volume_Weight = ToolsShare.Nvl(ToolsShare.Nvl(DimsTtlPkgs, 0d) * (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Length, 0d) / 100
                                       * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Width, 0d) / 100
                                       * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Hight, 0d) / 100) * ToolsShare.Nvl(txtFacFactor.Text, 0d), 0d);

            // Both approximations round up to the next whole number, so 28.2 becomes 29 and an
            // exact 42 stays 42.
            _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight = Math.Ceiling(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d));
            _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Weight = Math.Ceiling(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Volume_Weight, 0d));

            // The fee is recomputed only while the method combo is visible. Otherwise Whd_Fees
            // keeps the value it already held, and that value is still shown below.
            if (cmbComIdClclate.Visibility == Visibility.Visible)
            {
                double vCntDays = 0; double vWhWeight = 0; double vFacFactor = 0;
                vCntDays = ToolsShare.Nvl(txtWhStoredDays.Text, 0);
                // With the month flag checked, the stored days become a count of started 30-day
                // months: 45 days give ceiling(1.5) = 2 and 30 days give 1.
                if (ToolsShare.Nvl(ckbWhCalculateByMonthFlag.IsChecked, false)) vCntDays = ToolsShare.Nvl(Math.Ceiling(vCntDays / 30), 0);

                // The selected method chooses which weight is charged: 2020 takes the real weight,
                // 311 the rounded real weight, 2022 the rounded volume weight and 2021 the volume
                // weight. Each fee is weight × price × days or months; for example, 29 × 0.5 × 2 =
                // 29. Any other selected value leaves Whd_Fees unchanged.
                if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 2020)
                {
                    vWhWeight = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Fees = ToolsShare.Nvl(vWhWeight * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                }
                else if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 311) //Com_ID_kg_Aprx_R_W أو الكيلد مقربة
                {
                    vWhWeight = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight, 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Fees = ToolsShare.Nvl(vWhWeight * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                }
                else if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 2022)//Com_ID_kg_Aprx_w  أو وزن مقرب 
                {
                    vWhWeight = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Weight, 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Fees = ToolsShare.Nvl(vWhWeight * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                }
                else if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 2021)//kg_V_W أو وزن حجمي
                {
                    vFacFactor = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Volume_Weight, 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Fees = ToolsShare.Nvl(vFacFactor * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                }
            }

            // Each result is read back from the entity and formatted with
            // CommonValues.DigitFormat, so the boxes show what was stored, including a fee that
            // was not recalculated.
            sp1txtWhdSizeM3.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Size_M3, 0d).ToString(CommonValues.DigitFormat);
            sp1txtWhdRealWeight.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d).ToString(CommonValues.DigitFormat);
            sp1txtWhdAprxRealWeight.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight, 0d).ToString(CommonValues.DigitFormat);
            sp1txtWhdVolumeWeight.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Volume_Weight, 0d).ToString(CommonValues.DigitFormat);
            sp1txtWhdAprxWeight.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Weight, 0d).ToString(CommonValues.DigitFormat);
            sp1txtWhFees.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Fees, 0d).ToString(CommonValues.DigitFormat);


        }

        /// <summary>
        /// Runs only for voucher types 92, 93, 97 and 98; other types leave the header totals
        /// untouched. It sums packages and stored fees over every grid row, prices insurance from
        /// the date span, and raises both insurance and fees to their minimums.
        /// </summary>
        private void CalculateMain()//حساب الحقول الرئيسية بعد جمع قيم التفاصيل
        {
            if (ToolsShare.Nvl(_VcherTypeId, 0m) == 92
                || ToolsShare.Nvl(_VcherTypeId, 0m) == 93
                || ToolsShare.Nvl(_VcherTypeId, 0m) == 97
                || ToolsShare.Nvl(_VcherTypeId, 0m) == 98)
            {
                DateTime? vCalcEndDate = dtpWhCalculateDepositDate.SelectedDate;
                // The span is zero if either date picker has no date. The span is negative when the
                // output date comes before the calculation deposit date.
                TimeSpan dSpan = (dtpWhOutputDate.SelectedDate - vCalcEndDate) ?? TimeSpan.Zero;
                // Only the whole-day part of the span is used, so a span of 10 days and 20 hours
                // counts as 10.
                int vCntDays = ToolsShare.Nvl(dSpan.Days, 0);

                double TtlPackages = 0;
                double TotalInsur = 0;
                double lastFees = 0;

                foreach (WhWarehousesD_Stord_Itm_Unt it in _ObsWhWarehousesD_Stord_Itm_Unt)
                {
                    // This uses the same package rule as the detail calculation:
                    // Quantity2/Package1 plus Quantity1, summed over every grid row; a Package1 of
                    // zero counts no loose units.
                    TtlPackages = TtlPackages + ToolsShare.Nvl((ToolsShare.Nvl(it.Whd_Package1, 0d) != 0d ? ToolsShare.Nvl(it.Whd_Quantity2, 0d) / ToolsShare.Nvl(it.Whd_Package1, 0d) : 0d) + ToolsShare.Nvl(it.Whd_Quantity1, 0d), 0d);
                    // Row fees are summed as stored and never recalculated here, so
                    // CalculateSpByMTxt has to run first when the price, days or method changed.
                    lastFees = lastFees + ToolsShare.Nvl(it.Whd_Fees, 0d);

                }
                // Insurance is charged per started 30-day month as months × value of goods ×
                // percentage / 100. For example, 60 days, goods worth 10000 and 0.5 percent give 2
                // × 10000 × 0.005 = 100. A negative span from reversed dates yields a value at or
                // below zero.
                TotalInsur = ToolsShare.Nvl(Math.Ceiling(ToolsShare.Nvl(vCntDays, 0d) / 30) * ToolsShare.Nvl(txtWhValueOfGoods.Text, 0d) * (ToolsShare.Nvl(txtWhInsurPer1.Text, 0d) / 100), 0d);


                // When the computed insurance is below the minimum in txtWhMinimumInsur, the
                // minimum is shown instead; with a minimum of 150, the 100 above would display as
                // 150.
                if (ToolsShare.Nvl(TotalInsur, 0d) >= ToolsShare.Nvl(txtWhMinimumInsur.Text, 0d))
                {
                    txtWhTotalInsur.Text = ToolsShare.Nvl(TotalInsur, 0d).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtWhTotalInsur.Text = ToolsShare.Nvl(txtWhMinimumInsur.Text, 0d).ToString(CommonValues.DigitFormat);
                }

                // Fees follow the same floor rule against txtWhMinimumFees, so an empty grid still
                // shows the minimum fee.
                if (ToolsShare.Nvl(lastFees, 0d) >= ToolsShare.Nvl(txtWhMinimumFees.Text, 0d))
                {
                    txtWhFees.Text = ToolsShare.Nvl(lastFees, 0d).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtWhFees.Text = ToolsShare.Nvl(txtWhMinimumFees.Text, 0d).ToString(CommonValues.DigitFormat);
                }
                txtWhTotalPackages.Text = ToolsShare.Nvl(TtlPackages, 0d).ToString(CommonValues.DigitFormat);
            }

        }
        /// <summary>
        /// Applies the header inputs to every grid row: it rebuilds each row's volume weight and
        /// rounded volume weight from the current factor and recalculates the row's fee. It then
        /// refreshes the grid, the detail being edited and the header totals.
        /// </summary>
        private void CalculateSpByMTxt()
        {
            if (cmbComIdClclate.Visibility == Visibility.Visible)
            {
                // Days are read and turned into months once, with the same 30-day rounding as
                // CalculateSpBySp, and reused for every row.
                double vCntDays = ToolsShare.Nvl(txtWhStoredDays.Text, 0);
                if (ToolsShare.Nvl(ckbWhCalculateByMonthFlag.IsChecked, false)) vCntDays = ToolsShare.Nvl(Math.Ceiling(vCntDays / 30), 0);

                foreach (WhWarehousesD_Stord_Itm_Unt it in _ObsWhWarehousesD_Stord_Itm_Unt)
                {
                    // Packages, volume weight and its ceiling use the same formulas as
                    // CalculateSpBySp. No validation is done here, and a row's size and real
                    // weight are not recomputed.
                    Double DimsTtlPkgs = ToolsShare.Nvl(ToolsShare.Nvl(it.Whd_Quantity1, 0d) + (ToolsShare.Nvl(it.Whd_Package1, 0d) != 0d ? ToolsShare.Nvl(it.Whd_Quantity2, 0d) / ToolsShare.Nvl(it.Whd_Package1, 0d) : 0d), 0d);

                    double vFacFactorVolW = ToolsShare.Nvl(ToolsShare.Nvl(DimsTtlPkgs, 0d) * (ToolsShare.Nvl(it.Whd_Length, 0d) / 100 * ToolsShare.Nvl(it.Whd_Width, 0d) / 100 * ToolsShare.Nvl(it.Whd_Hight, 0d) / 100) * ToolsShare.Nvl(txtFacFactor.Text, 0d), 0d);
                    double vFacFactorAprxW = Math.Ceiling(ToolsShare.Nvl(vFacFactorVolW, 0d));

                    it.Whd_Volume_Weight = ToolsShare.Nvl(vFacFactorVolW, 0d);
                    it.Whd_Aprx_Weight = ToolsShare.Nvl(vFacFactorAprxW, 0d);

                    if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 2020)
                    {
                        // Real weight and rounded real weight are taken as stored on the row.
                        // Methods 2020 and 311 therefore reflect only a change of price or days,
                        // while 2021 and 2022 also reflect a change of factor.
                        it.Whd_Fees = ToolsShare.Nvl(ToolsShare.Nvl(it.Whd_Real_Weight, 0d) * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                    }
                    else if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 311)
                    {
                        it.Whd_Fees = ToolsShare.Nvl(ToolsShare.Nvl(it.Whd_Aprx_Real_Weight, 0d) * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                    }
                    else if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 2022)
                    {
                        it.Whd_Fees = ToolsShare.Nvl(ToolsShare.Nvl(it.Whd_Aprx_Weight, 0d) * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                    }
                    else if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, 0m) == 2021)
                    {
                        it.Whd_Fees = ToolsShare.Nvl(ToolsShare.Nvl(it.Whd_Volume_Weight, 0d) * ToolsShare.Nvl(txtWhPrice.Text, 0d) * ToolsShare.Nvl(vCntDays, 0d), 0d);
                    }
                }
            }
            // Assigning the same collection again re-binds the grid after its rows were edited in
            // place.
            dg1.ItemsSource = _ObsWhWarehousesD_Stord_Itm_Unt; //برضو لازم أضيفها للجريد علشان المرجع هو الأوبجكت المشترك      
            // The single-detail calculation runs only when an item number is present. It may stop
            // early on a validation error, and that does not block the totals below.
            if (ToolsShare.Nvl(sp1txtItmNum.Text, "") != "") CalculateSpBySp();//حساب التفاصيل بعد حفظ تفصيلة ومن ثم نعود لتعبئة الحقول  

            // CalculateMain is called last so that its sums use the fees just recalculated above.
            CalculateMain();//للحساب في حال قمنا بحذف تفصيلة من الجريد


        }
        /// <summary>
        /// Opens the clearance search only when the text changed since the last search. The flag is
        /// cleared first, so leaving the box again without typing does not reopen the search.
        /// </summary>
        private void txtClrNameA_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchClr("TXT");
            }
        }
        /// <summary>
        /// Builds a clearance lookup over the CLEARANCES source, keyed by CLR_ID, and hosts it in a
        /// floating window. With vType "TXT", the trimmed text of txtClrNameA becomes the initial
        /// search value; any other value, such as the empty string from the button, opens the
        /// lookup without one. Both sides are upper-cased, so "txt" matches too.
        /// </summary>
        private void SearchClr(string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumn = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // CLR_ID has width 0, so it is fetched for the closed handler without being shown.
            // Only the name column is searchable, in text mode.
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_ID", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_NAME_A", ColNameE = "CLR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });

            FloatingWindow1 winSearch = new FloatingWindow1();
            SearchLargeData frmSearch = null;

            frmSearch = new SearchLargeData("CLEARANCES", "ALL", "CLR_ID", SearchColumn);
            if (vType.ToUpper() == "TXT".ToUpper()) frmSearch.SearchValue = txtClrNameA.Text.Trim();
            frmSearch.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(frmSearch);
            winSearch.Width = 400;
            winSearch.Height = 400;
            this.FloatingWinHst.Add(winSearch);
            string winTitle = "Window ";
            winSearch.Title = winTitle;
            frmSearch.Closed += new EventHandler(frmSearchClrOneColumn_Closed);
            // Unlike SearchWhNum, which calls winSearch.Show, this lookup is started through
            // ShowAndCloseIfOneRowFound on the search control.
            frmSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Copies the chosen clearance into txtClrNameA and _ClrId when the dialog was confirmed
        /// with a row. A cancelled dialog, or a confirmed one with no result, clears both, so any
        /// earlier selection is dropped. In every case focus returns to the box with its text
        /// selected.
        /// </summary>
        private void frmSearchClrOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic TempName = sender as SearchBasic;
            if (TempName.DialogResult == true)//اذا تم اختيار قيمة من البيان
            {
                if (TempName.ReValueDic == null)
                {
                    txtClrNameA.Text = "";
                    _ClrId = 0;
                }
                else
                {
                    txtClrNameA.Text = ToolsShare.Nvl(TempName.ReValueDic["CLR_NAME_A"], "");
                    // _ClrId falls back to 0 when the dictionary holds no id, which is the same
                    // value used for no selection.
                    _ClrId = ToolsShare.Nvl(TempName.ReValueDic["CLR_ID"], 0m);
                }
            }
            else
            {
                txtClrNameA.Text = "";
                _ClrId = 0;
            }
            txtClrNameA.Focus();
            txtClrNameA.SelectAll();
        }

        /// <summary>
        /// Works like SearchClr, but over the REPRESENT source keyed by RSNT_ID, and fills
        /// txtRsntNameA and _RsntId through frmSearchRsntOneColumn_Closed.
        /// </summary>
        private void SearchRsnt(string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumn = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RSNT_ID", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RSNT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RSNT_NAME_A", ColNameE = "RSNT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });

            FloatingWindow1 winSearch = new FloatingWindow1();
            SearchLargeData frmSearch = null;

            frmSearch = new SearchLargeData("REPRESENT", "ALL", "RSNT_ID", SearchColumn);
            if (vType.ToUpper() == "TXT".ToUpper()) frmSearch.SearchValue = txtRsntNameA.Text.Trim();
            frmSearch.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(frmSearch);
            winSearch.Width = 400;
            winSearch.Height = 400;
            this.FloatingWinHst.Add(winSearch);
            string winTitle = "Window ";
            winSearch.Title = winTitle;
            frmSearch.Closed += new EventHandler(frmSearchRsntOneColumn_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Mirrors frmSearchClrOneColumn_Closed for the RSNT_ fields: a confirmed row sets the name
        /// and id, and anything else resets them to empty and 0.
        /// </summary>
        private void frmSearchRsntOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic TempName = sender as SearchBasic;
            if (TempName.DialogResult == true)//اذا تم اختيار قيمة من البيان
            {
                if (TempName.ReValueDic == null)
                {
                    txtRsntNameA.Text = "";
                    _RsntId = 0;
                }
                else
                {
                    txtRsntNameA.Text = ToolsShare.Nvl(TempName.ReValueDic["RSNT_NAME_A"], "");
                    _RsntId = ToolsShare.Nvl(TempName.ReValueDic["RSNT_ID"], 0m);
                }
            }
            else
            {
                txtRsntNameA.Text = "";
                _RsntId = 0;
            }
            txtRsntNameA.Focus();
            txtRsntNameA.SelectAll();
        }
        private void btnSarchClrNameA_Click(object sender, RoutedEventArgs e)
        {
            // The empty type opens the lookup without the typed name as its search value.
            SearchClr("");
        }

        private void btnSarchWhWaiverNum_Click(object sender, RoutedEventArgs e)
        {
            // No waiver lookup is offered for voucher types 91 and 95. Passing true for isEmpty
            // opens it without the typed number.
            if (ToolsShare.Nvl(_VcherTypeId, 0m) != 91 && ToolsShare.Nvl(_VcherTypeId, 0m) != 95)
            {
                SearchWhNum(true, "WAIVER");
            }
        }

        private void btnSarchWhDepositNum_Click(object sender, RoutedEventArgs e)
        {
            // The deposit lookup is blocked only for voucher type 91.
            if (ToolsShare.Nvl(_VcherTypeId, 0m) != 91)
            {
                SearchWhNum(true, "DEPOSIT");
            }
        }
        /// <summary>
        /// Opens a lookup of warehouse vouchers: waiver ones (VCHR_TYPE_ID 95) for "WAIVER" or
        /// deposit ones (91) for "DEPOSIT". It is refused while the detail grid has rows. When
        /// isEmpty is false, the typed waiver or deposit number becomes the initial search value.
        /// </summary>
        private void SearchWhNum(bool isEmpty, string type)
        {
            if (ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt.Count, 0) != 0)
            {
                MessageBoxPopUp MsgBox = new MessageBoxPopUp();
                MsgBox.Show(HITMessages.Alert, HITMessages.WhdDgNotEmpty, Buttons.Ok);
                // When the lookup is refused, both number boxes are restored from
                // _WhWarehouses_Acc, which discards whatever was typed.
                txtWhWaiverNum.Text = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Waiver_Num, "");
                txtWhDepositNum.Text = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Deposit_Num, "");
                return;
            }

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumn = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // Columns of width 0 are fetched with each row but not displayed; they carry the
            // voucher's header values, such as factor, price, insurance percentages, minimums and
            // calculation dates.
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_ID", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_FACTOR", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_PRICE", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_BOL", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_INSUR_PER1", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_INSUR_PER2", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_INSUR_PER3", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_VALUE_OF_GOODS", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_ENTER_BY", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COM_ID_STORE_TYPE", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_DESCRIBE_GOODS", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_NOTE", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_FEES", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_TOTAL_PACKAGES", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_TOTAL_INSUR", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_CSTM_DECRN", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_FZ_NUM", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COM_ID_CLCLATE", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_CALCULATE_DEPOSIT_DATE", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_CALCULATE_OUTPUT_DATE", ColWidth = 0 });

            // By default only WH_NUM and the account number and name are shown, each 100 wide.
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم العميل", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Name", ColWidth = 100 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_MINIMUM_INSUR", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_MINIMUM_FEES", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_CALCULATE_BY_MONTH_FLAG", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_VALUE_OF_GOODS_MAX", ColWidth = 0 });
            SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_TON_FLAG", ColWidth = 0 });


            // The number columns are added only for boxes visible on this page. Only the column
            // matching the requested type is searchable, matching from the start of the number;
            // the other is shown for reference.
            if (txtWhDepositNum.Visibility == Visibility.Visible)
            {
                if (ToolsShare.Nvl(type, "").ToUpper() == "DEPOSIT")
                    SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_DEPOSIT_NUM", ColNameE = "WH_DEPOSIT_NUM", ColHeaderA = "رقم الايداع", ColHeaderE = "Deposit", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                else
                    SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_DEPOSIT_NUM", ColNameE = "WH_DEPOSIT_NUM", ColHeaderA = "رقم الايداع", ColHeaderE = "Deposit", ColWidth = 100 });
            }
            if (txtWhWaiverNum.Visibility == Visibility.Visible)
            {
                if (ToolsShare.Nvl(type, "").ToUpper() == "WAIVER")
                    SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_WAIVER_NUM", ColNameE = "WH_WAIVER_NUM", ColHeaderA = "رقم التنازل", ColHeaderE = "Waiver", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                else
                    SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_WAIVER_NUM", ColNameE = "WH_WAIVER_NUM", ColHeaderA = "رقم التنازل", ColHeaderE = "Waiver", ColWidth = 100 });
            }
            // The deposit date is shown when its picker is visible, while the output date is
            // fetched but kept hidden with width 0.
            if (dtpWhDepositDate.Visibility == Visibility.Visible)
            {
                SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_DEPOSIT_DATE", ColNameE = "Deposit Date", ColHeaderA = "تاريخ الايداع", ColHeaderE = "Date", ColWidth = 100 });
            }
            if (dtpWhOutputDate.Visibility == Visibility.Visible)
            {
                SearchColumn.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "WH_OUTPUT_DATE", ColNameE = "OUTPUT Date", ColWidth = 0 });
            }




            FloatingWindow1 winSearch = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            if (ToolsShare.Nvl(type, "").ToUpper() == "WAIVER")
            {
                // The type becomes a filter on VCHR_TYPE_ID, which here gives " VCHR_TYPE_ID =95
                // ". The deposit branch uses 91 in the same way.
                string sqlConditions = string.Format(" VCHR_TYPE_ID ={0} ",
                   95m);
                frmSearch = new SearchLargeData("WH",
                                                                              "WAIVER_DEPOSIT",
                                                                             "WH_ID",
                                                                              SearchColumn, sqlConditions);
                if (!isEmpty) frmSearch.SearchValue = txtWhWaiverNum.Text.Trim();
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "DEPOSIT")
            {
                string sqlConditions = string.Format(" VCHR_TYPE_ID ={0} ",
                  91m);
                frmSearch = new SearchLargeData("WH",
                                                                   "WAIVER_DEPOSIT",
                                                                   "WH_ID",
                                                                   SearchColumn, sqlConditions);
                if (!isEmpty) frmSearch.SearchValue = txtWhDepositNum.Text.Trim();
            }

            // The busy indicator is switched on with the loading message before the window is
            // shown.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            frmSearch.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(frmSearch);
            // The window is 650 wide, wider than the 400 of the name lookups, to fit the extra
            // visible columns.
            winSearch.Width = 650;
            winSearch.Height = 400;
            this.FloatingWinHst.Add(winSearch);
            string winTitle = "Window ";
            winSearch.Title = winTitle;
            // UserState keeps the requested type on the search control, and both voucher searches
            // share frmSearchWHNum_Closed as their Closed handler.
            frmSearch.UserState = ToolsShare.Nvl(type, "");
            frmSearch.Closed += new EventHandler(frmSearchWHNum_Closed);
            winSearch.Show();
        }
    }
}
