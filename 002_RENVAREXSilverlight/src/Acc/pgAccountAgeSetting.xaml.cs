/*
 * Loads the account-age rows from a WCF service into the grid dg1, lets the user toggle each row's
 * alert flag, and sends the whole list back on save. The constructor starts two asynchronous
 * requests: one for permissions and language, whose callback reveals the hidden layout, and one
 * for the data, whose callback fills the grid. The load and save callbacks follow one pattern:
 * anything other than "CONTINUE" is shown as an error, otherwise the returned collection replaces
 * the current one and the grid enters edit mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using SilverFlow.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.AccAccountAgeSettingService;
using RENVAREX.Entities.ACC;
using RENVAREX;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Linq;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountAgeSetting : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the rows bound to dg1 and sent on save. It starts empty, and a callback replaces
        /// it only when the service returns at least one row, so an empty result keeps the current
        /// rows.
        /// </summary>
        private ObservableCollection<AccAccountAge> _obsAccAccountAge;
        /// <summary>
        /// Screen key that LangPermSetting uses to look up this page's permissions and settings.
        /// </summary>
        private string _ScreenPerm = "mnuAccountAgeSetting";
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;
        #region pgAccountAgeSetting Init
        public pgAccountAgeSetting()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // dg1 is registered before the permission request starts, so the language and
            // permission settings can reach its columns when GetPerm_Completed runs.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);    
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permission settings and restores opacity to 1.
            this.LayoutRoot.Opacity = 0;
            // Created before the load completes, so a Save pressed early sends an empty collection
            // rather than null.
            _obsAccAccountAge = new ObservableCollection<AccAccountAge>();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // GetAllDAccAccountAge_Completed clears this on both its error path and its success
            // path.
            MybusyIndicator.IsBusy = true;
            var _svc = HitWcfFactory.Create<svcAccountAgeSettingClient>();
            _svc.GetAllDAccAccountAgeCompleted += new EventHandler<GetAllDAccAccountAgeCompletedEventArgs>(GetAllDAccAccountAge_Completed);
            _svc.GetAllDAccAccountAgeAsync();
            initDataGrid();
            MyToolTips();
        }
        #endregion
        #region Get_Perm
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        #region Events
        #region Save_Click
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            foreach (var tt in _obsAccAccountAge)
	{
               // Any bound that ToolsShare.Nvl, given the default 0, compares equal to 0 is
               // reassigned the literal 0 before the full list is sent.
               if (ToolsShare.Nvl(tt.Acc_Age_From,0) == 0)
	           {
	               tt.Acc_Age_From = 0;
	           }
                if (ToolsShare.Nvl(tt.Acc_Age_To,0) == 0)
                {
                    tt.Acc_Age_To = 0;
                }
	}
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var _svc = HitWcfFactory.Create<svcAccountAgeSettingClient>();
            _svc.SaveDObsAccAccountAgeCompleted += new EventHandler<SaveDObsAccAccountAgeCompletedEventArgs>(SaveDObsAccAccountAge_Completed);
            _svc.SaveDObsAccAccountAgeAsync(_obsAccAccountAge);
        }
        #endregion
        #region dg1_MouseLeftButtonUp
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null)
            {
                string _ColName = (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty);
                if (_ColName == "dg1ckbAccAgeAlart")
                {
                    if (dg1.SelectedItem != null)
                    {
                        // The flag is read with false as the fallback, negated, and passed through
                        // Nvl with 0. The row is found by SelectedIndex, which assumes the grid
                        // order matches the collection. Setting ItemsSource to null and back makes
                        // the grid show the new value.
                        _obsAccAccountAge[dg1.SelectedIndex].Acc_Age_Alart = ToolsShare.Nvl(!ToolsShare.Nvl(_obsAccAccountAge[dg1.SelectedIndex].Acc_Age_Alart, false),0);
                        dg1.ItemsSource = null;
                        dg1.ItemsSource = _obsAccAccountAge;
                    }
                }
            }
        }
        #endregion
        #region dg1_KeyUp
        private void dg1_KeyUp(object sender, KeyEventArgs e)
        {
            // When Tab lands on the alert column, the selected row's flag is toggled the same way
            // as on a mouse click.
            if (e.Key == Key.Tab)
            {
                if (dg1.CurrentColumn != null)
                {
                    string _ColName = (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty);
                    if (_ColName == "dg1ckbAccAgeAlart")
                    {
                        if (dg1.SelectedItem != null)
                        {
                            _obsAccAccountAge[dg1.SelectedIndex].Acc_Age_Alart = ToolsShare.Nvl(!ToolsShare.Nvl(_obsAccAccountAge[dg1.SelectedIndex].Acc_Age_Alart, false), 0);
                            dg1.ItemsSource = null;
                            dg1.ItemsSource = _obsAccAccountAge;
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Process_Functions

        #region Fill_Dgs
        private void GetAllDAccAccountAge_Completed(Object sender, GetAllDAccAccountAgeCompletedEventArgs e)
        {
            // The error text is the exception message, or else the result of checking the first
            // returned row with IsErrorEntity; "CONTINUE" means the load succeeded.
            var _StrErr = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
            if (_StrErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_StrErr);
                return;
            }
            if (e.Result != null && e.Result.Count != 0)
            {
                this._obsAccAccountAge = e.Result;
                dg1.ItemsSource = _obsAccAccountAge;
            }

            MybusyIndicator.IsBusy = false;

            this.dg1.Focus();
            // Puts the focused grid straight into edit mode so the user can type without clicking
            // first.
            this.dg1.BeginEdit();

        }
        private void SaveDObsAccAccountAge_Completed(Object sender, SaveDObsAccAccountAgeCompletedEventArgs e)
        {
            // Unlike the load, the whole returned collection is passed to IsErrorEntity, not only
            // its first row.
            var _StrErr = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result);
            if (_StrErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_StrErr);
                return;
            }
            if (e.Result != null && e.Result.Count != 0)
            {
                // The saved rows come back from the service and replace the local collection, so
                // later edits apply to the returned rows.
                this._obsAccAccountAge = e.Result;
                dg1.ItemsSource = _obsAccAccountAge;
            }

            MybusyIndicator.IsBusy = false;

            this.dg1.Focus();
            this.dg1.BeginEdit();
        }
        #endregion

        #endregion

        #region Util_Functions

        #region MyTips
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        #endregion

       
        #region initDataGridColumns
        void initDataGrid()
        {
            CheckBoxConverter<AccAccountAge> _cnv = new CheckBoxConverter<AccAccountAge>();

            // The column is found by name and stored in the field. Its binding has no Path: the
            // converter receives the whole row and uses the parameter "Acc_Age_Alart" to read and
            // write that property, in TwoWay mode.
            dg1ckbAccAgeAlart = Tools.GetColFromColName(dg1, "dg1ckbAccAgeAlart") as DataGridCheckBoxColumn;
            dg1ckbAccAgeAlart.Binding = new System.Windows.Data.Binding() { Converter = _cnv, ConverterParameter = "Acc_Age_Alart", Mode = System.Windows.Data.BindingMode.TwoWay };
        }
        #endregion
        #endregion
    }
}
