/*
 * Edits one committee-settings record on a page shown inside a floating window. A caller awaits
 * LoadOtion, which first fetches the branch, city and committee-type lists in one service call and
 * fills the three combo boxes, then copies the record's fields into the controls and keeps its id.
 * Save checks the required fields, builds a new record from the controls and sends it to the
 * committee service; on a non-null reply it closes the hosting window and raises Closed. Cancel
 * clears the form and resets the kept id, so the next save goes out without an id. Both close
 * paths share IsClosed, so Closed is raised at most once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.COS;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCommitteeSettings : Page
    {
        #region vars

        /// <summary>
        /// Stays false until Closed has actually been raised; nothing here sets it back to false.
        /// </summary>
        public bool IsClosed;
        public FloatingWindow1 _FloatingWindowHosted;

        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Holds the combo data from the last service call; all three lists come back in this one
        /// collection, and PrepareCombo picks each list's rows by its name.
        /// </summary>
        ObservableCollection<ComboEntity> _ListCombos;

        /// <summary>
        /// Id of the loaded record: null before any load, 0 after Cancel or when the record had no
        /// id; only a value above 0 is sent on save.
        /// </summary>
        decimal? _CommitteeSettingId = null;
        #endregion vars
               public event EventHandler Closed;

               public FloatingWindow1 FloatingWindowHosted
               {
                   get { return _FloatingWindowHosted; }
                   set { _FloatingWindowHosted = value; }
               }
        
        public pgCommitteeSettings()
        {
            InitializeComponent();
        }
        #region Methods
        /// <summary>
        /// The order matters: GetComboes fills the combo items and selects index 0, and only
        /// afterwards can LoadCommittee set SelectedValue to the record's ids and replace those
        /// defaults.
        /// </summary>
        async public Task LoadOtion(CosCommitteeSettings vCosCommitteeSettings)
        {
            await GetComboes();

            LoadCommittee(vCosCommitteeSettings);
        }
        void LoadCommittee(CosCommitteeSettings vCosCommitteeSettings)
        {


            txtCommitteeSettingNameA.Text = ToolsShare.Nvl(vCosCommitteeSettings.Committee_Setting_Name_A,"");           
            txtCommitteeSettingNum.Text = ToolsShare.Nvl(vCosCommitteeSettings.Committee_Setting_Num, "");
            txtCommitteeSettingNotes.Text = ToolsShare.Nvl(vCosCommitteeSettings.Committee_Setting_Notes,"");            
            // A null id becomes 0, which selects the item whose value is 0, if there is one.
            cmbBranchId.SelectedValue = ToolsShare.Nvl(vCosCommitteeSettings.Brnch_Id, (decimal)0);            
            cmbCommitteeSettingCategoryId.SelectedValue = ToolsShare.Nvl(vCosCommitteeSettings.Committee_Setting_Category_Id, (decimal)0);    
            cmbCtyId.SelectedValue = ToolsShare.Nvl(vCosCommitteeSettings.Cty_Id, (decimal)0);
            // The record keeps dates as character strings; Text shows the converted date, and
            // DisplayDate moves the calendar to that month.
            dtpCommitteeSettingEndDate.Text = Tools.Char_To_Date( vCosCommitteeSettings.Committee_Setting_End_Date);
            dtpCommitteeSettingStartDate.Text =Tools.Char_To_Date( vCosCommitteeSettings.Committee_Setting_Start_Date);
            dtpCommitteeSettingEndDate.DisplayDate = Tools.CharToDataTime(vCosCommitteeSettings.Committee_Setting_End_Date);
            dtpCommitteeSettingStartDate.DisplayDate = Tools.CharToDataTime(vCosCommitteeSettings.Committee_Setting_Start_Date);

            _CommitteeSettingId = ToolsShare.Nvl(vCosCommitteeSettings.Committee_Setting_Id, (decimal)0);





        }
        #region Events

        /// <summary>
        /// Raises Closed only if it has not fired yet and has a subscriber; with no subscriber
        /// IsClosed stays false, so a later call can still raise it.
        /// </summary>
        public void Event_Closed(object sender, System.EventArgs e)
        {
            if (!IsClosed)
            {

                if (Closed != null)

                {

                    IsClosed = true;

                    Closed(this, new RoutedEventArgs());

                }

            }

        }

        /// <summary>
        /// Does nothing when no floating window is attached; otherwise it closes the window before
        /// raising Closed, so subscribers see it already closed.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {

                FloatingWindowHosted.Close();


                if (!IsClosed)
                {

                    if (Closed != null)

                    {

                        IsClosed = true;

                        Closed(this, new RoutedEventArgs());

                    }

                }

            }
        }
        #endregion Events

    

        async private Task GetComboes()
        {
            // All three lists go in one request; PrepareCombo later finds the first two by table
            // name and the third by its fourth argument, while the fifth argument limits the
            // common-values table to the committee-type group.
            ObservableCollection<ComboEntityParameter> _ListCombosParameter = new ObservableCollection<ComboEntityParameter>
                {
                    Tools.AddCombo("GEN_BRANCH","BRNCH_ID","BRNCH_NAME_A"),
                   Tools.AddCombo("GEN_CITIES","CTY_ID","CTY_NAME_A"),

                     Tools.AddCombo("GEN_COMMONS","Com_Id","COM_NAME_A","COS_Committee_TYPES",
                                        "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'COS_Committee_TYPES')")
                                     
                    
                };

    RefFillComboEntityService.svcFillComboEntity _Client = HitWcfFactory.CreateChannel<RefFillComboEntityService.svcFillComboEntityClient, RefFillComboEntityService.svcFillComboEntity>();
    // FromAsync wraps the client's Begin/End pair in a task, so the service call can be awaited.
    ObservableCollection<ComboEntity> _ListCombosReturnData = 
        await Task<ObservableCollection<ComboEntity>>.Factory.FromAsync(_Client.BeginFillComboEntity, _Client.EndFillComboEntity, _ListCombosParameter, TaskCreationOptions.None);
        _ListCombos = _ListCombosReturnData;
        try
        {
            Tools.PrepareCombo(cmbBranchId, _ListCombos, "GEN_BRANCH");
            Tools.PrepareCombo(cmbCtyId, _ListCombos, "GEN_CITIES");
            Tools.PrepareCombo(cmbCommitteeSettingCategoryId, _ListCombos, "COS_Committee_TYPES", (decimal)0);

            // Index 0 gives each combo a default; when called from LoadOtion, LoadCommittee then
            // replaces it with the record's value.
            if (cmbBranchId != null)
            {
                cmbBranchId.SelectedIndex = 0;
            }



            if (cmbCtyId != null)
            {
                cmbCtyId.SelectedIndex = 0;
            }

            if (cmbCommitteeSettingCategoryId != null)
            {
                cmbCommitteeSettingCategoryId.SelectedIndex = 0;
            }

        }
        catch (Exception _Exception)
        {

            throw;
        }
    }
   
    #endregion methods
    #region events

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {

    }
    #region Buttons

    /// <summary>
    /// Clears the form but keeps the page open; setting the id to 0 makes the next save go out with
    /// no id.
    /// </summary>
    private void btnCancel_Click(object sender, RoutedEventArgs e)
    {
        txtCommitteeSettingNum.Text = "";
        txtCommitteeSettingNameA.Text = "";
        dtpCommitteeSettingStartDate.Text = "";
        dtpCommitteeSettingEndDate.Text = "";
        txtCommitteeSettingNotes.Text = "";
        cmbBranchId.SelectedIndex = 0;
        cmbCommitteeSettingCategoryId.SelectedIndex = 0;
        cmbCtyId.SelectedIndex = 0;
        _CommitteeSettingId =0;
    }

    async private void btnSave_Click(object sender, RoutedEventArgs e)
    {
        // Both text fields must be non-blank, both dates must be picked, and the category and
        // branch values must not be negative; a missing selection becomes 0, which passes this
        // check.
        if (   ToolsShare.Nvl(txtCommitteeSettingNum.Text, "").Trim().Length == 0
            || ToolsShare.Nvl(txtCommitteeSettingNameA.Text, "").Trim().Length == 0
            || cmbCommitteeSettingCategoryId == null
            || ToolsShare.Nvl(cmbCommitteeSettingCategoryId.SelectedValue, (decimal)0) < 0

            || this.dtpCommitteeSettingStartDate == null
            || this.dtpCommitteeSettingStartDate.SelectedDate == null
            || ToolsShare.Nvl( this.dtpCommitteeSettingStartDate.SelectedDate.Value, "").Trim().Length == 0
            || this.dtpCommitteeSettingEndDate == null
            || this.dtpCommitteeSettingEndDate.SelectedDate == null
            || ToolsShare.Nvl(this.dtpCommitteeSettingEndDate.SelectedDate.Value, "").Trim().Length == 0


              || cmbBranchId == null
            || ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0) < 0
              )
        {

       
            MessageBoxPopUp.Show(RENVAREXMessagesNew.IncompleteInformation);
            return;
        }

        CosCommitteeSettings _CosCommitteeSettings = new CosCommitteeSettings();
        _CosCommitteeSettings.Committee_Setting_Num = ToolsShare.Nvl(txtCommitteeSettingNum.Text, 0);


        _CosCommitteeSettings.Committee_Setting_Name_A = ToolsShare.Nvl(txtCommitteeSettingNameA.Text, "");
        _CosCommitteeSettings.Committee_Setting_Category_Id = ToolsShare.Nvl(cmbCommitteeSettingCategoryId.SelectedValue, (decimal)0);
        // Dates are sent as eight-digit year-month-day strings, so the third day of the eleventh
        // month is written yyyy1103.
        _CosCommitteeSettings.Committee_Setting_Start_Date = dtpCommitteeSettingStartDate.SelectedDate.Value.ToString("yyyyMMdd");
        _CosCommitteeSettings.Committee_Setting_End_Date = dtpCommitteeSettingEndDate.SelectedDate.Value.ToString("yyyyMMdd");
        _CosCommitteeSettings.Committee_Setting_Notes = ToolsShare.Nvl(txtCommitteeSettingNotes.Text, "");
       
        _CosCommitteeSettings.Brnch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0);
        _CosCommitteeSettings.Cty_Id = ToolsShare.Nvl(cmbCtyId.SelectedValue, (decimal)0);                                      
       

        // The id is set only for an existing record; for a new one the property keeps its default
        // value.
        if (ToolsShare.Nvl(_CommitteeSettingId, (decimal)0) > 0)
        {
            _CosCommitteeSettings.Committee_Setting_Id = ToolsShare.Nvl(_CommitteeSettingId, (decimal)0);
        }



        CosServices.svcCos _Client = HitWcfFactory.CreateChannel<CosServices.svcCosClient, CosServices.svcCos>();
        CosCommitteeSettings _CosCommitteeSettingsReturn =
            await Task<CosCommitteeSettings>.Factory.FromAsync(_Client.BeginSaveCosCommitteeSettings, _Client.EndSaveCosCommitteeSettings, _CosCommitteeSettings, TaskCreationOptions.None);

        // A null reply leaves the page open and shows no message.
        if (_CosCommitteeSettingsReturn != null)
        {
            MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
            this.MethodClosed(true);
        }


       



    }

    #endregion Buttons
    #endregion events
    private TabInexOrder tabOrder = new TabInexOrder();
    /// <summary>
    /// The tab order is built when the page loads, after its controls exist.
    /// </summary>
    private void Page_Loaded(object sender, RoutedEventArgs e)
    {
        TabOrder();
    }
    /// <summary>
    /// Registers the inputs in the order number, name, category, start and end dates, city, branch
    /// and notes, then Save, which alone gets the "#1" marker.
    /// </summary>
    private void TabOrder()
    {
        tabOrder.ClearDics();
        tabOrder.TabOderedCount = 1;
        tabOrder.ControlLstAdd(txtCommitteeSettingNum, ""); tabOrder.ControlLstAdd(txtCommitteeSettingNameA, "");
        tabOrder.ControlLstAdd(cmbCommitteeSettingCategoryId, "");
        tabOrder.ControlLstAdd(dtpCommitteeSettingStartDate, "");
        tabOrder.ControlLstAdd(dtpCommitteeSettingEndDate, "");
        tabOrder.ControlLstAdd(cmbCtyId, "");
        tabOrder.ControlLstAdd(cmbBranchId, "");
        tabOrder.ControlLstAdd(txtCommitteeSettingNotes, "");
        tabOrder.ControlLstAdd(btnSave, "#1");
        tabOrder.TabOderedCount -= 1;
    }
}
}
