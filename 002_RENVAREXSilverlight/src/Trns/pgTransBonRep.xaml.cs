/*
 * Shows a filterable, paged grid that pairs bon expense rows with invoice rows, along with
 * expense, invoice and profit totals, and sends the same filter to a report page or an Excel
 * export. The constructor configures the shared _ToolsSearch grid source and requests the three
 * combo lists. When those lists arrive, FillComboes_Completed fills the combos and calls Binding
 * once with a filter no row meets, so the columns appear with no rows. Each Get or Print click
 * calls Binding again, which turns the controls into three WHERE fragments, asks the service for
 * totals, and either reloads the grid or posts the fragments to a report page. The truck and
 * account text boxes share one change flag and open their lookup windows only after an edit,
 * storing the picked ids in _TrnsTrckId and _AccId for the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Text;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Data;
using SilverFlow.Controls;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.FixStrings;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonRep : Page
    {
        #region ========== Defintions ==========


        /// <summary>
        /// Language read once in the constructor; it decides whether combos show NameA or NameE and
        /// which account name column is copied back after a lookup.
        /// </summary>
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Host that the truck and account lookup windows are added to; nothing in this page
        /// assigns it, so it must be set from outside before a lookup opens.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Filter choices from the service; the selected item's Num picks the row-matching
        /// condition in Binding, and its NameA is sent to the report as A1.
        /// </summary>
        private List<ListOfCombo> _lstTrnsBonRep;

        /// <summary>
        /// Expense-type and bon-type choices, each headed by an added "All" entry with Id -1 that
        /// Binding treats as no filter.
        /// </summary>
        private List<ListOfCombo> _lstTrnsExpType;
        private List<ListOfCombo> _lstBonType;

        /// <summary>
        /// Button images swapped on btnPrint when the Excel check box changes.
        /// </summary>
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;

        /// <summary>
        /// Converter shared by the four date columns rebound in SearchTable1_Completed; each
        /// binding passes its own column name as the parameter.
        /// </summary>
        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();

        /// <summary>
        /// Drives the virtual grid: it holds the table, id column, column list and WHERE statement,
        /// and it raises SearchTable1_Completed for both grid loads and Excel requests.
        /// </summary>
        private Utilities.ToolsSearch _ToolsSearch;
       
        Utilities.RowDic _OneDicStringObjStart;

        /// <summary>
        /// Truck id chosen in the truck lookup; Binding uses it only while txtTrckNum has text, and
        /// a cancelled lookup resets it to 0.
        /// </summary>
        decimal? _TrnsTrckId;
        /// <summary>
        /// Account id chosen in the account lookup; null or 0 means no account filter.
        /// </summary>
        decimal? _AccId;

        /// <summary>
        /// One flag shared by txtTrckNum, txtAccNum and txtAccName; each LostFocus handler runs its
        /// lookup only when the flag is set, then clears it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion ========== Defintions ==========


        public pgTransBonRep()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Hooks each text box to the shared flag that the LostFocus handlers read.
            new Utilities.TextChangeFlag(txtTrckNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccName, _TextChangedFlag);

            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            _ToolsSearch = new Utilities.ToolsSearch(1);//متعدد النتائج
            // Subscribed once for the page's lifetime; the handler tells grid loads from Excel
            // requests by their UserState.
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable1_Completed);
            _TrnsTrckId = 0;
            // Keys naming the three lists wanted; the reply tags each item with an EntityName that
            // FillComboes_Completed splits on.
            ObservableCollection<string> lstStrings = new ObservableCollection<string>();
            lstStrings.Add("TRNS_BON_REP");
            lstStrings.Add("TRNS_EXP_TYPE");
            lstStrings.Add("BON_TYPE");

            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Stays busy until FillComboes_Completed clears it, on success or on error.
            this.MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.TrnsTransService.svcTransClient svcTrans = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
            svcTrans.FillComboesCompleted += new EventHandler<TrnsTransService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcTrans.FillComboesAsync(lstStrings);

            // Runs before the combos reply arrives, so the table, id column and column list are in
            // place when FillComboes_Completed triggers the first Binding.
            BuildColumnInDataGrid();

            TabOrder();
        }


        #region ========== Events ==========

        /// <summary>
        /// Fills the three filter combos from one reply, splitting it by EntityName, then starts
        /// the empty first load and puts focus on the filter combo.
        /// </summary>
        private void FillComboes_Completed(object sender, TrnsTransService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only "CONTINUE" lets the page go on; any other result string is shown and the
                // busy state ends. If the call failed, reading e.Result throws, and the catch
                // shows e.Error's message instead.
                string _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (_Result != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Result); return; }
            }
            catch (Exception ex) { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }

            ObservableCollection<ListOfCombo> _lst = e.Result;
            _lstTrnsBonRep = new List<ListOfCombo>();
            _lstTrnsExpType = new List<ListOfCombo>();
            _lstBonType = new List<ListOfCombo>();

            // No "All" entry is added to this list, so selecting index 0 below picks the first
            // filter the service sent.
            _lstTrnsBonRep.AddRange(_lst.Where(p => p.EntityName == "lstTrnsBonRep").ToList());
            this.cmbBonFilter.ItemsSource = _lstTrnsBonRep;
            cmbBonFilter.SelectedValuePath = "Id";

            _lstTrnsExpType.AddRange(_lst.Where(p => p.EntityName == "lstTrnsExpType").ToList());

            // Entry with Id -1 placed first; Binding skips the expense-type condition while it is
            // selected.
            ListOfCombo newtype = new ListOfCombo();
            newtype.EntityName = "lstTrnsExpType";
            newtype.Num = 0;
            newtype.Id = -1;
            newtype.NameA = "الكل";
            newtype.NameE = "All";
            _lstTrnsExpType.Insert(0, newtype);


            this.cmbComIdTrnsExpType.ItemsSource = _lstTrnsExpType;
            cmbComIdTrnsExpType.SelectedValuePath = "Id";

            _lstBonType.AddRange(_lst.Where(p => p.EntityName == "lstBonType").ToList());

            // Same -1 "All" entry for the bon type combo.
            ListOfCombo newtypee = new ListOfCombo();
            newtypee.EntityName = "lstBonType";
            newtypee.Num = 0;
            newtypee.Id = -1;
            newtypee.NameA = "الكل";
            newtypee.NameE = "All";
            _lstBonType.Insert(0, newtypee);


            this.cmbTrnsBonTypeId.ItemsSource = _lstBonType;
            cmbTrnsBonTypeId.SelectedValuePath = "Id";

            // Any other language value leaves DisplayMemberPath unset on all three combos.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbBonFilter.DisplayMemberPath = "NameA";
                this.cmbComIdTrnsExpType.DisplayMemberPath = "NameA";
                    this.cmbTrnsBonTypeId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbBonFilter.DisplayMemberPath = "NameE";
                this.cmbComIdTrnsExpType.DisplayMemberPath = "NameE";
                this.cmbTrnsBonTypeId.DisplayMemberPath = "NameE";
            }


            // For both type combos, index 0 is the added "All" entry.
            this.cmbBonFilter.SelectedIndex = 0;
            this.cmbComIdTrnsExpType.SelectedIndex = 0;
            this.cmbTrnsBonTypeId.SelectedIndex = 0;
            // First load: builds the grid columns with a filter no row meets, so no data rows are
            // fetched until Get is clicked.
            Binding(true, 0);

            this.MybusyIndicator.IsBusy = false;
            this.cmbBonFilter.Focus();
        }


        /// <summary>
        /// Rebuilds the filter from the current controls and reloads the totals and the grid.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding(false, 0);
        }


        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The Excel path reuses the WHERE statement stored by the last grid load and does not
            // rebuild it from the current controls. The rows come back through
            // SearchTable1_Completed with the "ToExcel" state.
            if (ckbToExcel.IsChecked.Value)
            {
                _ToolsSearch.asyncVirtualC.LoadCount("ToExcel");
            }
            else
            {

                // Print mode builds the filter and posts it to the report page without reloading
                // the grid or the totals.
                Binding(false, 1);
            }
        }
        #endregion ========== Events ==========






        #region ========== Functions ==========
        /// <summary>
        /// Sets the table and id column for the virtual search and registers the grid columns.
        /// Width-0 columns are carried but hidden and are also left out of the Excel export.
        /// ColNameE, where set, names the English column behind the same header.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _ToolsSearch.IDColumnName = "TRNS_BON_EXP_D_ID";
            _ToolsSearch.TableNameToSearch = "TRANS#BON_REP";

            List<SearchColumnInfo> _Lst = new List<SearchColumnInfo>();
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_D_ID", ColWidth = 0 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 50 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_D_ID", ColWidth = 0 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_NUM", ColHeaderA = "رقم الصرف", ColHeaderE = "Exp no", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_DATE", ColHeaderA = "تاريخ صرف", ColHeaderE = "Date Exp", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_D_BON_NUM", ColHeaderA = "بون صرف", ColHeaderE = "Bon Exp", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_D_BON_DATE", ColHeaderA = "تاريخه صرف", ColHeaderE = "Bon date Exp", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_NUM", ColHeaderA = "شاحنة صرف", ColHeaderE = "Truck Exp", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_D_TOTAL", ColHeaderA = "اجمالي صرف", ColHeaderE = "Total Exp", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Account no.", ColWidth = 70 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 150 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "COM_NAME_A", ColNameE = "COM_NAME_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 70 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_TYPE_NAME_A", ColNameE = "TRNS_BON_TYPE_NAME_E", ColHeaderA = "نوع البون", ColHeaderE = "Bon Type", ColWidth = 70 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_BON_EXP_D_DRIVER", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 150 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "CNT", ColHeaderA = "الحاوية", ColHeaderE = "Container", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Inv no", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_DATE", ColHeaderA = "تاريخ فاتورة", ColHeaderE = "Date Inv", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_D_BON_NUM", ColHeaderA = "بون فاتورة", ColHeaderE = "Bon Inv", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_D_BON_DATE", ColHeaderA = "تاريخه فاتورة", ColHeaderE = "Bon date Inv", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_D_TRCK_NUM", ColHeaderA = "شاحنة فاتورة", ColHeaderE = "Truck Inv", ColWidth = 100 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_INV_D_TOTAL", ColHeaderA = "اجمالي فاتورة", ColHeaderE = "Total Inv", ColWidth = 100 });
            _ToolsSearch.FillColumnNameInDataGridInfoDic(_Lst);
        }

        /// <summary>
        /// Builds three WHERE fragments: ssp for conditions on the joined result, ssp_trans_bon_exp
        /// for the expense side and ssp_trans_inv for the invoice side. vPrint 0 loads the totals
        /// and the grid; vPrint 1 posts the report. vIsFirstLoad replaces every filter with one no
        /// row meets.
        /// </summary>
        private void Binding(bool vIsFirstLoad,int vPrint)
        {
            string ssp = "";
            string ssp_trans_bon_exp = "";
            string ssp_trans_inv = "";

            if (vIsFirstLoad == false)
            {
                // Single quotes are doubled before the value is placed in quotes; bon number A'1
                // gives " AND TRNS_BON_EXP_D_BON_NUM = 'A''1'" and the matching invoice condition.
                if (txtBonNum.Text.Trim().Length > 0)
                {
                    ssp_trans_bon_exp += string.Format(" AND TRNS_BON_EXP_D_BON_NUM = '{0}'", ToolsShare.Nvl(txtBonNum.Text, "").Replace("'", "''"));
                    ssp_trans_inv += string.Format(" AND TRNS_INV_D_BON_NUM = '{0}'", ToolsShare.Nvl(txtBonNum.Text, "").Replace("'", "''"));
                }

                // Expense bon dates affect only the expense fragment. With both ends set, the
                // condition is a closed range; with one end, only that bound is added; with
                // neither, nothing is added.
                if (dtpExpDateFrom.Text.Trim().Length > 0)
                {
                    if (dtpExpDateTo.Text.Trim().Length > 0)
                    {
                        ssp_trans_bon_exp += string.Format(" AND {0} >= {1} AND {0} <= {2} ", "TRNS_BON_EXP_D_BON_DATE", ToolsShare.Date_To_Char(dtpExpDateFrom.Text).Trim(), ToolsShare.Date_To_Char(dtpExpDateTo.Text).Trim());
                    }
                    else
                    {
                        ssp_trans_bon_exp += string.Format(" AND {0} >= {1} ", "TRNS_BON_EXP_D_BON_DATE", ToolsShare.Date_To_Char(dtpExpDateFrom.Text).Trim());
                    }
                }
                else
                {
                    if (dtpExpDateTo.Text.Trim().Length > 0)
                    {
                        ssp_trans_bon_exp += string.Format(" AND {0} <= {1} ", "TRNS_BON_EXP_D_BON_DATE", ToolsShare.Date_To_Char(dtpExpDateTo.Text).Trim());
                    }
                }


                // Same rule for invoice bon dates, added only to the invoice fragment.
                if (dtpInvDateFrom.Text.Trim().Length > 0)
                {
                    if (dtpInvDateTo.Text.Trim().Length > 0)
                    {
                        ssp_trans_inv += string.Format(" AND {0} >= {1} AND {0} <= {2} ", "TRNS_INV_D_BON_DATE", ToolsShare.Date_To_Char(dtpInvDateFrom.Text).Trim(), ToolsShare.Date_To_Char(dtpInvDateTo.Text).Trim());
                    }
                    else
                    {
                        ssp_trans_inv += string.Format(" AND {0} >= {1} ", "TRNS_INV_D_BON_DATE", ToolsShare.Date_To_Char(dtpInvDateFrom.Text).Trim());
                    }
                }
                else
                {
                    if (dtpInvDateTo.Text.Trim().Length > 0)
                    {
                        ssp_trans_inv += string.Format(" AND {0} <= {1} ", "TRNS_INV_D_BON_DATE", ToolsShare.Date_To_Char(dtpInvDateTo.Text).Trim());
                    }
                }

                // The typed text only switches the truck condition on; the value compared is the
                // id stored by the truck lookup, or 0 when none was picked.
                if (txtTrckNum.Text.Trim().Length > 0)
                {
                    ssp_trans_bon_exp += string.Format(" AND TRNS_TRCK_ID = {0}", ToolsShare.Nvl(_TrnsTrckId, 0m));
                    ssp_trans_inv += string.Format(" AND TRNS_TRCK_ID = {0}", ToolsShare.Nvl(_TrnsTrckId, 0m));
                }

                // Container is a prefix match on both sides; typing 12 keeps any container
                // starting with 12.
                if (txtCntNum.Text.Trim().Length > 0)
                {
                    ssp_trans_bon_exp += string.Format(" AND TRNS_BON_EXP_D_CNT LIKE '{0}%'", ToolsShare.Nvl(txtCntNum.Text, "").Replace("'", "''"));
                    ssp_trans_inv += string.Format(" AND TRNS_INV_D_CNT LIKE '{0}%'", ToolsShare.Nvl(txtCntNum.Text, "").Replace("'", "''"));
                }


                // Num 2, 3 and 4 each add a condition on which side of a pair exists. Any other
                // Num adds nothing, so all rows are kept.
                switch (ToolsShare.Nvl(((ListOfCombo)cmbBonFilter.SelectedItem).Num, 0))
                {
                    case 2:
                        ssp += " AND TRNS_INV_D_ID IS NULL";
                        break;
                    case 3:
                        ssp += " AND TRNS_INV_D_ID IS NOT NULL AND ISNULL(TRNS_INV_D_BON_NUM,0) = 0";
                        break;
                    case 4:
                        ssp += " AND TRNS_BON_EXP_D_ID IS NULL";
                        break;
                }


                // Matches on the id from the lookup, not on the typed text, and applies the same
                // condition to both sides.
                if (ToolsShare.Nvl(_AccId, 0m) != 0)
                {
                    ssp_trans_bon_exp += string.Format(" AND dbo.ACC_ACCOUNTS.ACC_ID = {0}", ToolsShare.Nvl(_AccId, 0m));
                    ssp_trans_inv += string.Format(" AND dbo.ACC_ACCOUNTS.ACC_ID = {0}", ToolsShare.Nvl(_AccId, 0m));
                }

                // -1 is the "All" entry added in FillComboes_Completed, so no expense-type
                // condition is added for it.
                if (ToolsShare.Nvl(((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id, 0m) != -1)
                {
                    ssp += string.Format(" AND T1.COM_ID_TRNS_EXP_TYPE = {0}", ToolsShare.Nvl(((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id, 0m));
                }

                // Bon type is matched in each side's own detail table.
                if (ToolsShare.Nvl(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id, 0m) != -1)
                {
                    ssp_trans_bon_exp += string.Format(" AND dbo.TRANS_BON_EXPENSES_D.TRNS_BON_TYPE_ID = {0}", ToolsShare.Nvl(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id, 0m));
                    ssp_trans_inv += string.Format(" AND dbo.TRANS_INVOICE_D.TRNS_BON_TYPE_ID = {0}", ToolsShare.Nvl(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id, 0m));
                }

                // Driver is a prefix match on the joined result only.
                if (txtTrnsBonExpDriver.Text.Trim().Length > 0)
                {
                    ssp += string.Format(" AND T1.TRNS_BON_EXP_D_DRIVER LIKE '{0}%'", ToolsShare.Nvl(txtTrnsBonExpDriver.Text, "").Replace("'", "''"));
                }
            }
            else
            {
                // Condition no row can meet, used on the first load so the grid gets its columns
                // without data.
                ssp += " AND 1 = 2 ";
            }

            // Totals are requested while the three fragments are still separate, before they are
            // joined below.
            if (vPrint == 0)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.TrnsTransService.svcTransClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
                svc.GetTotalSumTransBonRepCompleted += new EventHandler<RENVAREX.Silverlight.TrnsTransService.GetTotalSumTransBonRepCompletedEventArgs>(GetTotalSumTransBonRep_Completed);
                svc.GetTotalSumTransBonRepAsync(ssp, ssp_trans_bon_exp, ssp_trans_inv);
            }
            
            // Joins the fragments with the "//??//" separator, because the grid and the report
            // each take one string. For example, ssp " AND T1.X", expense " AND A" and an empty
            // invoice fragment give " AND T1.X//??// AND A//??//". When both side fragments are
            // empty, ssp is passed alone.
            if (ssp_trans_bon_exp != "" || ssp_trans_inv != "")
            {
                ssp = ssp + "//??//" + ssp_trans_bon_exp;
                ssp = ssp + "//??//" + ssp_trans_inv;
            }

            if (vPrint == 0)
            {
                // Stored so that later page loads and the Excel export reuse it.
                _ToolsSearch.WhereStatement = ssp;

                // Clearing and then counting restarts paging; rows are fetched later as
                // dg1_LoadingRow asks for them.
                _ToolsSearch.asyncVirtualC.Clear();
                _ToolsSearch.asyncVirtualC.LoadCount();
            }
            if (vPrint == 1)
            {
                // The Ticks value makes each URL distinct. A1 to A13 carry the filter captions
                // shown on the report, and the three totals are copied from the text boxes as last
                // filled by GetTotalSumTransBonRep_Completed.
                StringBuilder reportPath = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                reportPath.AppendFormat("{0}={1}&", "RepScreen", "RepTransBons");
                reportPath.AppendFormat("{0}={1}&", "IsToExcel", "0");
                reportPath.AppendFormat("{0}={1}&", "WhereStatmen", ssp);
                // Finds the caption by matching the combo's SelectedValue against each item's Id.
                reportPath.AppendFormat("{0}={1}&", "A1", ((ListOfCombo)_lstTrnsBonRep.Where(p => ToolsShare.Nvl(p.Id, 0m) == ToolsShare.Nvl(cmbBonFilter.SelectedValue, 0m)).FirstOrDefault()).NameA);
                reportPath.AppendFormat("{0}={1}&", "A2", txtTrckNum.Text);
                reportPath.AppendFormat("{0}={1}&", "A3", dtpExpDateFrom.Text);
                reportPath.AppendFormat("{0}={1}&", "A4", HttpUtility.UrlEncode(txtAccNum.Text));
                reportPath.AppendFormat("{0}={1}&", "A5", HttpUtility.UrlEncode(txtAccName.Text));
                reportPath.AppendFormat("{0}={1}&", "A6", HttpUtility.UrlEncode(((ListOfCombo)_lstTrnsExpType.Where(p => ToolsShare.Nvl(p.Id, 0m) == ToolsShare.Nvl(cmbComIdTrnsExpType.SelectedValue, 0m)).FirstOrDefault()).NameA));
                reportPath.AppendFormat("{0}={1}&", "A7", txtTrckNum.Text);
                reportPath.AppendFormat("{0}={1}&", "A8", dtpExpDateTo.Text);
                reportPath.AppendFormat("{0}={1}&", "A9", txtTrnsBonExpDriver.Text);
                reportPath.AppendFormat("{0}={1}&", "A10", HttpUtility.UrlEncode(((ListOfCombo)_lstBonType.Where(p => ToolsShare.Nvl(p.Id, 0m) == ToolsShare.Nvl(cmbTrnsBonTypeId.SelectedValue, 0m)).FirstOrDefault()).NameA));
                reportPath.AppendFormat("{0}={1}&", "A11", txtCntNum.Text);
                reportPath.AppendFormat("{0}={1}&", "A12", dtpInvDateFrom.Text);
                reportPath.AppendFormat("{0}={1}&", "A13", dtpInvDateTo.Text);
                reportPath.AppendFormat("{0}={1}&", "A_INV_TOTAL", txtTrnsInvDTotalSum.Text);
                reportPath.AppendFormat("{0}={1}&", "A_EXP_TOTAL", txtTrnsBonExpDTotalSum.Text);
                reportPath.AppendFormat("{0}={1}&", "A_PROFIT_TOTAL", txtProfit.Text);
                // Statement text as currently held by _ToolsSearch from its last load.
                reportPath.AppendFormat("{0}={1}&", "SqlStatment", _ToolsSearch.SqlStatment);
                // Drops the trailing "&" left by the last AppendFormat.
                reportPath.Remove(reportPath.Length - 1, 1);

                HtmlDocument objDoc = HtmlPage.Document;
                HtmlElement objBody = objDoc.Body;

                // A temporary form posted to a new window opens the report and is removed right
                // after submit. The action was already copied out as a string, so clearing the
                // builder does not change it.
                HtmlElement objForm = objDoc.CreateElement("form");
                objForm.SetAttribute("action", reportPath.ToString());
                objForm.SetAttribute("method", "POST");
                objForm.SetAttribute("target", "_blank");
                objBody.AppendChild(objForm);
                reportPath.Clear();
                objForm.Invoke("submit");
                objForm.Parent.RemoveChild(objForm);
            }
        }


        /// <summary>
        /// Handles replies from the virtual search, told apart by UserState. "Binding" replies set
        /// up the grid once and then show the row count; "ToExcel" replies start the export.
        /// </summary>
        private void SearchTable1_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                // Column setup runs only on the first reply; later reloads reuse the same columns
                // and ItemsSource.
                if (_ToolsSearch.FlagFirstTime)
                {
                    _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch.FlagFirstTime = false;

                    ((DataGridBoundColumn)(DataGridTextColumn)Tools.GetColFromColName(dg1, "TRNS_BON_EXP_D_BON_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "TRNS_BON_EXP_D_BON_DATE", Mode = BindingMode.OneWay };
                    ((DataGridBoundColumn)(DataGridTextColumn)Tools.GetColFromColName(dg1, "TRNS_BON_EXP_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "TRNS_BON_EXP_DATE", Mode = BindingMode.OneWay };
                    ((DataGridBoundColumn)(DataGridTextColumn)Tools.GetColFromColName(dg1, "TRNS_INV_D_BON_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "TRNS_INV_D_BON_DATE", Mode = BindingMode.OneWay }; 
                    ((DataGridBoundColumn)(DataGridTextColumn)Tools.GetColFromColName(dg1, "TRNS_INV_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "TRNS_INV_DATE", Mode = BindingMode.OneWay }; 


                    // After the four date columns are rebound through the shared converter, every
                    // column is made read-only.
                    foreach (DataGridColumn _C in dg1.Columns)
                    {
                        _C.IsReadOnly = true;
                    }
                    // Binds the grid to the virtual collection, which fetches rows as they are
                    // shown.
                    dg1.ItemsSource = _ToolsSearch.asyncVirtualC;
                    Tools.RemoveIfFirstRowDefault(e.Result);
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "ToExcel")
            {
                ObservableCollection<Dictionary<string, object>> _Dic1List = new ObservableCollection<Dictionary<string, object>>();
                Dictionary<string, object> _Dic1 = null;
                // Builds one export settings entry per column wider than 0, so hidden id columns
                // are left out and RowNo is kept. Columns with a nonzero ColFormat are flagged for
                // digit formatting; all others get -1.
                foreach (KeyValuePair<string, SearchColumnInfo> Col in _ToolsSearch.ColumnNameInDataGridInfoDic)
                {
                    if (Col.Value.ColWidth > 0)
                    {
                        _Dic1 = new Dictionary<string, object>();
                        if (ToolsShare.Nvl(Col.Value.ColFormat, 0) != 0)
                        {
                            _Dic1["REPD_SET_DIGIT_FORMAT"]  = 1;
                        }
                        else
                        {
                            _Dic1["REPD_SET_DIGIT_FORMAT"] = -1;
                        }
                        _Dic1["REPD_SET_FONT_NAME"] = "Arial";
                        _Dic1["REPD_SET_FONT_SIZE"] = "12";
                        _Dic1["REPD_SET_COL_IN_DB_A"] = Col.Value.ColNameA;  
                        _Dic1["REPD_SET_COL_IN_DB_E"] = Col.Value.ColNameE; 
                        _Dic1["REPD_SET_DISPLAY_NAME_A"] = Col.Value.ColHeaderA; 
                        _Dic1["REPD_SET_DISPLAY_NAME_E"] = Col.Value.ColHeaderE; 
                        _Dic1["REPD_SET_COL_ALIGNMENT"] = "A";
                        _Dic1["REPD_SET_COL_VISIABLE"] = "1"; 
                        _Dic1List.Add(_Dic1);
                    }
                }
                // Removing the handler before adding it keeps a single subscription even after
                // repeated exports.
                _ToolsSearch.svcSearchObj.ToExcelCompleted -= new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs>(ToExcel_Completed);
               _ToolsSearch.svcSearchObj.ToExcelCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch.svcSearchObj.ToExcelAsync(_Dic1List);
                // Returns before the count label update, which applies only to grid loads.
                return;
            }
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// When the service returns a non-empty result, posts it as parameter i to the report page
        /// in a new window; an empty result does nothing.
        /// </summary>
        private void ToExcel_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs e)
        {

            if (e.Result.Length > 0)
            {
                HtmlDocument objDoc = HtmlPage.Document;
                HtmlElement objBody = objDoc.Body;

                StringBuilder reportPath = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                reportPath.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");
                reportPath.AppendFormat("{0}={1}&", "IsToExcel", "1");
                reportPath.AppendFormat("{0}={1}&", "i", e.Result);
                reportPath.Remove(reportPath.Length - 1, 1);

                HtmlElement objForm = objDoc.CreateElement("form");
                objForm.SetAttribute("action", reportPath.ToString());
                objForm.SetAttribute("method", "POST");
                objForm.SetAttribute("target", "_blank");
                objBody.AppendChild(objForm);
                reportPath.Clear();
                objForm.Invoke("submit");
                objForm.Parent.RemoveChild(objForm);
            }
        }

        /// <summary>
        /// Fills the expense, invoice and profit totals, then ends the busy state and moves focus
        /// to Get.
        /// </summary>
        private void GetTotalSumTransBonRep_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.GetTotalSumTransBonRepCompletedEventArgs e)
        {
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result); if (_Result != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Result); return; }
            }
            catch (Exception ex) { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }

            if (e.Result != null)
            {
                // The empty-cell marker shows as zero in the common digit format.
                if (ToolsShare.Nvl(e.Result["TRNS_BON_EXP_D_TOTAL_SUM"], "") != DataStrings.EmptyCellDic)
                {
                    txtTrnsBonExpDTotalSum.Text = (ToolsShare.Nvl(e.Result["TRNS_BON_EXP_D_TOTAL_SUM"], 0d)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtTrnsBonExpDTotalSum.Text = 0.ToString(CommonValues.DigitFormat);
                }

                if (ToolsShare.Nvl(e.Result["TRNS_INV_D_TOTAL_SUM"], "") != DataStrings.EmptyCellDic)
                {
                    txtTrnsInvDTotalSum.Text = (ToolsShare.Nvl(e.Result["TRNS_INV_D_TOTAL_SUM"], 0d)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtTrnsInvDTotalSum.Text = 0.ToString(CommonValues.DigitFormat);
                }

                // Profit is read back from the two formatted boxes; invoice 1500 and expense 1200
                // give 300.
                txtProfit.Text = (ToolsShare.Nvl(txtTrnsInvDTotalSum.Text, 0d) - ToolsShare.Nvl(txtTrnsBonExpDTotalSum.Text, 0d)).ToString(CommonValues.DigitFormat);
            }

            this.MybusyIndicator.IsBusy = false;
            this.btnGet.Focus();
        }

        /// <summary>
        /// Asks the virtual collection to load the row at this index and numbers the header from 1,
        /// so index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowNum = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(rowNum);
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        /// <summary>
        /// Runs the truck lookup only when one of the text boxes sharing the flag was edited, then
        /// clears the flag.
        /// </summary>
        private void txtTrckNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchTrck();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a truck lookup over the TRUCKS table, prefilled with the typed number and with
        /// txtCntNum set as the control to focus after close. The number, driver and phone columns
        /// are searchable.
        /// </summary>
        private void SearchTrck()
        {
            #region ========== Fill ColmnLst ==========
            List<SearchColumnInfo> _Lst = new List<SearchColumnInfo>();
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_ID", ColWidth = 0 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "COM_ID_TRNS_EXP_TYPE", ColWidth = 0 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_NUM", ColHeaderA = "رقم الشاحنة", ColHeaderE = "Truck no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_DRIVER", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_DRIVER_PHONE", ColHeaderA = "تلفون", ColHeaderE = "Phone", ColWidth = 200 , SearchMode = SearchMode.Text, IsSerchable = true });
            #endregion ========== Fill ColmnLst ==========

            // The window is sized 400 by 400 and added to FloatingWinHst.
            FloatingWindow1 flw = new FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData _Serch = null;
            _Serch = new RENVAREX.Silverlight.Search.SearchLargeData("TRANS", "TRUCKS", "TRNS_TRCK_ID", _Lst,"");

            _Serch.SearchValue = txtTrckNum.Text;
            _Serch.FocusedControlAfterClosed = this.txtCntNum;
            _Serch.FloatingWindowHosted = flw;
            flw.rootGrid.Children.Add(_Serch);
            flw.Width = 400;
            flw.Height = 400;

            FloatingWinHst.Add(flw);

            string _title = RENVAREXMessages.pgTransTrucks;
            flw.Title = _title;

            // The close handler either stores the picked truck or clears the truck filter.
            _Serch.Closed += new EventHandler(frmSearchOneColumn_ClosedTrck);
            _Serch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On confirm, stores the truck id and number; on cancel, clears both so Binding adds no
        /// truck condition.
        /// </summary>
        private void frmSearchOneColumn_ClosedTrck(object sender, EventArgs e)
        {
            Utilities.SearchBasic _Search = sender as Utilities.SearchBasic;
            if (_Search.DialogResult == true)
            {
                _TrnsTrckId = ToolsShare.Nvl(_Search.ReValueDic["TRNS_TRCK_ID"], 0m);
                txtTrckNum.Text = ToolsShare.Nvl(_Search.ReValueDic["TRNS_TRCK_NUM"],"");
            }
            else
            {
                _TrnsTrckId = 0;
                txtTrckNum.Text = "";
            }
        }
        #endregion ========== Functions ==========

        /// <summary>
        /// Tab sequence runs from the filter combo through the date pickers and text boxes to the
        /// two buttons, then ends with the filter combo again under the "#1" tag. The counter is
        /// stepped back after that extra entry.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbBonFilter, "");
            tabOrder.ControlLstAdd(txtBonNum, "");
            tabOrder.ControlLstAdd(dtpExpDateFrom, "");
            tabOrder.ControlLstAdd(dtpExpDateTo, "");
            tabOrder.ControlLstAdd(dtpInvDateFrom, "");
            tabOrder.ControlLstAdd(dtpInvDateTo, "");
            tabOrder.ControlLstAdd(txtTrckNum, "");
            tabOrder.ControlLstAdd(txtCntNum, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(cmbBonFilter, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Stops if the account number box shows a validation error, so no lookup runs on invalid
        /// input; otherwise it behaves like the truck handler.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            txtAccNum.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the lookup with no search value, so the user searches from scratch.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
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
        /// vType "Num" or "Name", compared case-insensitively, picks which column is searchable and
        /// focused; any other value gives only the id and row columns. vIsEmpty true leaves the
        /// search value empty.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            #region ========== Fill ColmnLst ==========
            List<SearchColumnInfo> _Lst = new List<SearchColumnInfo>();
            _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A",ColNameE="ACC_NAME_E",ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _Lst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            #endregion ========== Fill ColmnLst ==========

            FloatingWindow1 flw = new FloatingWindow1();


            RENVAREX.Silverlight.Search.SearchLargeData _Serch = null;
            _Serch = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _Lst, "");
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    _Serch.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    _Serch.SearchValue = txtAccName.Text;
                }
            }
            _Serch.FocusedControlAfterClosed = this.txtTrnsBonExpDriver;
            _Serch.FloatingWindowHosted = flw;
            flw.rootGrid.Children.Add(_Serch);
            flw.Width = 400;
            flw.Height = 400;

            FloatingWinHst.Add(flw);

            string _title = RENVAREXMessages.PgAccSearch;
            flw.Title = _title;

            _Serch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _Serch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On confirm, stores the account id, number and name in the page language. On cancel,
        /// clears all three so no account filter applies.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic _Search = sender as Utilities.SearchBasic;
            if (_Search.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(_Search.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(_Search.ReValueDic["ACC_NUM"],"");
                txtAccName.Text = ToolsShare.Nvl(_Search.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")],"");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
                
            }
        }

        /// <summary>
        /// Swaps the Print button image to show which output btnPrint_Click will produce.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            this.btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
    }
}
