/*
 * Handles the item screen's service replies and sets up its controls: permission and language
 * setup, lookup combos and grid-column converters, tooltips, save-time validation and keyboard tab
 * order. FillComboes2_Completed binds the lookup lists and then requests the item list, and
 * reOrderKey_Completed requests it again after a reply of 1. GetMaxOfItmNum_Completed prepares a
 * new item number and starts the main-flag and unit lookups, raising _MybusyIndicatorCount before
 * each one. GetItmMainFlag_Completed lowers that counter and hides the busy indicator when it
 * reaches 0. FillTree turns the flat item list into the tree view, and AddNode fills each branch
 * recursively by matching a row's Itm_Main_Id to its parent's Itm_Id.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using System.Windows.Browser;


using System.Net.NetworkInformation;
using System.IO;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemsHos : Page 
{
    private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
        // Language texts are applied first and the "HIDDEN" permission settings after them;
        // LayoutRoot only becomes visible at the end, so fields are hidden before the page is
        // shown.
        _LangPermSetting.FillLanuagesControls();
        
        //*
        //*عند الرغبة بإخفاء بعض الحقول حسب إسناداتها للمستخدم
        //*
        _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

        //*إظهار بيانات الشاشة وإخفاء مؤشر الشاشة المشغولة
        LayoutRoot.Opacity = 1; 
    }
    void FillComboes2_Completed(object sender, FillComboes2CompletedEventArgs e)
    {
        // One reply carries every lookup list, each row tagged by EntityName, and the rows are
        // split by that tag into the page's lists; each bound combo selects by "Id".
        var lstCombo = e.Result;
        this._lstUnits = lstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();
     
            this.cmbUnitId.ItemsSource = _lstUnits;
            this.cmbUnitId.SelectedValuePath = "Id";
         
        // A second ToList over the same rows gives sp1cmbUnitId its own list object, so the two
        // unit combos do not share one collection, though the rows in both are the same objects.
        this._lstUnitsSp1 = lstCombo.Where(p => (p.EntityName == "lstUnits")).ToList();

            this.sp1cmbUnitId.ItemsSource = _lstUnitsSp1;
            this.sp1cmbUnitId.SelectedValuePath = "Id";

        this._lstInvStores = lstCombo.Where(p => (p.EntityName == "lstInvStores")).ToList();
      
        this._lstTaxs = lstCombo.Where(p => (p.EntityName == "lstTaxs")).ToList();
   
            this.cmbTaxId.ItemsSource = _lstTaxs;
            this.cmbTaxId.SelectedValuePath = "Id";
     
        this._lstBrands = lstCombo.Where(p => (p.EntityName == "lstBrands")).ToList();
      
            this.cmbBrndId.ItemsSource = _lstBrands;
            this.cmbBrndId.SelectedValuePath = "Id";
       
        this._lstCountries = lstCombo.Where(p => (p.EntityName == "lstCountries")).ToList();
        
            this.cmbCountryId.ItemsSource = _lstCountries;
            this.cmbCountryId.SelectedValuePath = "Id";
          
        this._lstVchrType = lstCombo.Where(p => (p.EntityName == "lstVchrTypeIds")).ToList();
    
            this.sp3cmbVchrTypeId.ItemsSource = _lstVchrType;
            this.sp3cmbVchrTypeId.SelectedValuePath = "Id";
    
        this._lstCommonItemClass= lstCombo.Where(p => (p.EntityName == "lstCommonItemClass")).ToList();
      
            this.cmbComIdItemClass.ItemsSource = _lstCommonItemClass;
            this.cmbComIdItemClass.SelectedValuePath = "Id";
  

      
        // The display field follows _Lng (NameA for Arabic, NameE for English); for any other
        // value no DisplayMemberPath is set on these combos.
        if (_Lng == RENVAREXLaneguage.Arabic)
        {
            this.cmbUnitId.DisplayMemberPath = "NameA";
            this.sp1cmbUnitId.DisplayMemberPath = "NameA";
            this.cmbTaxId.DisplayMemberPath = "NameA";
            this.sp3cmbVchrTypeId.DisplayMemberPath = "NameA";
            this.cmbComIdItemClass.DisplayMemberPath = "NameA";
            this.cmbBrndId.DisplayMemberPath = "NameA";
            this.cmbCountryId.DisplayMemberPath = "NameA";
        }
        else if (_Lng == RENVAREXLaneguage.English)
        {
            this.cmbUnitId.DisplayMemberPath = "NameE";
            this.sp1cmbUnitId.DisplayMemberPath = "NameE";
            this.cmbTaxId.DisplayMemberPath = "NameE";
            this.sp3cmbVchrTypeId.DisplayMemberPath = "NameE";
            this.cmbComIdItemClass.DisplayMemberPath = "NameE";
            this.cmbBrndId.DisplayMemberPath = "NameE";
            this.cmbCountryId.DisplayMemberPath = "NameE";
        }
        cmbUnitId.SelectedValue = 0m;
        sp1cmbUnitId.SelectedValue = 0m;
        cmbTaxId.SelectedValue = 0m;
        cmbComIdItemClass.SelectedValue = 0m;
        sp3cmbVchrTypeId.SelectedValue = 0m;
        cmbBrndId.SelectedValue = 0m;
        cmbCountryId.SelectedValue = 0m;
          // The converter is built with the row field Unit_Id, the key Id and the name field
          // NameA, and gets _lstUnits as its lookup list; NameA is passed here whatever _Lng is.
          RowIDToNameConverter<ListOfCombo, InvItemsUnits> conv1 =
      new RowIDToNameConverter<ListOfCombo, InvItemsUnits>("Unit_Id", "Id", "NameA");
        conv1.ComboList = _lstUnits;

        // The column is found by name in dg1 and rebound OneWay with no Path, so the converter
        // receives the whole row item rather than one property.
        dg1txtUnitId = (DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtUnitId");
        dg1txtUnitId.Binding = new Binding()
        {
            Converter = conv1,
            Mode = BindingMode.OneWay
        };

        // Same pattern for dg3's voucher-type column, built with Vchr_Type_Id and given
        // _lstVchrType as its lookup list.
        RowIDToNameConverter<ListOfCombo, InvItemsAccRef_Accounts> conv =
     new RowIDToNameConverter<ListOfCombo, InvItemsAccRef_Accounts>("Vchr_Type_Id", "Id", "NameA");
        conv.ComboList = _lstVchrType;

        dg3txtVchrTypeId = (DataGridTextColumn)Tools.GetColFromColName(dg3, "dg3txtVchrTypeId");
         dg3txtVchrTypeId.Binding = new Binding()
        {
            Converter = conv,
            Mode = BindingMode.OneWay
        };



        // The grid columns and Binding(0) are set up before the item list is requested, so the
        // combos and converters are already in place when ListInvItems_Completed handles the
        // reply.
        BuildColumnInDataGrid();
        Binding(0);
        HosHospitalService4.svcHospital4Client proxy = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
        // TimeSpan(2, 20, 0) is 2 hours 20 minutes; the longer send timeout applies only to this
        // proxy.
        proxy.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
        proxy.ListInvItemsCompleted += new EventHandler<ListInvItemsCompletedEventArgs>(ListInvItems_Completed);
        proxy.ListInvItemsAsync(_ItmMainIdScreen, _ItmType);
    }
    /// <summary>
    /// Assigns the HITMessages tooltip texts to the toolbar buttons and the two search checkboxes.
    /// </summary>
    void MyToolTips  ()
        {
        //*او تعيين أداة على حدة
        ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
        ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
        ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
        ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
        ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
        ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        ToolTipService.SetToolTip(ckbSearchSerial, HITMessages.ToolTipCkbSearchSerial);
        ToolTipService.SetToolTip(ckbSearchBarcode, HITMessages.ToolTipCkbPrintBarcodes);

    }
    void MyValidation()
        {
        // One CustomValidation instance is shared by every control registered here: NotNullOnSave
        // for required text boxes, NotNullOnSaveCmb for required combos, Numeric only for the
        // account amount.
        CustomValidation CustomVal1 = new CustomValidation();
        txtItmNum.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        txtItmNameA.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        txtItmMainNum.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        txtItmMainNameA.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        cmbComIdItemClass.SetValidationCmb(CustomVal1, ValidationType.NotNullOnSaveCmb);
        cmbUnitId.SetValidationCmb(CustomVal1, ValidationType.NotNullOnSaveCmb);
        sp1cmbUnitId.SetValidationCmb(CustomVal1, ValidationType.NotNullOnSaveCmb);
        sp1txtItmUnitPacket.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        sp3txtAccNum.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        sp3txtAccName.SetValidation(CustomVal1, ValidationType.NotNullOnSave);
        sp3txtItmAccRefAmount.SetValidation(CustomVal1, ValidationType.Numeric);
         }         
    private void TabOrder()
        {
        //*تعبئة كل "التاب وتعيين ايضا الاستروك"

        tabOrder.ClearDics();
        tabOrder.ScrollWidth = 96;
        tabOrder.TabOderedCount = 1 ;
        // Controls are added in the order keyboard navigation should follow: header fields, unit
        // inputs, toolbar buttons, pricing and details, then the account inputs.
        tabOrder.ControlLstAdd(txtItmNum, "");
        tabOrder.ControlLstAdd(txtItmNameA, "");
        tabOrder.ControlLstAdd(txtItmNameE, "");
        tabOrder.ControlLstAdd(txtItmNumOrginal, "");
        tabOrder.ControlLstAdd(txtItmMainNum, "");
        tabOrder.ControlLstAdd(txtItmMainNameA, "");

        tabOrder.ControlLstAdd(rdbItmMainFlagM , "");
        tabOrder.ControlLstAdd(rdbItmMainFlagS, "");
        tabOrder.ControlLstAdd(ckbItmCanceledFlag, "");
        tabOrder.ControlLstAdd(txtItmCanceledDate, "");
        
        tabOrder.ControlLstAdd(cmbComIdItemClass, "");
        tabOrder.ControlLstAdd(cmbUnitId, "");
        tabOrder.ControlLstAdd(sp1txtItmUnitBarcode, "");
        tabOrder.ControlLstAdd(sp1cmbUnitId, "");
        tabOrder.ControlLstAdd(sp1txtItmUnitPacket, "");
        tabOrder.ControlLstAdd(sp1txtItmUnitPrice1, "");
        tabOrder.ControlLstAdd(sp1txtItmUnitPrice2, "");
        tabOrder.ControlLstAdd(sp1txtItmUnitPrice3, "");
        tabOrder.ControlLstAdd(btnAddRow, "");
        // Each "#1" entry repeats a control already added earlier in the sequence and follows the
        // last control of a section (btnAddRow here, txtItmNote and btnAddRow3 later).
        tabOrder.ControlLstAdd(sp1txtItmUnitBarcode, "#1");
        tabOrder.ControlLstAdd(btnSave, "");
        tabOrder.ControlLstAdd(btnNew, "");
        tabOrder.ControlLstAdd(btnEdit, "");
        tabOrder.ControlLstAdd(btnDelete, "");
        tabOrder.ControlLstAdd(btnSearch, "");
        tabOrder.ControlLstAdd(btnPrint, "");
        tabOrder.ControlLstAdd(btnReindex, "");
        tabOrder.ControlLstAdd(btnCollapseAll, "");
        tabOrder.ControlLstAdd(btnExpandAll, "");
        
        tabOrder.ControlLstAdd(cmbTaxId, "");
        tabOrder.ControlLstAdd(txtItmDiscountPercent, "");
        tabOrder.ControlLstAdd(txtItmProfitPercent, "");
        tabOrder.ControlLstAdd(txtItmProfitPercent1, "");

        tabOrder.ControlLstAdd(cmbBrndId, "");
        tabOrder.ControlLstAdd(cmbCountryId, "");
        tabOrder.ControlLstAdd(txtItmOrderLimit, "");
        tabOrder.ControlLstAdd(ckbItmCollectingItem, "");
        tabOrder.ControlLstAdd(ckbItmBalanceFlag, "");
        tabOrder.ControlLstAdd(txtItmShelf, "");
        tabOrder.ControlLstAdd(txtItmNote, "");
        tabOrder.ControlLstAdd(btnSave, "#1");
        
        tabOrder.ControlLstAdd(sp3cmbVchrTypeId, "");
        tabOrder.ControlLstAdd(sp3txtAccNum, "");
        tabOrder.ControlLstAdd(sp3txtAccName, "");
        tabOrder.ControlLstAdd(sp3txtAccNumExport, "");
        tabOrder.ControlLstAdd(sp3txtAccNameExport, "");
        tabOrder.ControlLstAdd(sp3txtItmAccRefAmount, "");

        tabOrder.ControlLstAdd(sp3txtAccNum2, "");
        tabOrder.ControlLstAdd(sp3txtAccName2, "");
        tabOrder.ControlLstAdd(sp3txtAccNumExport2, "");
        tabOrder.ControlLstAdd(sp3txtAccNameExport2, "");
        tabOrder.ControlLstAdd(btnAddRow3, "");
        tabOrder.ControlLstAdd(sp3cmbVchrTypeId, "#1");

        tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
    
    #region "Functions 10 to 12 = Start"

    //*Functions 11 = Start

    public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
    {
        int _Reply;
        // On a failed call, reading e.Result throws; the catch hides the busy indicator and
        // returns without reloading the list.
        try
        {
            _Reply = e.Result;
        }
        catch         { MybusyIndicator.IsBusy = false; return; }
      
        // On a reply of 1 the item list is requested again and the busy indicator is not cleared
        // in this branch; any other reply only hides it.
        if (e.Result == 1)
        {
            HosHospitalService4.svcHospital4Client proxy =HitWcfFactory.Create< HosHospitalService4.svcHospital4Client>();
            proxy.ListInvItemsCompleted += new EventHandler<ListInvItemsCompletedEventArgs>(ListInvItems_Completed);
            proxy.ListInvItemsAsync(_ItmMainIdScreen, _ItmType);
            // ListInvItemsAsync returns at once, so this message appears while the list request is
            // still pending.
            MessageBox.Show(HITMessages.IndexFinishing);

        }
        else
        {
            MybusyIndicator.IsBusy = false;
        }
    }
      
    /// <summary>
    /// استرجاع نوع الصنف الرئيسي بعد التأكد من وجود الصنف
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void GetItmMainFlag_Completed(object sender, GetItmMainFlagCompletedEventArgs e)
    {
        // _GetItmMainFlag starts true on every reply and is set false only when a New lookup
        // returns an empty string.
        _GetItmMainFlag = true;
        // UserState has the form "mode#field": "New#ItmNum" gives _UserState[0] = "New" and
        // _UserState[1] = "ItmNum". The first part picks the flag logic and the second picks the
        // field to focus; both parts must be present, or indexing [1] throws.
        String[] _UserState = e.UserState.ToString().Split('#');
        // A failed call sets no flag, and the busy counter below is still lowered.
        if (e.Error == null && _UserState[0] == "New")
        {
            // For New, a non-empty reply sets the radios and both flags: "1" gives M with flag 1,
            // and any other text gives S with flag 2.
            if (e.Result.Length > 0)
            {
                if (e.Result == "1")
                {
                    rdbItmMainFlagM.IsChecked = true;
                    rdbItmMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
                else
                {
                    rdbItmMainFlagM.IsChecked = false;
                    rdbItmMainFlagS.IsChecked = true;
                    _CurrentMainFlag = 2;
                    _CorrectMainFlag = 2;
                }

            }
            else
            {
                // An empty reply leaves the radios as the user set them and takes both flags from
                // them: M checked gives 1, otherwise 2.
                _GetItmMainFlag = false;
                if (rdbItmMainFlagM.IsChecked == true)
                {
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
                else
                {
                    _CurrentMainFlag = 2;
                    _CorrectMainFlag = 2;
                }

            }

        }
        else if (e.Error == null && _UserState[0] == "Update")
        {
            // For Update, _CorrectMainFlag takes the server value through Nvl with default 0,
            // while _CurrentMainFlag follows the checked radio, so the two differ when the user
            // has changed the flag; an empty reply leaves both unchanged.
            if (e.Result.Length > 0)
            {
                _CorrectMainFlag = ToolsShare.Nvl(e.Result, 0);
                if (rdbItmMainFlagM.IsChecked == true)
                {
                    _CurrentMainFlag = 1;
                }
                if (rdbItmMainFlagS.IsChecked == true)
                {
                    _CurrentMainFlag = 2;
                }
            }

        }
        // The counter is shared with the calls started in GetMaxOfItmNum_Completed; the indicator
        // is hidden only when it reaches 0.
        lock (this)
        {
            _MybusyIndicatorCount -= 1;
            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        // Focus moves to the name box matching the field named in UserState; any other value
        // leaves focus where it is.
        if (_UserState[1] == "ItmNum")
        {
            txtItmNameA.Focus();
        }
        else if (_UserState[1] == "ItmMainNum")
        {
            txtItmMainNameA.Focus();
        }

    }

    public void GetItmFromItmId_Completed(object sender, GetItmFromItmIdCompletedEventArgs e)
    {
        // Keeps the first returned row's order key, or "" when it is null; an empty result leaves
        // _ItmOrderkeyScreen unchanged.
        if (e.Result.Count > 0)
        {
            _ItmOrderkeyScreen = ToolsShare.Nvl(e.Result[0].Itm_Orderkey, "");
      
        }

    }
    public void GetMaxOfItmNum_Completed(object sender, GetMaxOfItmNumCompletedEventArgs e)
    {

        string _Max= null;
        int _LenOfNum;
        long _NumToParse;
        // The fields are enabled and cleared before the new number is filled in, so ClearField
        // cannot wipe it.
        EnableBtnFields(true);
        ClearField();
        //*we put if condition
   
        HosHospitalService4.svcHospital4Client proxy =HitWcfFactory.Create< HosHospitalService4.svcHospital4Client>();
        // When the main item number and the item number differ, the next number is derived from
        // the max. When they are equal, the item number and all main item fields are blanked
        // instead.
        if (txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim())
        {


            if (e.Result.Length > 0)
            {
                _Max = e.Result;

                // Worked case: "0099" gives 99 + 1 = 100, then "100", padded back to "0100". "999"
                // gives "1000", because PadLeft never shortens. A non-numeric max leaves the
                // number blank.
                if (ToolsShare.IsNumeric(_Max))
                {
                    _LenOfNum = _Max.Length;
                    _NumToParse = long.Parse(_Max) + 1;
                    _Max =_NumToParse .ToString();
                    _Max = _Max.PadLeft(_LenOfNum, '0');
                    txtItmNum.Text = _Max;
                }
                else
                {
                    txtItmNum.Text = "";
                }
            }
            // The main-flag lookup starts only when _ItmId is 0, tagged "New#ItmNum". The counter
            // is raised before the call, so GetItmMainFlag_Completed cannot see it reach 0 too
            // early.
            if (_ItmId == 0)
            {

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    proxy.GetItmMainFlagCompleted += new EventHandler<GetItmMainFlagCompletedEventArgs>(GetItmMainFlag_Completed);
                    proxy.GetItmMainFlagAsync(_ItmMainId, _ItmType, "New#ItmNum");
                }
            }
         }
        else
        {

            txtItmNum.Text = "";
            _ItmMainId = 0;
            _OrderKeyMain = "";
            // _OldItmMainId is assigned after _ItmMainId is zeroed, so both end as 0.
            _OldItmMainId = _ItmMainId;
            txtItmMainNum.Text = "";
            txtItmMainNameA.Text = "";


        }
        // _InvItem is created on first use; after that the same object is reused and cleared with
        // Tools.ClearFields.
        if (_InvItem == null)
        {
            _InvItem = new InvItems();
        }
        else
        {
            Tools.ClearFields(_InvItem);
        }
        lock (this)
        {
            // The units request passes Itm_Id, or 0m when it is null, with mode "NEW". The same
            // proxy carries this call and the main-flag call, each with its own completion
            // handler.
            _MybusyIndicatorCount++;
            proxy.ListInvItemsUnitsCompleted += new EventHandler<ListInvItemsUnitsCompletedEventArgs>(ListInvItemsUnits_Completed);
            proxy.ListInvItemsUnitsAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m), "NEW");
        }


    }

    public void IsItmNumExistAll_Completed(object sender, IsItmNumExistAllCompletedEventArgs e)
    {
      

    }
    //*Functions 11  = Finish
    
    //*Functions 12 = Start
            
    public void FillTree(ListInvItemsCompletedEventArgs e)
    {
        // _ItmMainIdLevel holds the Itm_Id of the last top-level node added; rows whose
        // Itm_Main_Id equals their own Itm_Id become top-level nodes.
        decimal? _ItmMainIdLevel = 0;
        this.treeView1.Items.Clear();
        TreeViewItem ti = new TreeViewItem();
        InvItemsAll = e.Result;
        // An empty list leaves the tree cleared, disables the fields and hides the busy indicator.
        if (InvItemsAll.Count == 0)
        {
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
            return;
        }
        // The first row is forced to be its own parent, so the tree always begins with a top-level
        // node. InvItemsAll refers to the same list as e.Result, so AddNode's scans also see this
        // change.
        decimal? _InvItemsAllId = InvItemsAll[0].Itm_Main_Id;
        decimal? _IvnItemsMainAllId = InvItemsAll[0].Itm_Id;
        if (_InvItemsAllId != _IvnItemsMainAllId)
        {
            InvItemsAll[0].Itm_Main_Id  = InvItemsAll[0].Itm_Id;
        }
        // A direct child is attached here only if it comes after its top-level row and before the
        // next one. Rows A(Id 1, Main 1), B(2, 1), C(3, 2), D(4, 4), E(5, 1) give A with B under
        // it, C under B through AddNode's scan, then D; E is skipped because _ItmMainIdLevel is 4
        // by then.
        foreach (var item in InvItemsAll)
        {
            _IvnItemsMainAllId = item.Itm_Id;
            _InvItemsAllId = item.Itm_Main_Id;

            if (_IvnItemsMainAllId == _InvItemsAllId)
            {

                ti = new TreeViewItem();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ti.Header = item.Itm_Num  + "." + item.Itm_Name_A;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ti.Header = item.Itm_Num + "." + item.Itm_Name_E;
                }
                ti.Tag = item.Itm_Id;
                this.treeView1.Items.Add(ti);
                _ItmMainIdLevel = item.Itm_Id;

            }
            else if (_ItmMainIdLevel == item.Itm_Main_Id)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    AddNode(( item.Itm_Id), item.Itm_Num + "." + item.Itm_Name_A, ti, e);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    AddNode((item.Itm_Id), item.Itm_Num   + "." + item.Itm_Name_E, ti, e);
                }
            }


        }
        // Once the tree is built, the fields are disabled and focus goes to the first tab and then
        // to btnNew.
        EnableBtnFields(false);
        MybusyIndicator.IsBusy = false;
        ItmTab1.Focus();
        btnNew.Focus();
    }

    //*Functions 12 = Functions 12 
    private void AddNode(decimal? ItmId, string ItmCode, TreeViewItem ti, ListInvItemsCompletedEventArgs e)
    {
        // Adds one node under ti, then scans every row of e.Result for children of ItmId and
        // recurses into each one, so a branch is complete whatever order its rows arrive in. Each
        // call walks the whole list, and the parent links must form a tree, or the recursion never
        // ends.
        TreeViewItem subItems = new TreeViewItem();
        subItems.Header = ItmCode;
        subItems.Tag = ItmId;
        ti.Items.Add(subItems);
        foreach (var item in e.Result)
        {
            decimal? _ItmMainId = item.Itm_Main_Id;
            decimal? _ItmId = ItmId;
            //*اذا كان الفرع الرئيسي يساوي اب الفرع
            if (_ItmMainId == _ItmId)
            {
                //*اذا كان الاب الفرع على اب العنصر
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    AddNode(item.Itm_Id, item.Itm_Num + "." + item.Itm_Name_A, subItems, e);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    AddNode(item.Itm_Id, item.Itm_Num + "." + item.Itm_Name_E, subItems, e);
                }
            }
        }
    }
    #endregion




}
}
