/*
 * Shows the single vacation-week record and saves it back, with three format combo boxes filled
 * from common lookup rows. The constructor sets the layout direction for the current language and
 * starts two async chains. The permission request reveals the page by setting its opacity back to
 * 1. The record load runs first; its completion always starts the combo fill, and only the
 * combo-fill completion clears the busy indicator. Editing works through data binding: the record
 * is set as sp1.DataContext, and btnSave_Click sends that same instance.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgVacationWeek : Page
    {
        #region Global Variables ...
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private HrVacationWeek _VacationWeek;
        ObservableCollection<ComboEntity> listCombos;
        #endregion

        #region Constructor ...
        public pgVacationWeek()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // The screen's permission key is passed to LangPermSetting, which applies language and
            // permissions to LayoutRoot.
            _ScreenPerm = "mnuHRVacationWeek";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied language and
            // permissions, so controls are not shown before they are adjusted.
            this.LayoutRoot.Opacity = 0;
            this.MybusyIndicator.IsBusy = true;

            loadData();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        void loadData()
        {
            try
            {
                svcEmployeesClient _EmployeesClient = RenvarexWcfFactory.Create<svcEmployeesClient>();
                _EmployeesClient.FindVacationWeekCompleted += new EventHandler<FindVacationWeekCompletedEventArgs>(FindVacationWeek_Completed);
                // The literal 1 is the only argument, so this page always asks for the same
                // record.
                _EmployeesClient.FindVacationWeekAsync(1);
            }
            catch (Exception)
            {
                throw;
            }
        }

        void FindVacationWeek_Completed(object sender, FindVacationWeekCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null || e.Result == null)
                {
                    // If the load fails or returns nothing, an empty HrVacationWeek is bound
                    // instead, so the form still shows and can save a new record.
                    _VacationWeek = new HrVacationWeek();
                }
                else
                {
                    _VacationWeek = e.Result;
                }

                this.sp1.DataContext = _VacationWeek;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs in finally so the combo request, and with it the clearing of the busy
                // indicator, happens even if binding throws.
                GetComboes();
            }
        }

        void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> _Collection = new ObservableCollection<ComboEntityParameter>();
            // Each request is tagged with a key ("EXCEL_DATE_FORMAT" and so on) that
            // FillComboEntity_Completed must pass again to PrepareCombo to pick out its rows. All
            // three are sent in one call.
            _Collection.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "EXCEL_DATE_FORMAT", "COM_TYPE_ID =(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'EXCEL_DATE_FORMAT')"));
            _Collection.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "EXCEL_TIME_FORMAT", "COM_TYPE_ID =(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'EXCEL_TIME_FORMAT')"));
            _Collection.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "EXCEL_AMPM_FORMAT", "COM_TYPE_ID =(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'EXCEL_AMPM_FORMAT')"));

            svcFillComboEntityClient fillclient = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            fillclient.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            fillclient.FillComboEntityAsync(_Collection);
        }

        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbDateFormat, listCombos, "EXCEL_DATE_FORMAT");
                Tools.PrepareCombo(cmbTimeFormat, listCombos, "EXCEL_TIME_FORMAT");
                Tools.PrepareCombo(cmbAMPMFormat, listCombos, "EXCEL_AMPM_FORMAT");
            }
            catch
            {
                throw;
            }
            finally
            {
                // Clearing the busy indicator in finally keeps it from staying up if PrepareCombo
                // throws.
                this.MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Covers a click before the load has finished, so an empty record is sent rather than
            // null.
            if (_VacationWeek == null)
                _VacationWeek = new HrVacationWeek();
            svcEmployeesClient _EmployeesClient = RenvarexWcfFactory.Create<svcEmployeesClient>();
            _EmployeesClient.SaveVacationWeekCompleted += new EventHandler<SaveVacationWeekCompletedEventArgs>(SaveVacationWeek_Completed);
            // No busy indicator or validation is used here, so the user can click again while a
            // save is in progress.
            _EmployeesClient.SaveVacationWeekAsync(_VacationWeek);
        }
        void SaveVacationWeek_Completed(object sender, SaveVacationWeekCompletedEventArgs e)
        {
            try
            {
                // Success needs both no error and a result greater than zero; anything else shows
                // the generic save error.
                if (e.Error == null && e.Result > 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveDone);
                }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
