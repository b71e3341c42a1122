/*
 * Shows a filterable grid of meeting records and opens an editor for new or selected rows in a
 * floating window. Three combos (branch, committee setting, year) feed LoadDG1, which rebuilds a
 * where clause and asks the Cos WCF service for the matching rows. The branch and committee combos
 * are filled asynchronously by GetComboes, so the first loads run with zero for both filters.
 * Edits and inserts go through StartPage, whose window reloads the grid when it closes. Deletes
 * confirm first and reload the grid on success.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.OtherEntities.Cos;
using RENVAREX.Silverlight.CosServices;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.COS;
using System.Windows.Data;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSMeetingRecordShearch : Page
    {
     /// <summary>
     /// Host for the editor windows; it must be assigned before StartPage runs, since StartPage
     /// adds each window to it.
     /// </summary>
     public SilverFlow.Controls.FloatingWindowHost FloatingWinHst ;
        /// <summary>
        /// Shared with the TextChangeFlag helper built in the constructor; the text box handlers
        /// read it and clear it after reloading.
        /// </summary>
        RefBool _TextChangedFlag=new RefBool(false);
        TabInexOrder tabOrder=new TabInexOrder();

        ObservableCollection<ComboEntity> listCombos;
        ObservableCollection<CosMeetingRecords_O> _ListCosMeetingRecords_O;
        ObservableCollection<RENVAREX.Entities.COS.CosMeetingRecordsD> _ListCosMeetingRecordsD;
        
        RENVAREX.Entities.COS.CosMeetingRecords _CosMeetingRecords;

         /// <summary>
         /// Fills the year combo with seven years, from three before to three after the current
         /// one, and selects the current year.
         /// </summary>
         public pgCOSMeetingRecordShearch()
        {
            InitializeComponent();

            for (int i = -3; i < 4; i++)
            {
                cmbMeetingRecordYear.Items.Add(DateTime.Today.Date.Year + i);
            }
            cmbMeetingRecordYear.SelectedValue = DateTime.Today.Date.Year;

            TextChangeFlag txtTextChangeFlag = new TextChangeFlag(txtMeetingRecordNum, _TextChangedFlag);

            // Runs before GetComboes has filled the combos, so branch and committee go into the
            // filter as 0.
            LoadDG1();
            // Not awaited, so Convert runs before the combos are filled.
            GetComboes();
            Convert();
        }

        #region DataGrids

        private async void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
 
             // Opens the editor on the grid's selected row, passed to StartPage as a
             // CosMeetingRecords.
             CosMeetingRecords_O _CosMeetingRecords = (RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O)dg1.SelectedItem;
             
             this.StartPage(_CosMeetingRecords);
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only when the popup is confirmed, after it closes.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    CosMeetingRecords_O _CosMeetingRecordss = new CosMeetingRecords_O();
                    // The row is read from the button's DataContext, so the row whose button was
                    // clicked is deleted even if the grid selection differs.
                    _CosMeetingRecordss = (RENVAREX.Entities.OtherEntities.Cos.CosMeetingRecords_O)((FrameworkElement)sender).DataContext;

                    var sh = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
                    var f = await Task.Factory.FromAsync<CosMeetingRecords_O, bool>(
                                                        sh.BeginDeleteCosMeetingRecords,
                                                        sh.EndDeleteCosMeetingRecords,
                                                        _CosMeetingRecordss,
                                                        TaskCreationOptions.None);
                        
                    // The grid is reloaded only when the service reports success.
                    if (f)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }
                }
            };
        }

        #endregion

        #region Load

        async private void LoadDG1()
        {
            svcCos _wcfCos = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();

            // Nvl turns a null selection into 0, and isNull maps null columns to 0, so selecting
            // nothing matches rows whose column is null or 0. For branch 5 and committee 2 the
            // clause begins "isNull (BRNCH_ID,0)=5 AND isNull( Committee_SETTING_ID,0)=2".
            var str = "isNull (BRNCH_ID,0)=" + ToolsShare.Nvl(cmbBrnchId.SelectedValue, (decimal)0)
                + " AND isNull( Committee_SETTING_ID,0)=" + ToolsShare.Nvl(cmbMeetingRecordNameA.SelectedValue, (decimal)0)
                + " AND isNull( MEETING_RECORD_YEAR,0)=" + ToolsShare.Nvl(cmbMeetingRecordYear.SelectedValue, 0);

            ArgWhereOrderBy arg = new ArgWhereOrderBy();
            arg.vWhere = str;

            _ListCosMeetingRecords_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<CosMeetingRecords_O>>
                            (_wcfCos.BeginListCosMeetingRecords, _wcfCos.EndListCosMeetingRecords, arg, TaskCreationOptions.None);
            // A null reply leaves the grid showing its previous rows.
            if (_ListCosMeetingRecords_O != null)
                dg1.ItemsSource = _ListCosMeetingRecords_O;
           
        }

        /// <summary>
        /// Rebinds the meeting-date column one-way through DateConverter, giving it the property
        /// name as the converter parameter.
        /// </summary>
        private void Convert()
        {
            DateConverter<CosMeetingRecords> dateConverter = new DateConverter<CosMeetingRecords>();

            dg1dtpMeetingRecordDate = Tools.GetColFromColName(dg1, "dg1dtpMeetingRecordDate") as DataGridTextColumn;
            dg1dtpMeetingRecordDate.Binding = new Binding()
            {
                Converter = dateConverter,
                ConverterParameter = "Meeting_Record_Date",
                Mode = BindingMode.OneWay
            };
        }
        /// <summary>
        /// Embeds a pgCOSMeetingRecords editor in a 780 by 480 floating window and passes it both
        /// the host and its own window.
        /// </summary>
        private void StartPage(CosMeetingRecords vCosMeetingRecords)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 floatingWin1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgCOSMeetingRecords p = new pgCOSMeetingRecords(vCosMeetingRecords);
            floatingWin1.rootGrid.Children.Add(p);

            floatingWin1.Width = 780;
            floatingWin1.Height = 480;

            p.FloatingWinHst = FloatingWinHst;
            p.FloatingWindowHosted = floatingWin1;
            // Closing the window reloads the grid, so saved changes show up.
            floatingWin1.Closed += pgCOSMeetingRecords_Closed;
            FloatingWinHst.Add(floatingWin1);
            string winTitle = "Window ";
            floatingWin1.Title = winTitle;
            floatingWin1.IconText = winTitle;
            floatingWin1.Show();
        }
        #endregion

        #region TabOrder

        /// <summary>
        /// Resets the tab order for the four filter controls. The count starts at 1 and is
        /// decremented after registration; only the last control is tagged "#1".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtMeetingRecordNum, "");
            tabOrder.ControlLstAdd(cmbMeetingRecordYear, "");
            tabOrder.ControlLstAdd(cmbBrnchId, "");
            tabOrder.ControlLstAdd(cmbMeetingRecordNameA, "#1");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }

        #endregion

        #region Combo

        /// <summary>
        /// Both lookups are fetched in one service call and sorted into each combo by table name.
        /// </summary>
        async private Task GetComboes()
        {
            ObservableCollection<ComboEntityParameter> CmbEntityParameter = new ObservableCollection<ComboEntityParameter>();

            CmbEntityParameter.Add(Tools.AddCombo("GEN_BRANCH", "BRNCH_ID", "BRNCH_NAME_A"));
            CmbEntityParameter.Add(Tools.AddCombo("COS_Committee_SETTINGS", "Committee_SETTING_ID", "Committee_SETTING_NAME_A"));
        
            svcFillComboEntity _wcfFillCombo = HitWcfFactory.CreateChannel<svcFillComboEntityClient, svcFillComboEntity>();
            listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>
                   (_wcfFillCombo.BeginFillComboEntity, _wcfFillCombo.EndFillComboEntity, CmbEntityParameter, TaskCreationOptions.None);

            try
            {
                Tools.PrepareCombo(cmbBrnchId, listCombos, "GEN_BRANCH");
                Tools.PrepareCombo(cmbMeetingRecordNameA, listCombos, "COS_Committee_SETTINGS");
                // Setting the first index fires the combo's SelectionChanged. The branch handler
                // returns early while the committee combo is still empty, so the committee
                // selection is the one that reloads the grid.
                if (cmbBrnchId != null)
                    cmbBrnchId.SelectedIndex = 0;
                if (cmbMeetingRecordNameA != null)
                    cmbMeetingRecordNameA.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        private void pgCOSMeetingRecords_Closed(object sender, EventArgs e)
        {
            this.LoadDG1();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.LoadDG1();
            TabOrder();
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Prefills a new record for the editor.
        /// </summary>
        private async void btnNew_Click(object sender, RoutedEventArgs e)
        {

            CosMeetingRecords_O _CosMeetingRecords = new CosMeetingRecords_O();
            // Uses the next number after the highest loaded one, for example 3, 7 and 5 give 8, so
            // it relies on LoadDG1 having filled the list.
            _CosMeetingRecords.Meeting_Record_Num = _ListCosMeetingRecords_O.Max(x => x.Meeting_Record_Num) + 1;
            // Year, branch and committee come from the current filters, with 0 where nothing is
            // selected.
            _CosMeetingRecords.Meeting_Record_Year = ToolsShare.Nvl(cmbMeetingRecordYear.SelectedValue, 0);
            _CosMeetingRecords.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, (decimal)0);
            _CosMeetingRecords.Committee_Setting_Id = ToolsShare.Nvl(cmbMeetingRecordNameA.SelectedValue, (decimal)0);
            
            this.StartPage(_CosMeetingRecords);
        }

        private void cmbMeetingRecordNameA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reloads only once both combos have a value, which skips the events raised while
            // GetComboes is filling them.
            if (cmbMeetingRecordNameA == null || cmbMeetingRecordNameA.SelectedValue == null
                   || cmbBrnchId == null || cmbBrnchId.SelectedValue == null)
                return;

            LoadDG1();
        }

        private void cmbBrnchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbBrnchId == null || cmbBrnchId.SelectedValue == null
               || cmbMeetingRecordNameA == null || cmbMeetingRecordNameA.SelectedValue == null)
                return;
            LoadDG1();
        }

        private void txtMeetingRecordNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reloads only after the text has changed, then clears the flag so later focus changes
            // cost no extra call.
            if (_TextChangedFlag.Value)
            {
                LoadDG1();
                _TextChangedFlag.Value = false;
            }
        }

        private void txtMeetingRecordNum_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                LoadDG1();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// A year change always reloads and also clears any pending text change.
        /// </summary>
        private void cmbMeetingRecordYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadDG1();
            _TextChangedFlag.Value = false;
        }
    }

}
