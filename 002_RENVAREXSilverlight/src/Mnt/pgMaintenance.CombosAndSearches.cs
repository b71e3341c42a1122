/*
 * Wires up the maintenance page's lookup lists, grid bindings, tool tips, field validation and the
 * account and invoice search pop-ups. When the lookup-list service call completes, its single
 * result list is split by EntityName into the combo sources, and the display column is chosen by
 * page language. Then it shares a busy-indicator counter with other loads and may go on to load a
 * page of data. Account and invoice boxes open a SearchLargeData window on lost focus or button
 * click. Values chosen in the account window are copied back into the page fields and private
 * fields when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using System.ServiceModel;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : Page
    {
        #region Events
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Any exception while reading e.Result or checking its first item lands in the catch
            // below. That catch clears the busy counter and stops without a message, so an empty
            // or failed load leaves the combos unbound.
            try
            {
                string strMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Tools.IsErrorEntity returns "CONTINUE" for a normal first item. Any other text
                // is treated as the error to show, and the remaining loads are abandoned by
                // forcing the counter to zero.
                if (strMessage != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(strMessage);
                    return;

                }
            }
            catch //قائمة فاضية
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Every combo list comes from the same result, filtered by its EntityName tag. An item
            // whose tag matches none of the names below is dropped.
            var Result = e.Result;
            _lstVisitType = new List<ListOfCombo>();
            _lstMntTypeRef = new List<ListOfCombo>();
            _lstMntTypeRefD = new List<ListOfCombo>();
            _lstSalesMan = new List<ListOfCombo>();
            List<ListOfCombo> _lstClassification = new List<ListOfCombo>();

            _lstVisitType.AddRange(Result.Where(p => p.EntityName == "lstVisitType").ToList());
            cmbComIdVisitType.ItemsSource = _lstVisitType;
            cmbComIdVisitType.SelectedValuePath = "Id";

            _lstMntTypeRef.AddRange(Result.Where(p => p.EntityName == "lstMntTypeRef").ToList());
            sp2cmbMntTypeRefId.ItemsSource = _lstMntTypeRef;
            sp2cmbMntTypeRefId.SelectedValuePath = "Id";

            // This list is filled and kept in a field, but no control is bound to it here.
            _lstMntTypeRefD.AddRange(Result.Where(p => p.EntityName == "lstMntTypeRefD").ToList());

            // Both salesman combos share one list instance, so they always offer the same items.
            _lstSalesMan.AddRange(Result.Where(p => p.EntityName == "lstSalesMan").ToList());
            cmbSalesManId.ItemsSource = _lstSalesMan;
            sp1cbmSalesManId.ItemsSource = _lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";
            sp1cbmSalesManId.SelectedValuePath = "Id";

            _lstClassification.AddRange(Result.Where(p => p.EntityName == "lstClassification").ToList());
            cmbComIdClassification.ItemsSource = _lstClassification;
            cmbComIdClassification.SelectedValuePath = "Id";



            // Only Arabic and English set DisplayMemberPath. Any other language value leaves the
            // combos showing each item's default text.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbComIdVisitType.DisplayMemberPath = "NameA";
                sp2cmbMntTypeRefId.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
                sp1cbmSalesManId.DisplayMemberPath = "NameA";
                cmbComIdClassification.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbComIdVisitType.DisplayMemberPath = "NameE";
                sp2cmbMntTypeRefId.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
                sp1cbmSalesManId.DisplayMemberPath = "NameE";
                cmbComIdClassification.DisplayMemberPath = "NameE";
            }
            // Selecting index 0 gives every combo its first item as the starting value instead of
            // an empty selection.
            cmbComIdVisitType.SelectedIndex = 0;
            sp2cmbMntTypeRefId.SelectedIndex = 0;
            cmbSalesManId.SelectedIndex = 0;
            sp1cbmSalesManId.SelectedIndex = 0;
            cmbComIdClassification.SelectedIndex = 0;

            dg1.ItemsSource = _obsMntMaintenanceD;
            dg2.ItemsSource = _obsMntTypes;

            CollectionChangedMethod();
            // The counter counts outstanding loads that share one busy indicator. For example,
            // with two loads started it drops from 2 to 1 here and the indicator stays on until
            // the other load also decrements it.
            lock (this)
            {
                _MybusyIndicatorCount--;
                // A non-zero UserState carries a record id passed with the request. It is used to
                // load that record straight away, and the busy indicator is left for that load to
                // handle.
                if (ToolsShare.Nvl(e.UserState, 0m) != 0)
                {
                    //بحث عن عقد عميل
                    GetAllPage(ToolsShare.Nvl(e.UserState, 0m));
                }
                else if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }

            }
            // Focus moves to the New button on every path that got past the error checks above,
            // including after a record load is started.
            btnNew.Focus();
        }



        /// <summary>
        /// Each named column is looked up and cast with as. A renamed column or one of another
        /// column type yields null, and setting its Binding then throws. The binding has no Path,
        /// so the converter receives the whole row item and uses ConverterParameter to pick the
        /// property. TwoWay sends edits back through the same converter. The generic argument must
        /// match the row type of the grid: MntMaintenanceD for dg1, MntTypes for dg2,
        /// MntInvoices_Inv for dg3.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<MntMaintenanceD> Converter1 = new DateConverter<MntMaintenanceD>();
            dg1dtpMntDDate = (Tools.GetColFromColName(dg1, "dg1dtpMntDDate") as DataGridTextColumn);
            dg1dtpMntDDate.Binding = new Binding { Converter = Converter1, ConverterParameter = "Mnt_D_Date", Mode = BindingMode.TwoWay };

            DateConverter<MntMaintenanceD> Converter2 = new DateConverter<MntMaintenanceD>();
            dg1MntDVisitDate = (Tools.GetColFromColName(dg1, "dg1MntDVisitDate") as DataGridTextColumn);
            dg1MntDVisitDate.Binding = new Binding { Converter = Converter2, ConverterParameter = "Mnt_D_Visit_Date", Mode = BindingMode.TwoWay };

            DateConverter<MntMaintenanceD> Converter3 = new DateConverter<MntMaintenanceD>();
            dg1MntDNextPayDate = (Tools.GetColFromColName(dg1, "dg1MntDNextPayDate") as DataGridTextColumn);
            dg1MntDNextPayDate.Binding = new Binding { Converter = Converter3, ConverterParameter = "Mnt_D_Next_Pay_Date", Mode = BindingMode.TwoWay };

            CheckBoxConverter<MntMaintenanceD> Converter4 = new CheckBoxConverter<MntMaintenanceD>();
            dg1ckbMntDContFlag = (Tools.GetColFromColName(dg1, "dg1ckbMntDContFlag") as DataGridCheckBoxColumn);
            dg1ckbMntDContFlag.Binding = new Binding { Converter = Converter4, ConverterParameter = "Mnt_D_Cont_Flag", Mode = BindingMode.TwoWay };


            CheckBoxConverter<MntTypes> Converter5 = new CheckBoxConverter<MntTypes>();
            dg2ckbMntTypeMainFlag = (Tools.GetColFromColName(dg2, "dg2ckbMntTypeMainFlag") as DataGridCheckBoxColumn);
            dg2ckbMntTypeMainFlag.Binding = new Binding { Converter = Converter5, ConverterParameter = "Mnt_Type_Main_Flag", Mode = BindingMode.TwoWay };

            DateConverter<MntInvoices_Inv> Converter6 = new DateConverter<MntInvoices_Inv>();
            dg3txtInvVchrDate = (Tools.GetColFromColName(dg3, "dg3txtInvVchrDate") as DataGridTextColumn);
            dg3txtInvVchrDate.Binding = new Binding { Converter = Converter6, ConverterParameter = "Inv_Vchr_Date", Mode = BindingMode.TwoWay };
        }
        /// <summary>
        /// Assigns the localized hover text for the toolbar buttons and the two check boxes.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbPrintVoucher, RENVAREXMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(ckbSearchCancel, RENVAREXMessages.ToolTipCkbSearchCancel);

        }
        /// <summary>
        /// One CustomValidation instance serves all plain fields. The Numeric_NotNullOnSave rule
        /// also demands a number, and the Dtp variant is used for date pickers.
        /// </summary>
        private void MyValidation()
        {

            CustomValidation myVal = new CustomValidation();

            Extensions.SetValidation(txtMntNum, myVal, ValidationType.Numeric_NotNullOnSave);
            Extensions.SetValidationDtp(dtpMntDate, myVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtInvVchrNum, myVal, ValidationType.NotNullOnSave);
            Extensions.SetValidationDtp(dtpInvVchrDate, myVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtAccNum, myVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtAccName, myVal, ValidationType.NotNullOnSave);

            Extensions.SetValidation(txtMntAmount, myVal, ValidationType.Numeric_NotNullOnSave);
            Extensions.SetValidation(sp2txtMntTypePeriod, myVal, ValidationType.Numeric_NotNullOnSave);

            Extensions.SetValidationDtp(sp1dtpMntDDate, myVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtMntDAmount, myVal, ValidationType.Numeric_NotNullOnSave);

            Extensions.SetValidation(sp3txtInvVchrNum, myVal, ValidationType.NotNullOnSave);
            Extensions.SetValidationDtp(sp3dtpInvVchrDate, myVal, ValidationType.NotNullOnSave);




            // The visit date needs a cross-field check, so it uses the delegate-based validator
            // that calls sp1dtpMntDVisitDate_Validation.
            CustomValidationRENVAREX appVal = new CustomValidationRENVAREX();
            appVal.customDel = sp1dtpMntDVisitDate_Validation;
            Extensions.SetValidationDtp(sp1dtpMntDVisitDate, appVal);

        }

        /// <summary>
        /// Passes an empty visit date. Otherwise both dates are turned into comparable values by
        /// Date_To_Char, with Nvl mapping a missing value to 0, and the check throws when the visit
        /// date comes out smaller than the maintenance date. On success the input string is
        /// returned unchanged.
        /// </summary>
        public string sp1dtpMntDVisitDate_Validation(string vStrValue)
        {
            if (sp1dtpMntDVisitDate.Text.Trim().Length > 0 &&
                ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpMntDVisitDate.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpMntDDate.Text), 0))
            {
                throw new ValidationException(RENVAREXMessages.VisitDateSmallerThanMntDate);
            }

            return vStrValue;
        }


        /// <summary>
        /// The field is validated first. While any error is displayed on the page no lookup runs,
        /// and the flag is kept, so a later lost focus can still search.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtAccNum);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // The search runs only when the text changed since the last lookup. Clearing the flag
            // afterwards stops a repeat search each time focus leaves the box.
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Passing true opens the window without prefilling the typed number, so the user starts
        /// from an unfiltered search.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        /// <summary>
        /// Unlike the number box, the name box is not validated before searching.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// Zero-width columns are hidden in the grid but still requested, so their values come back
        /// in ReValueDic for the close handler. vType is compared case-insensitively and picks
        /// which visible column is searchable and focused. A value other than Num or Name adds
        /// neither visible column.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> F1 = new List<SearchColumnInfo>();
            F1.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            F1.Add(new SearchColumnInfo { ColNameA = "ACC_ADDRESS", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE2", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE3", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "POS_LATITUDE", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "POS_LONGITUDE", ColWidth = 0 });

            F1.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ID", ColNameE = "MY_AREA_ID", ColWidth = 0 });

            if (vType.ToUpper() == "Num".ToUpper())
            {
                F1.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                F1.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                F1.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                F1.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 winF1 = new FloatingWindow1();
            SearchLargeData frm1 = null;
            frm1 = new SearchLargeData("ACC_SUB", "AREA", "ACC_ID", F1, "");
            // With vIsEmpty false the current box text becomes the starting search value, from the
            // number or the name box depending on vType.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frm1.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frm1.SearchValue = txtAccName.Text;
                }
            }
            frm1.FocusedControlAfterClosed = txtAccAddress;

            frm1.FloatingWindowHosted = winF1;
            winF1.rootGrid.Children.Add(frm1);
            winF1.Width = 400;
            winF1.Height = 400;
            FloatingWinHst.Add(winF1);
            string strHeader = RENVAREXMessages.PgAccSearch;
            winF1.Title = strHeader;
            // Subscribing before the show call means a close raised during that call still reaches
            // the handler.
            frm1.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frm1.ShowAndCloseIfOneRowFound();


        }
        /// <summary>
        /// On a confirmed choice every account field, area, salesman and position value is copied
        /// from the returned row, with Nvl replacing nulls by 0 or "". The name and area keys
        /// follow the page language, and any language other than Arabic reads the English column.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmName = sender as SearchBasic;
            if (frmName.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frmName.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(frmName.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(frmName.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                txtAccAddress.Text = ToolsShare.Nvl(frmName.ReValueDic["ACC_ADDRESS"], "");
                txtAccPhone1.Text = ToolsShare.Nvl(frmName.ReValueDic["ACC_PHONE1"], "");
                txtAccPhone2.Text = ToolsShare.Nvl(frmName.ReValueDic["ACC_PHONE2"], "");
                txtAccPhone3.Text = ToolsShare.Nvl(frmName.ReValueDic["ACC_PHONE3"], "");


                _MyAreaId = ToolsShare.Nvl(frmName.ReValueDic["MY_AREA_ID"], 0m);
                txtAreaName.Text = ToolsShare.Nvl(frmName.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");

                // Matching by value relies on FillComboes_Completed having already set ItemsSource
                // and SelectedValuePath to Id on this combo.
                cmbSalesManId.SelectedValue = ToolsShare.Nvl(frmName.ReValueDic["SALES_MAN_ID"], 0m);


                _PosLatitude = ToolsShare.Nvl(frmName.ReValueDic["POS_LATITUDE"], "");
                _PosLongitude = ToolsShare.Nvl(frmName.ReValueDic["POS_LONGITUDE"], "");
            }
            else
            {
                // A cancelled or failed search wipes the account so no partial match stays on the
                // page, and the salesman returns to the first list item.
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
                txtAccAddress.Text = "";
                txtAccPhone1.Text = "";
                txtAccPhone2.Text = "";
                txtAccPhone3.Text = "";
                txtAreaName.Text = "";
                _MyAreaId = 0;
                cmbSalesManId.SelectedIndex = 0;


                _PosLatitude = "";
                _PosLongitude = "";
            }


        }
        #endregion

        /// <summary>
        /// Follows the same validate, then check-and-clear-the-flag sequence as the account number
        /// box.
        /// </summary>
        private void txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtInvVchrNum);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_TextChangedFlag.Value == true)
            {
                SearchInv(false, "Main");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Opens the invoice search with no prefilled number for the main invoice box.
        /// </summary>
        private void btnInvSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchInv(true, "Main");

        }

        /// <summary>
        /// txtType names the calling box. "Main" reads txtInvVchrNum and sends focus to the account
        /// number afterwards, while "sp3" reads and refocuses sp3txtInvVchrNum. The last
        /// constructor argument is an extra SQL condition that keeps only rows whose VCHR_TYPE_ID
        /// text starts with the given digits.
        /// </summary>
        private void SearchInv(bool vIsEmpty, string txtType)
        {
            List<SearchColumnInfo> F1 = new List<SearchColumnInfo>();
            F1.Add(new SearchColumnInfo { ColNameA = "INV_ID", ColWidth = 0 });
            F1.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            F1.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            F1.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
            F1.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColNameE = "VCHR_TYPE_SUB_NAME_E", ColHeaderA = "نوع الفاتورة", ColHeaderE = "Invoice type", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            F1.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            FloatingWindow1 winF1 = new FloatingWindow1();
            SearchLargeData frm1 = null;
            frm1 = new SearchLargeData("INV", "MNT", "INV_ID", F1, " CONVERT(nvarchar(10),VCHR_TYPE_ID) like '52%' ");
            if (txtType.ToUpper() == "Main".ToUpper())
            {
                if (!vIsEmpty)
                {
                    frm1.SearchValue = txtInvVchrNum.Text;
                }
                frm1.FocusedControlAfterClosed = txtAccNum;

            }
            else if (txtType.ToUpper() == "sp3".ToUpper())
            {
                if (!vIsEmpty)
                {
                    frm1.SearchValue = sp3txtInvVchrNum.Text;
                }
                frm1.FocusedControlAfterClosed = sp3txtInvVchrNum;

            }

            frm1.FloatingWindowHosted = winF1;
            winF1.rootGrid.Children.Add(frm1);
            // The window is wider than the account search to fit its four visible columns.
            winF1.Width = 550;
            winF1.Height = 400;
            // Tags the window with the upper-cased caller kind, MAIN or SP3, so it can be read
            // back from the search control after it closes.
            frm1.UserState = txtType.ToUpper();

            FloatingWinHst.Add(winF1);
            string strHeader = RENVAREXMessages.PgInvSearch;
            winF1.Title = strHeader;
            // Closing goes to the invoice handler, not the account one, and that handler is
            // attached before showing, for the same reason as in SearchAcc.
            frm1.Closed += new EventHandler(frmSearchOneColumn_ClosedInv);
            frm1.ShowAndCloseIfOneRowFound();
        }
    }
}
