/*
 * Shows a grid of employee evaluation settings and lets the user save a new setting made of a
 * course, a name and a mark. The constructor starts two loads that it does not wait for: one fills
 * the course combo from the combo service, and one fetches all settings into _ListEvaluateSet,
 * which is then bound to dg1. Saving sends the form values to the employees service. When the
 * service returns an entity, the page reloads the whole list so the grid reflects the stored data.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.HR;
using System.ServiceModel;
using System.Threading.Tasks;
using RENVAREX.UI.Lng;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrEmpEvaluationSetting : Page
    {
        #region PageMethod
        public pgHrEmpEvaluationSetting()
        {
            InitializeComponent();
            // Both calls are async void and are not awaited, so the course combo and the settings
            // list load at the same time, and the constructor returns before either one finishes.
            GetCombos();
            GetAllHrEmpEvaluateSetting();
        }

        private async void GetAllHrEmpEvaluateSetting()
        {
            var Service = Utilities.HitWcfFactory.CreateChannel<HrEmployeesService.svcEmployeesClient, HrEmployeesService.svcEmployees>();
            // Any failure in the service call or in binding is swallowed, so _ListEvaluateSet and
            // the grid keep whatever they held before.
            try
            {
                MybusyIndicator.IsBusy = true;
                // An empty ArgWhereOrderBy is sent, so the request carries no filter or ordering
                // of its own.
                _ListEvaluateSet = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<HrEmpEvaluateSettings>>(Service.BeginGetAllHrEmpEvaluateSettings, Service.EndGetAllHrEmpEvaluateSettings, new ArgWhereOrderBy { }, null);

                LoadDg1();
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        private void LoadDg1()
        {
            // The grid is rebound to the collection instance just returned rather than updated in
            // place, so each reload replaces all its rows.
            dg1.ItemsSource = _ListEvaluateSet;
        }
        #endregion

        #region Code
        ObservableCollection<ComboEntity> listCombos = new ObservableCollection<ComboEntity>();
        private async void GetCombos()
        {
            ObservableCollection<ComboEntityParameter> liscombowherePAram = new ObservableCollection<ComboEntityParameter>()
            {
               Tools.AddCombo("HR_COURSES", "Hr_Course_Id", "Hr_Course_Name_A", "HR_COURSES","", "dbo.lpad(HR_COURSE_NUM,10)")
            };
            var Service = Utilities.HitWcfFactory.CreateChannel<RefFillComboEntityService.svcFillComboEntityClient, RefFillComboEntityService.svcFillComboEntity>();
            try
            {
                MybusyIndicator.IsBusy = true;
                // The "HR_COURSES" key in the parameter must match the key passed to PrepareCombo
                // below, so that this result set fills cmbHrCourse.
                listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(Service.BeginFillComboEntity, Service.EndFillComboEntity, liscombowherePAram, null);
                // With a null or empty result the combo is left unfilled and unselected; index 0
                // is chosen only when items exist.
                if (listCombos != null && listCombos.Count() > 0)
                {
                    Tools.PrepareCombo(cmbHrCourse, listCombos, "HR_COURSES");
                    cmbHrCourse.SelectedIndex = 0;
                }
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region ButtonEvent
        private async void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            var Service = Utilities.HitWcfFactory.CreateChannel<HrEmployeesService.svcEmployeesClient, HrEmployeesService.svcEmployees>();
            try
            {
                HrEmpEvaluateSettings _Entity = new HrEmpEvaluateSettings();

                // Carries _HrEmpEvalSetId, which ClearFields resets to null.
                _Entity.Hr_Emp_Eval_Set_Id = _HrEmpEvalSetId;
                // SelectedValue goes through Nvl with 0M as the fallback, and the mark text does
                // the same with 0.
                _Entity.Hr_Course_Id = ToolsShare.Nvl(cmbHrCourse.SelectedValue,0M);
                _Entity.Hr_Emp_Eval_Set_Name_A = txtHrEmpEvalSetNameA.Text;
                _Entity.Hr_Emp_Eval_Set_Mark = ToolsShare.Nvl(txtHrEmpEvalSetMark.Text, 0);

                _Entity = await Task.Factory.FromAsync<HrEmpEvaluateSettings, HrEmpEvaluateSettings>(Service.BeginSaveHrEmpEvaluateSettings, Service.EndSaveHrEmpEvaluateSettings, _Entity, null);
                if (_Entity != null)
                {
                    // Reloads the list from the service so the grid shows the saved row.
                    GetAllHrEmpEvaluateSetting();
                }
            }
            catch (Exception)
            {
                // Unlike the load methods, a failed save is rethrown out of this async void
                // handler instead of being swallowed, and no busy indicator is shown while saving.
                throw;
            }
        }
        #endregion

        #region Other
        private void ClearFields()
        {
            // Resets the form to its state after loading: no id, the first course, and empty name
            // and mark text.
            _HrEmpEvalSetId = (decimal?)null;
            cmbHrCourse.SelectedIndex = 0;
            txtHrEmpEvalSetNameA.Text = "";
            txtHrEmpEvalSetMark.Text = "";
        }
        #endregion

        #region VariableS
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        ObservableCollection<HrEmpEvaluateSettings> _ListEvaluateSet = new ObservableCollection<HrEmpEvaluateSettings>();
        decimal? _HrEmpEvalSetId;
        #endregion
    }
}
