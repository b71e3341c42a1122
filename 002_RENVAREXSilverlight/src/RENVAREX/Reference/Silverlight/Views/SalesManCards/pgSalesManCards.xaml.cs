/*
 * Edits a single sales representative card in three parts: the card fields, an account setting
 * (main, salesman and commission accounts, store, department and two amounts), and a grid of dated
 * commission prices. The constructor starts permission loading and a combo request.
 * FillComboes_Completed fills the store and department lists and then, for an id above zero, asks
 * for the saved row, which GetRowOfSalesMan_Completed spreads over the controls. Account lookups
 * go through SearchAcc, and frmSearchOneColumn_Closed routes each result by its UserState tag.
 * Commission rows change only in memory until OK sends everything in one SaveAsync call. Delete
 * sends DeleteAsync, and a successful save or delete raises SubmitClicked and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Data;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.RefSalesManService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.ComponentModel;

namespace RENVAREX.Reference.Silverlight.Views.SalesManCards
{
    public partial class pgSalesManCards : ChildWindow
    {
        /// <summary>
        /// Set by Delete and read by OK, so OK does nothing while a delete is pending. The save and
        /// the delete replies clear it again.
        /// </summary>
        private bool _DeleteFlag = false;
        /// <summary>
        /// Screen key handed to LangPermSetting with LayoutRoot; it drives which language texts and
        /// permission settings are loaded for this window.
        /// </summary>
        private string _ScreenPerm = "mnuSalesManCards";
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Rows shown in dg1 and sent whole to SaveAsync. GetRowOfSalesMan_Completed replaces this
        /// instance with the loaded record's collection, so dg1 is rebound there.
        /// </summary>
        ObservableCollection<InvSalesManCommissions> _ObsInvSalesManCommissions;
        /// <summary>
        /// Keys of already saved commission rows that were removed from the grid. Rows with a zero
        /// id were never saved and are not queued. The list travels with the rows in SaveAsync.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;


        /// <summary>
        /// Id of the account picked in txtAccNum/txtAccName (search tag "MAIN"). A value of 0 means
        /// no account; it is set to 0 by a cancelled search and after a delete.
        /// </summary>
        private decimal? _AccId;
        /// <summary>
        /// Id behind txtAccNumSalesMan/txtAccNameSalesMan (search tag "SalesMan"). It follows the
        /// same 0-means-none rule as _AccId.
        /// </summary>
        private decimal? _AccIdSalesMan;
        /// <summary>
        /// Id behind txtAccNumSalesManCms/txtAccNameSalesManCms (search tag "SalesManCms"). It
        /// follows the same 0-means-none rule.
        /// </summary>
        private decimal? _AccIdSalesManCms;

       
            /// <summary>
            /// Raised after a successful save or delete, immediately before DialogResult = true
            /// closes the window.
            /// </summary>
            public event EventHandler SubmitClicked;

        /// <summary>
        /// The constructor argument. A value above zero makes FillComboes_Completed load the
        /// record. It is also stamped on every commission row built in btnAddRow1_Click. Save and
        /// delete read the key from txtSalesManId instead.
        /// </summary>
        private decimal? _SalesManId;
        /// <summary>
        /// Key of the account-setting row, taken from the loaded record and sent back on save. It
        /// stays null for a new card, and Nvl turns that into 0 on save.
        /// </summary>
        private decimal? _SalesManSetId;
        /// <summary>
        /// Id of the commission row loaded into the entry panel. ClearSp1 sets it to 0, so rows
        /// added in add mode go out with id 0.
        /// </summary>
        private decimal? _sp1SalesManCmsnId;

        /// <summary>
        /// Grid index of the row being edited, held as text. Empty means add mode; for example,
        /// editing the third row sets "2", and btnAddRow1_Click then replaces index 2.
        /// </summary>
        private string _sp1RowIndex;

        /// <summary>
        /// Store entries filtered out of the combo reply and bound to cmbStorId.
        /// </summary>
        List<ListOfCombo> _lstStorIds;

        /// <summary>
        /// The constructor passes this one flag to a TextChangeFlag for each of the six account
        /// textboxes, so all of them share it. Each account LostFocus handler searches only when it
        /// is true, then resets it to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Each tab flag goes from 0 to 1 the first time its tab gets focus, so language texts are
        /// reapplied once per tab.
        /// </summary>
        int _IsUpdatedTab1 = 0;
        int _IsUpdatedTab2 = 0;
        int _IsUpdatedTab3 = 0;

        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Clears tabOrder and registers the controls in sequence: the card fields and buttons
        /// first, then the account and commission-entry fields.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtSalesManNum, "");
            tabOrder.ControlLstAdd(txtSalesManNameA, "");
            tabOrder.ControlLstAdd(txtSalesManNameE, "");
            tabOrder.ControlLstAdd(txtSalesManNote, "");
            tabOrder.ControlLstAdd(txtSalesManTarget, "");
            tabOrder.ControlLstAdd(txtSalesManSymb, "");
            tabOrder.ControlLstAdd(txtSalesManDighitLen, "");
            tabOrder.ControlLstAdd(cmbStorId, "");
            tabOrder.ControlLstAdd(cmbDepartId, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            // txtSalesManNum and sp1dtpSalesManCmsnDate are each registered a second time with
            // "#1", after the last control of their group.
            tabOrder.ControlLstAdd(txtSalesManNum, "#1");
            tabOrder.ControlLstAdd(txtAccNumSalesMan, "");
            tabOrder.ControlLstAdd(txtAccNameSalesMan, "");
            tabOrder.ControlLstAdd(txtAccNumSalesManCms, "");
            tabOrder.ControlLstAdd(txtAccNameSalesManCms, "");
            tabOrder.ControlLstAdd(txtSalesManForeachAmount, "");
            tabOrder.ControlLstAdd(txtSalesManAmountFor, "");
            tabOrder.ControlLstAdd(sp1dtpSalesManCmsnDate, "");
            tabOrder.ControlLstAdd(sp1txtSalesManCmsnPrice, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            tabOrder.ControlLstAdd(sp1dtpSalesManCmsnDate, "#1");



            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        /// <summary>
        /// The order matters. InitializeComponent must run before TabOrder, MyValidation and the
        /// column lookups touch controls. The busy indicator set here stays on until
        /// FillComboes_Completed, or GetRowOfSalesMan_Completed when a record is loaded.
        /// </summary>
        public pgSalesManCards(decimal vSalesManId)
        {
            _SalesManId = vSalesManId;
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // An empty row index starts the commission entry panel in add mode.
            _sp1RowIndex = "";

            _ObsInvSalesManCommissions = new ObservableCollection<InvSalesManCommissions>();
            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();

            TabOrder();
            MyValidation();

            // Both main account fields share _TextChangedFlag with the four salesman and
            // commission account fields wired below.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            new TextChangeFlag(txtAccNumSalesMan, _TextChangedFlag);
            new TextChangeFlag(txtAccNameSalesMan, _TextChangedFlag);
            new TextChangeFlag(txtAccNumSalesManCms, _TextChangedFlag);
            new TextChangeFlag(txtAccNameSalesManCms, _TextChangedFlag);
            
            //--------
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;


            // Permission settings load asynchronously. The layout is made invisible at the end of
            // this block, and GetPerm_Completed sets Opacity back to 1 once the texts and settings
            // are applied.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;



            // When the POS_ShowSalesman special setting equals 1, the delete button is collapsed,
            // so the card can only be saved or cancelled.
            if (HITCommonDic.SpecialSetting["POS_ShowSalesman"] == 1)
                btnDelete.Visibility = Visibility.Collapsed;

            // Only "STOR" is requested, yet FillComboes_Completed reads both "lstStorIds" and
            // "lstDepartment" entries from the single reply.
            ObservableCollection<string> lstComboes = new ObservableCollection<string>();
            lstComboes.Add("STOR");
            
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            
            svcSalesManClient Client = HitWcfFactory.Create<svcSalesManClient>();
            Client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(this.FillComboes_Completed);
            Client.FillComboesAsync(lstComboes);

            // The grid's price column uses PriceDigitFormat, while the entry panel and amount
            // textboxes format with DigitFormat.
            dg1txtSalesManCmsnPrice = Tools.GetColFromColName(dg1, "dg1txtSalesManCmsnPrice") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtSalesManCmsnPrice).Binding.StringFormat = RENVAREX.Silverlight.CommonValues.PriceDigitFormat;

            // The date column's binding is replaced by a one-way binding through DateConverter on
            // Sales_Man_Cmsn_Date. The grid therefore displays dates but never writes them back,
            // and rows change only through the entry panel.
            dg1txtSalesManCmsnDate = Tools.GetColFromColName(dg1, "dg1txtSalesManCmsnDate") as DataGridTextColumn;
            DateConverter<InvSalesManCommissions> Cnvtr = new DateConverter<InvSalesManCommissions>();
            dg1txtSalesManCmsnDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = Cnvtr,
                ConverterParameter = "Sales_Man_Cmsn_Date",
                Mode = BindingMode.OneWay
            };

            // Only Arabic and English set a title here; any other language keeps the title from
            // the XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.Title = "بطاقة مندوب المبيعات";

            else if (_Lng == RENVAREXLaneguage.English)
                this.Title = "Sales Man Card";
        }



        /// <summary>
        /// On error, this stops the busy indicator, shows the message and returns, leaving both
        /// combos empty and skipping the record load. Otherwise it splits the one reply list by
        /// EntityName into the store and department lists. It then preselects index 0 of each,
        /// which a new card keeps as its default.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            ObservableCollection<ListOfCombo> lstResult = e.Result;

            //------------- lstStorIds -------------------
            _lstStorIds = lstResult.Where(p => p.EntityName == "lstStorIds").ToList();
            // Items are ListOfCombo objects; SelectedValuePath "Id" is what lets
            // GetRowOfSalesMan_Completed and OK use decimal ids as SelectedValue.
            cmbStorId.ItemsSource = _lstStorIds;
            cmbStorId.SelectedValuePath = "Id";
            //------------- lstDepartment -------------------
            List<ListOfCombo> lstDepartments = lstResult.Where(p => p.EntityName == "lstDepartment").ToList();
            cmbDepartId.ItemsSource = lstDepartments;
            cmbDepartId.SelectedValuePath = "Id";



            // The display column follows the language. NameA is shown for Arabic and NameE for
            // English; another language sets no DisplayMemberPath.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorId.DisplayMemberPath = "NameA";

                cmbDepartId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorId.DisplayMemberPath = "NameE";

                cmbDepartId.DisplayMemberPath = "NameE";

            }

            cmbStorId.SelectedIndex = 0;
            cmbDepartId.SelectedIndex = 0;
            //---------------------------------------------------------
            if (_SalesManId != null && (_SalesManId > (decimal)0))
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcSalesManClient Client = HitWcfFactory.Create<svcSalesManClient>();
                Client.GetRowOfSalesManCompleted += new EventHandler<GetRowOfSalesManCompletedEventArgs>(GetRowOfSalesMan_Completed);
                Client.GetRowOfSalesManAsync(ToolsShare.Nvl(_SalesManId, (decimal)0));
                return;
            }
            else
            {

                MybusyIndicator.IsBusy = false;
            }

            txtSalesManNum.Focus();
        }

        /// <summary>
        /// Runs whatever the reply carried, since e is not inspected. Language texts are applied
        /// first, then the "HIDDEN" permission settings, and only then is the layout made visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// An error, a null result or an empty result only clears the busy indicator, leaving the
        /// combo defaults and empty fields. Otherwise only the first returned row, e.Result[0],
        /// fills the window.
        /// </summary>
        private void GetRowOfSalesMan_Completed(object sender, GetRowOfSalesManCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // This text is the key that OKButton_Click and btnDelete_Click read back, so it must
            // hold the record id for save and delete to target this card.
            txtSalesManId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Sales_Man_Id,(decimal)0),"");
            txtSalesManNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Sales_Man_Num, 0), "");
            txtSalesManNameA.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Name_A, "");
            txtSalesManNameE.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Name_E, "");
            txtSalesManNote.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Note, "");
            txtSalesManTarget.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Target, "");
            txtSalesManSymb.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Symb, "");
            txtSalesManDighitLen.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Dighit_Len, "");


            // The ids behind the account textboxes are held in fields, because only number and
            // name are visible and save needs the id.
            _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, (decimal)0);
            _SalesManSetId = ToolsShare.Nvl(e.Result[0].Sales_Man_Set_Id, (decimal)0);

            _AccIdSalesMan = ToolsShare.Nvl(e.Result[0].Acc_Id_Sales_Man, (decimal)0);
            txtAccNumSalesMan.Text = ToolsShare.Nvl(e.Result[0].Acc_Num_Sales_Man, "");

            // The ternary picks the Arabic name only for Arabic; every other language gets the
            // English account name.
            txtAccNameSalesMan.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A_Sales_Man, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E_Sales_Man, ""));

            _AccIdSalesManCms = ToolsShare.Nvl(e.Result[0].Acc_Id_Sales_Man_Cms, (decimal)0);

            txtAccNumSalesManCms.Text = ToolsShare.Nvl(e.Result[0].Acc_Num_Sales_Man_Cms, "");

            txtAccNameSalesManCms.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A_Sales_Man_Cms, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E_Sales_Man_Cms, ""));


            // Missing amounts show as 0 in DigitFormat, so NotNullOnSave validation on these two
            // fields passes after a load.
            txtSalesManForeachAmount.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Foreach_Amount, (double)0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtSalesManAmountFor.Text = ToolsShare.Nvl(e.Result[0].Sales_Man_Amount_For, (double)0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);



            // SelectedValue is matched against the combo items' Id. A stored id absent from the
            // lists, or 0, leaves no item selected.
            cmbStorId.SelectedValue = ToolsShare.Nvl(e.Result[0].Store_Id, (decimal)0);
            cmbDepartId.SelectedValue = ToolsShare.Nvl(e.Result[0].Depart_Id, (decimal)0);

            txtAccNum.Text = ToolsShare.Nvl(e.Result[0].Acc_Num, "");
            txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E, ""));

            // 1 checks the box and 0 clears it; any other value leaves the checkbox as it already
            // was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                this.ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                this.ckbEnabledFlag.IsChecked = false;
            }
            // An empty stored creation date is shown as today's date, built as "yyyyMMdd" and
            // passed through Char_To_Date. OK later converts the text back with Date_To_Char.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = Tools.Char_To_Date(System.DateTime.Now.ToString("yyyyMMdd"));
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            // The loaded collection replaces the empty one made in the constructor, and the grid
            // is rebound to it.
            _ObsInvSalesManCommissions = e.Result[0].ObsInvSalesManCommissions;



            this.dg1.ItemsSource = _ObsInvSalesManCommissions;

            MybusyIndicator.IsBusy = false;

            txtSalesManNum.Focus();
        }

       /// <summary>
       /// vType "Name" or "Num" picks the search column, and txtName ("MAIN", "SalesMan" or
       /// "SalesManCms") picks which account triple is involved; all comparisons go through
       /// ToUpper. With vIsEmpty false, the triple's typed text becomes the search value. Both
       /// branches return focus to the triple's name textbox.
       /// </summary>
       private void SearchAcc(bool vIsEmpty, string vType,string txtName)
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            #region "Col Info"
            // Width 0 keeps the key column out of sight in the list. The closed handler reads
            // ACC_ID, ACC_NUM and the language's name column from ReValueDic.
            lstSearchColumnInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });
            #endregion

            ChildWindow1 ChildWindowHosted = new ChildWindow1();

            SearchLargeData frmSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.NumberBeginning, "ACC_ID", lstSearchColumnInfo);

                if (vIsEmpty == false)
                {
                    if (ToolsShare.Nvl(txtName, "").ToUpper() == "MAIN".ToUpper())
                    {
                        frmSearch.SearchValue = txtAccName.Text.Trim();
                    }
                    else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesMan".ToUpper())
                    {
                        frmSearch.SearchValue = txtAccNameSalesMan.Text.Trim();
                    }
                    else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesManCms".ToUpper())
                    {
                        frmSearch.SearchValue = txtAccNameSalesManCms.Text.Trim();
                    }

                }
                if (ToolsShare.Nvl(txtName, "").ToUpper() == "MAIN".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = txtAccName;
                }
                else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesMan".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = txtAccNameSalesMan;
                }
                else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesManCms".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = txtAccNameSalesManCms;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.NumberBeginning, "ACC_ID", lstSearchColumnInfo);

                if (vIsEmpty == false)
                {
                    if (ToolsShare.Nvl(txtName, "").ToUpper() == "MAIN".ToUpper())
                    {
                        frmSearch.SearchValue = txtAccNum.Text.Trim();
                    }
                    else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesMan".ToUpper())
                    {
                        frmSearch.SearchValue = txtAccNumSalesMan.Text.Trim();
                    }
                    else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesManCms".ToUpper())
                    {
                        frmSearch.SearchValue = txtAccNumSalesManCms.Text.Trim();
                    }
                }

                if (ToolsShare.Nvl(txtName, "").ToUpper() == "MAIN".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = txtAccName;
                }
                else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesMan".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = txtAccNameSalesMan;
                }
                else if (ToolsShare.Nvl(txtName, "").ToUpper() == "SalesManCms".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = txtAccNameSalesManCms;
                }
            }
            // The search control is hosted in a 400 by 400 ChildWindow1, and closing the host is
            // forwarded to frmSearch.Event_Closed.
            frmSearch.ChildWindowHosted = ChildWindowHosted;
            ChildWindowHosted.rootGrid.Children.Add(frmSearch);
            ChildWindowHosted.Width = 400;
            ChildWindowHosted.Height = 400;
            ChildWindowHosted.Title = "Window ";

            // The tag is upper-cased; for example, "SalesMan" becomes "SALESMAN", which is what
            // frmSearchOneColumn_Closed compares against "SalesMan".ToUpper().
            frmSearch.UserState = ToolsShare.Nvl(txtName, "").ToUpper();
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ChildWindowHosted.Closed += frmSearch.Event_Closed; 
            frmSearch.ShowAndCloseIfOneRowFound();
        }



        /// <summary>
        /// On DialogResult true, this copies the id, number and language name into the triple
        /// chosen by UserState. On any other result, the same triple is reset to 0 and empty text,
        /// so a cancelled search drops what was typed. For example, cancelling a "SALESMANCMS"
        /// search clears _AccIdSalesManCms and both commission account boxes.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic FrmSender = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (FrmSender.DialogResult == true)
            {
                if (ToolsShare.Nvl(FrmSender.UserState, "") == "MAIN".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(FrmSender.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNum.Text = ToolsShare.Nvl(FrmSender.ReValueDic["ACC_NUM"], "");
                    txtAccName.Text = ToolsShare.Nvl(FrmSender.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(FrmSender.UserState, "") == "SalesMan".ToUpper())
                {
                    _AccIdSalesMan = ToolsShare.Nvl(FrmSender.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNumSalesMan.Text = ToolsShare.Nvl(FrmSender.ReValueDic["ACC_NUM"], "");
                    txtAccNameSalesMan.Text = ToolsShare.Nvl(FrmSender.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(FrmSender.UserState, "") == "SalesManCms".ToUpper())
                {
                    _AccIdSalesManCms = ToolsShare.Nvl(FrmSender.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNumSalesManCms.Text = ToolsShare.Nvl(FrmSender.ReValueDic["ACC_NUM"], "");
                    txtAccNameSalesManCms.Text = ToolsShare.Nvl(FrmSender.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
               
            }

            else
            {
                if (ToolsShare.Nvl(FrmSender.UserState, "") == "MAIN".ToUpper())
                {
                    _AccId = (decimal)0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
                else if (ToolsShare.Nvl(FrmSender.UserState, "") == "SalesMan".ToUpper())
                {
                    _AccIdSalesMan = (decimal)0;
                    txtAccNumSalesMan.Text = "";
                    txtAccNameSalesMan.Text = "";
                }
                else if (ToolsShare.Nvl(FrmSender.UserState, "") == "SalesManCms".ToUpper())
                {
                    _AccIdSalesManCms = (decimal)0;
                    txtAccNumSalesManCms.Text = "";
                    txtAccNameSalesManCms.Text = "";
                }

              }
        }

        /// <summary>
        /// Does nothing while a delete is pending. Only the two amount fields are validated here;
        /// they are the NotNullOnSave fields from MyValidation, and any displayed error stops the
        /// save. Then it builds the card (InvSalesMan) and its account setting (InvSalesManSet),
        /// both keyed by txtSalesManId, and sends them with the commission rows and the deletion
        /// list.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (_DeleteFlag == false)
            {
                this.validationSummary.Errors.Clear();
                txtSalesManForeachAmount.RaiseValidationError();
                txtSalesManAmountFor.RaiseValidationError();

                if (this.validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                // --------------------------

                InvSalesMan invSalesMan = new InvSalesMan();
                // Empty id text becomes 0, the key a new card is saved with.
                invSalesMan.Sales_Man_Id = ToolsShare.Nvl(txtSalesManId.Text, (decimal)0);
                invSalesMan.Sales_Man_Num = ToolsShare.Nvl(txtSalesManNum.Text, 0);
                invSalesMan.Sales_Man_Name_A = ToolsShare.Nvl(txtSalesManNameA.Text, "");
                invSalesMan.Sales_Man_Name_E = ToolsShare.Nvl(txtSalesManNameE.Text, "");
                invSalesMan.Sales_Man_Note = ToolsShare.Nvl(txtSalesManNote.Text, "");
                invSalesMan.Sales_Man_Target = ToolsShare.Nvl(txtSalesManTarget.Text, 0.00);

                invSalesMan.Sales_Man_Symb = ToolsShare.Nvl(txtSalesManSymb.Text, "");
                invSalesMan.Sales_Man_Dighit_Len = ToolsShare.Nvl(txtSalesManDighitLen.Text, 0);

                // Department belongs to the card object, while store and the three accounts go on
                // the setting object.
                invSalesMan.Depart_Id = ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0);


                InvSalesManSet invSalesManSet = new InvSalesManSet();
                //------------------------
                invSalesManSet.Sales_Man_Id = ToolsShare.Nvl(this.txtSalesManId.Text, (decimal)0);
                invSalesManSet.Acc_Id = ToolsShare.Nvl(_AccId, (decimal)0);
                invSalesManSet.Sales_Man_Set_Id = ToolsShare.Nvl(_SalesManSetId, (decimal)0);
                invSalesManSet.Store_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0);
                invSalesManSet.Acc_Id_Sales_Man = ToolsShare.Nvl(_AccIdSalesMan, (decimal)0);
                invSalesManSet.Acc_Id_Sales_Man_Cms = ToolsShare.Nvl(_AccIdSalesManCms, (decimal)0);
                invSalesManSet.Sales_Man_Foreach_Amount = ToolsShare.Nvl(txtSalesManForeachAmount.Text, (double)0);
                invSalesManSet.Sales_Man_Amount_For = ToolsShare.Nvl(txtSalesManAmountFor.Text, (double)0);
               
                            // A null or unchecked box saves as 0, and only a checked box saves as
                            // 1.
                            if (this.ckbEnabledFlag.IsChecked == true)
                            {
                                invSalesMan.Enabled_Flag = 1;
                            }
                            else
                            {
                                invSalesMan.Enabled_Flag = 0; ;
                            }
                           
                            // Matches the load logic: an empty creation date is saved as today in
                            // "yyyyMMdd"; otherwise the shown date is converted back with
                            // Date_To_Char.
                            if (ToolsShare.Nvl(txtCreationDate.Text,"") == "")
                            {
                                invSalesMan.Creation_Date = System.DateTime.Now.ToString("yyyyMMdd");
                            }
                            else
                            {
                                invSalesMan.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                            }

                //------------------------


                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                // The busy indicator stays on until Save_Completed answers.
                MybusyIndicator.IsBusy = true;
                svcSalesManClient Client = HitWcfFactory.Create<svcSalesManClient>();
                Client.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(this.Save_Completed);
                Client.SaveAsync(invSalesMan, invSalesManSet, _ObsInvSalesManCommissions, _ObsDeletedEntityInfo);
            }
        }

        /// <summary>
        /// For an unsuccessful result, the first error's Num goes to Tools.IsErrorEntity. Any
        /// answer other than "CONTINUE" is shown as is; otherwise the first error's Description is
        /// shown. An exception while reading the result lands in the catch, which only clears the
        /// busy indicator, and the window stays open without a message.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                if (e.Result.IsSuccess == false)
                {
                    string strErrorEntity = Tools.IsErrorEntity(e.Result.LstErrorItem[0].Num);
                    if (strErrorEntity != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrorEntity);
                        return;
                    }
                    MessageBoxPopUp.Show(e.Result.LstErrorItem[0].Description);
                    MybusyIndicator.IsBusy = false;
                    return;
                }

            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            MybusyIndicator.IsBusy = false;

            // Clears the delete flag, then notifies the owner and closes with DialogResult true.
            _DeleteFlag = false;


            SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
        }
        /// <summary>
        /// Closes with DialogResult false. Commission rows added or removed in the grid are simply
        /// not sent.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The busy indicator and delete flag are cleared first, so OK works again whether or not
        /// the delete succeeded. Success means no error and a Result above zero. Then every card
        /// field and account id is reset before SubmitClicked fires and the window closes. On
        /// failure, a message in the current language is shown and the window stays open.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {

            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error == null && e.Result > 0)
            {
                this.txtSalesManId.Text = "";
                this.txtSalesManNum.Text = "";
                this.txtSalesManNameA.Text = "";
                this.txtSalesManNameE.Text = "";
                this.txtSalesManNote.Text = "";
                this.txtSalesManTarget.Text = (0.00).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                this.txtSalesManSymb.Text = "";
                this.txtSalesManDighitLen.Text = "0";

                _AccIdSalesMan = (decimal)0;
                txtAccNumSalesMan.Text = "";
                txtAccNameSalesMan.Text = "";

                _AccIdSalesManCms = (decimal)0;
                txtAccNumSalesManCms.Text = "";
                txtAccNameSalesManCms.Text = "";

                txtSalesManForeachAmount.Text = (0.00).ToString(CommonValues.DigitFormat);
                txtSalesManAmountFor.Text = (0.00).ToString(CommonValues.DigitFormat);

                _AccId = (decimal)0;
                _SalesManSetId = (decimal)0;
                cmbStorId.SelectedValue = (decimal)0;
                cmbDepartId.SelectedValue = (decimal)0;
                this.ckbEnabledFlag.IsChecked = false;


                this.txtCreationDate.Text = "";


                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
            }

        }

        /// <summary>
        /// The flag is set before the call, so clicking OK while the reply is pending does nothing.
        /// The key comes from txtSalesManId, and empty text gives 0.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true ;
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcSalesManClient Client = HitWcfFactory.Create<svcSalesManClient>();
            Client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(this.Delete_Completed);
            Client.DeleteAsync(ToolsShare.Nvl(txtSalesManId.Text, (decimal)0));
        }



        /// <summary>
        /// The vIsEmpty true argument opens the main account search with no prefilled value.
        /// </summary>
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num","MAIN");
        }

        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "MAIN");
        }

        private void txtAccNum_TextChanged(object sender, TextChangedEventArgs e)
        {
          
        }

        /// <summary>
        /// Searches with the typed name only if one of the account textboxes changed since the last
        /// search.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "MAIN");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "MAIN");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Runs once per tab. UpdateLayout comes before FillLanuagesControls, so the tab's shown
        /// content is laid out when the language texts are reapplied.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab1 = 1;
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the commission row whose button was clicked. Only a
        /// true result from the message box removes it.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The clicked row is made current because the close handler below reads
            // dg1.SelectedIndex, not the sender.
            this.dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    // A row with a saved id is queued in _ObsDeletedEntityInfo by entity and
                    // column name so the server can delete it. A row added in this session has id
                    // 0 and is only removed from the collection.
                    if (ToolsShare.Nvl(_ObsInvSalesManCommissions[this.dg1.SelectedIndex].Sales_Man_Cmsn_Id, (decimal)0) != (decimal)0)
                    {
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "InvSalesManCommissions";
                        deletedEntityInfo.ColumnName = "Sales_Man_Cmsn_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsInvSalesManCommissions[this.dg1.SelectedIndex].Sales_Man_Cmsn_Id, (decimal)0);
                        _ObsDeletedEntityInfo.Add(deletedEntityInfo);
                    }
                    _ObsInvSalesManCommissions.Remove(_ObsInvSalesManCommissions[this.dg1.SelectedIndex]);
                }
            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNoCancel);
        }

        /// <summary>
        /// Selects the clicked row, loads it into the entry panel and switches the button caption
        /// to Edit. btnAddRow1 then replaces that row instead of adding a new one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this.dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            // The index is stored as text; for example, the second row gives "1", which Nvl turns
            // back into 1 for the lookups below.
            _sp1RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex, "");
            _sp1SalesManCmsnId = ToolsShare.Nvl(_ObsInvSalesManCommissions[ToolsShare.Nvl(_sp1RowIndex, 0)].Sales_Man_Cmsn_Id, (decimal)0);
            sp1dtpSalesManCmsnDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ObsInvSalesManCommissions[ToolsShare.Nvl(_sp1RowIndex, 0)].Sales_Man_Cmsn_Date, ""));
            sp1txtSalesManCmsnPrice.Text = ToolsShare.Nvl(_ObsInvSalesManCommissions[ToolsShare.Nvl(_sp1RowIndex, 0)].Sales_Man_Cmsn_Price, (double)0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);

            // The caption change marks edit mode, until ClearSp1 restores the add caption.
            txbAddRow1.Text = HITMessages.Edit;
            this.btnAddRow1.Focus();
        }

        /// <summary>
        /// The date and price rules are checked by btnAddRow1_Click, and the two NotNullOnSave
        /// amount rules are checked by OKButton_Click.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation clsCustomValidation = new CustomValidation();
            sp1dtpSalesManCmsnDate.SetValidationDtp(clsCustomValidation, ValidationType.NotNullOnSave);
            sp1txtSalesManCmsnPrice.SetValidation(clsCustomValidation, ValidationType.Numeric);

            txtSalesManAmountFor.SetValidation(clsCustomValidation, ValidationType.NotNullOnSave); 
            txtSalesManForeachAmount.SetValidation(clsCustomValidation, ValidationType.NotNullOnSave); 
            
        }

        /// <summary>
        /// Validates the date and price, then builds a row from the panel. In add mode it is
        /// appended; in edit mode it replaces the row at the stored index and keeps that row's id,
        /// so the save updates the row instead of inserting it. The panel is then cleared back to
        /// add mode.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            sp1dtpSalesManCmsnDate.RaiseValidationErrorDtp();
            sp1txtSalesManCmsnPrice.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors == true)
            {
                return;
            }


            InvSalesManCommissions result = new InvSalesManCommissions();
            result.Sales_Man_Cmsn_Id = ToolsShare.Nvl(_sp1SalesManCmsnId, (decimal)0);
            // New rows carry the constructor's id, which is 0 for a card not yet saved.
            result.Sales_Man_Id = ToolsShare.Nvl(_SalesManId, (decimal)0);
            result.Sales_Man_Cmsn_Date = ToolsShare.Date_To_Char(sp1dtpSalesManCmsnDate.Text);
            result.Sales_Man_Cmsn_Price = ToolsShare.Nvl(sp1txtSalesManCmsnPrice.Text, (double)0);

            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {

                _ObsInvSalesManCommissions.Add(result);
            }

            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {

                _ObsInvSalesManCommissions[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsInvSalesManCommissions[ToolsShare.Nvl(_sp1RowIndex, 0)] = result;
            }

            // The grid is rebound to the same collection after the change.
            this.dg1.ItemsSource = _ObsInvSalesManCommissions;
            ClearSp1();
        }




        /// <summary>
        /// Empties the entry panel and leaves edit mode: the id goes to 0, the price to 0 in
        /// DigitFormat, the row index to empty, and the button caption back to add.
        /// </summary>
        private void ClearSp1()
        {
            Tools.ClearStackPanelFields(sp1);

            _sp1SalesManCmsnId = (decimal)0 ;
            sp1dtpSalesManCmsnDate.Text = "";
            sp1txtSalesManCmsnPrice.Text = (0.00).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat) ;
            _sp1RowIndex = "";
            txbAddRow1.Text = HITMessages.btnAddRow;
            
        }

        /// <summary>
        /// Abandons the panel's entry or edit without touching the grid rows.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Same once-only language refresh as ItmTab1_GotFocus, for the second tab.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// Same once-only language refresh, for the third tab.
        /// </summary>
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }

        /// <summary>
        /// Searches the salesman account by number when any account textbox changed since the last
        /// search.
        /// </summary>
        private void txtAccNumSalesMan_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "SalesMan");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the salesman account by name under the same shared-flag rule.
        /// </summary>
        private void txtAccNameSalesMan_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "SalesMan");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the commission account by number under the same shared-flag rule.
        /// </summary>
        private void txtAccNumSalesManCms_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "SalesManCms");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the commission account by name under the same shared-flag rule.
        /// </summary>
        private void txtAccNameSalesManCms_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "SalesManCms");
                _TextChangedFlag.Value = false;
            }
        }

    }
}
