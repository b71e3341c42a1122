/*
 * Shows a dialog for creating, viewing, editing and deleting one city record through an async
 * `svcCitiesClient`. The constructor sets the layout direction and title from `CommonValues.Lng`.
 * It keeps the layout invisible until the permission lookup finishes, and it asks the service for
 * the row when given a positive city id. OK and Save collect the form fields into a `GenCities`
 * and call `SaveAsync`, while Delete calls `DeleteAsync` with the id in `txtCtyId`. After a
 * successful save or delete, the completion handlers raise `SubmitClicked` and set `DialogResult`
 * to true. `_DeleteFlag` keeps OK from saving while a delete is pending.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefCitiesService;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Reference.Cities
{
    public partial class pgCities : ChildWindow
    {
        #region 0- Vars

        /// <summary>
        /// Raised only after a successful save or delete, so a subscriber can react, for example by
        /// rebinding its list.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Set when a delete request is sent, and read by OK to skip saving. It is cleared by
        /// `Save_Completed` and by a failed delete.
        /// </summary>
        private bool _DeleteFlag;

        private svcCitiesClient svcCity;
        /// <summary>
        /// The country the city belongs to, which has no text box on the form. It starts from the
        /// constructor argument, is replaced by the loaded row's value, is zeroed after a delete,
        /// and is sent as `Country_Id` on save.
        /// </summary>
        private decimal _CountryId;

        /// <summary>
        /// Screen key passed to `LangPermSetting` for the language and permission lookup.
        /// </summary>
        private string _ScreenPerm = "mnuCities";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        //هي التي تخزن العناصر لتقوم بترتيبها
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion


        //-------------------------------------------------------
        private void TabOrder()
        {
            // Rebuilds the stored tab sequence from scratch, numbering from 1. It registers the
            // code, name and enabled fields, then the OK, Cancel and Delete buttons, in that
            // order.
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            //هنا القائمة الاولى ومن ثم تبعها قوائم اخرى
            //تضاف هنا جميع العناصر التي تتحكم بترتيبها مخزنة بالذاكرة
            tabOrder.ControlLstAdd(txtCtyNum, "");
            tabOrder.ControlLstAdd(txtCtyCode, "");
            tabOrder.ControlLstAdd(txtCtyNameA, "");
            tabOrder.ControlLstAdd(txtCtyNameE, "");

            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
           
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// A `vCtyId` above 0 loads that city, so (5, 3) fetches city 5. Any other value opens an
        /// empty form for a new city, so (0, 3) starts blank with country 3.
        /// </summary>
        public pgCities(decimal vCtyId,decimal vCountryId)
        {
            svcCity = HitWcfFactory.Create<svcCitiesClient>();

            _Lng = CommonValues.Lng;
        
            InitializeComponent();
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The permission lookup is async, so the layout is made transparent here and shown
            // again only in `GetPerm_Completed`.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            //-----------------------------------------------------
            _CountryId = vCountryId;

            //-----------------------------------------------------
            svcCity.GetRowOfCityCompleted += new EventHandler<GetRowOfCityCompletedEventArgs>(GetRowOfCity_Completed);
            svcCity.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcCity.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
             
            // All three completion handlers are attached before this request is sent.
            if (vCtyId > 0)
            {
                svcCity.GetRowOfCityAsync(vCtyId);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                // The busy indicator stays on until `GetRowOfCity_Completed` turns it off on every
                // path.
                MybusyIndicator.IsBusy = true;
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "المدن";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Cities";
            }

            txtCtyNum.Focus();
           
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies language texts and screen permissions to the controls before the layout
            // becomes visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

      
       
        //-------------------------------------------------------
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // While a delete is pending, clicking OK does nothing.
            if (_DeleteFlag == false)
            {
                GenCities vCities = new GenCities();

                // Each field is read through `ToolsShare.Nvl` with a typed default (0M, 0 or ""),
                // which sets the value's target type.
                vCities.Cty_Id = ToolsShare.Nvl(txtCtyId.Text, 0M);
                vCities.Country_Id = ToolsShare.Nvl(_CountryId, 0M);
                vCities.Cty_Num = ToolsShare.Nvl(txtCtyNum.Text, 0);
                vCities.Cty_Code = ToolsShare.Nvl(txtCtyCode.Text, "");
                vCities.Cty_Name_A = ToolsShare.Nvl(txtCtyNameA.Text, "");
                vCities.Cty_Name_E = ToolsShare.Nvl(txtCtyNameE.Text, "");

                // `IsChecked` is a nullable bool, so both unchecked and indeterminate store 0.
                if (ckbEnabledFlag.IsChecked == true)
                {
                    vCities.Enabled_Flag = 1;
                }
                else
                {
                    vCities.Enabled_Flag = 0;
                }
               
                // With no creation date on the form, today's date is sent in yyyyMMdd form.
                // Otherwise the shown text is converted back with `Date_To_Char`.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    vCities.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    vCities.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }
                //تعبئة التاريخ تلقائيا
                //-------------------------------------------------------
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                // Cleared in `Save_Completed` whether the save succeeds or fails.
                MybusyIndicator.IsBusy = true;

                svcCity.SaveAsync(vCities);
            }

        }
        //-------------------------------------------------------
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog without raising `SubmitClicked`, so the caller does not rebind.
            this.DialogResult = false;
        }
        
        #region CRUD
        //-------------------------------------------------------
        private void GetRowOfCity_Completed(object sender, GetRowOfCityCompletedEventArgs e)
        {
            // An error, a null result or an empty list leaves the form unchanged. A message
            // appears only for an error; an empty result is silent.
            if (e.Error != null || e.Result == null || !e.Result.Any())
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBox.Show(e.Error.Message);
                return;
            }
            // Only the first returned row is used to fill the form.
            txtCtyId.Text = ToolsShare.Nvl(e.Result[0].Cty_Id, 0M).ToString();
            _CountryId = ToolsShare.Nvl(e.Result[0].Country_Id, 0M);
            txtCtyNum.Text = ToolsShare.Nvl(e.Result[0].Cty_Num, 0).ToString();
            txtCtyCode.Text = ToolsShare.Nvl(e.Result[0].Cty_Code, "").ToString();
            txtCtyNameA.Text = ToolsShare.Nvl(e.Result[0].Cty_Name_A, "");
            txtCtyNameE.Text = ToolsShare.Nvl(e.Result[0].Cty_Name_E, "");
            // An `Enabled_Flag` other than 0 or 1 leaves the check box as it was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // An empty stored date is shown as today in yyyyMMdd. A stored date is shown through
            // `Tools.Char_To_Date`, which is the inverse direction of the `Date_To_Char` used when
            // saving.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date); 
            }

            MybusyIndicator.IsBusy = false;
        }
        //-------------------------------------------------------
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // On success it notifies the caller and then closes the dialog with a true result.
            MybusyIndicator.IsBusy = false;
            // Reset on both outcomes so the next OK click can save again.
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        //-------------------------------------------------------
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            // A result above 0 counts as a successful delete. The fields and `_CountryId` are
            // cleared before subscribers are notified and the dialog closes with a true result.
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtCtyId.Text = "";
                txtCtyNum.Text ="";
                txtCtyCode.Text = "";
                _CountryId = 0;
                txtCtyNameA.Text = "";
                txtCtyNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                // A zero or negative result shows a message in the current language and clears
                // `_DeleteFlag`, so the dialog stays open and usable.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
                _DeleteFlag = false;
            }
        }
        //-------------------------------------------------------


        #endregion
        //-------------------------------------------------------
        //-------------------------------------------------------
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Builds and sends the same `GenCities` as OK, but does not check `_DeleteFlag` first.
            GenCities vCities = new GenCities();

            vCities.Cty_Id = ToolsShare.Nvl(txtCtyId.Text, 0M);
            vCities.Country_Id = ToolsShare.Nvl(_CountryId, 0M);
            vCities.Cty_Num = ToolsShare.Nvl(txtCtyNum.Text, 0);
            vCities.Cty_Code = ToolsShare.Nvl(txtCtyCode.Text, "");
            vCities.Cty_Name_A = ToolsShare.Nvl(txtCtyNameA.Text, "");
            vCities.Cty_Name_E = ToolsShare.Nvl(txtCtyNameE.Text, "");

            if (ckbEnabledFlag.IsChecked == true)
            {
                vCities.Enabled_Flag = 1;
            }
            else
            {
                vCities.Enabled_Flag = 0;
            }

            if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
            {
                vCities.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                vCities.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
            }
            //تعبئة التاريخ تلقائيا
            //-------------------------------------------------------
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcCity.SaveAsync(vCities);
        }
        //-------------------------------------------------------
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is deleted if no city is loaded and txtCtyId is empty.
            decimal vCtyId;
            // Text that does not parse as a decimal is also ignored.
            if (!decimal.TryParse(txtCtyId.Text, out vCtyId))
            {
                return;
            }
            // The flag is set before the async call so that any OK click during the delete is
            // ignored.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCity.DeleteAsync(vCtyId);
        }

    }
}
