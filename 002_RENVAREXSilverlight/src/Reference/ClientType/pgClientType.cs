/*
 * Form for one client type, hosted in a floating window, that loads, numbers, saves and deletes
 * the record through svcClientClient. The constructor hides the layout and starts two independent
 * asynchronous chains. One is the permission load, which ends by centering the window and showing
 * the layout. The other fills the client combo, then either loads the existing record or proposes
 * the next free number, depending on the user state of the combo reply. Save validates the fields
 * and builds a fresh GenClientType from the controls. Once the save succeeds, _DialogResult is set
 * and the window closes, which lets the caller read DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefClientService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Reference.ClientType
{
    public partial class pgClientType : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set to true only after a successful save; deleting or closing otherwise leaves it false.
        /// </summary>
        private bool _DialogResult;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public EventHandler OpenScreenFromMainProject;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }


        /// <summary>
        /// Holds the loaded record after GetGenClientTypeFromClnTypeId_Completed, but btnSave_Click
        /// replaces it with a new object built only from the form fields.
        /// </summary>
        private GenClientType _GenClientType;


        /// <summary>
        /// A null, zero or negative id is treated as a new client type on save and delete.
        /// </summary>
        private decimal? _ClnTypeId;

        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm = "mnuClientType";
        private LangPermSetting _LangPermSetting;
        public pgClientType(decimal? clnTypeId)
        {
            _ClnTypeId = clnTypeId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            this.LayoutRoot.Opacity = 0;

            svcClientClient svcSrchClient = HitWcfFactory.Create<svcClientClient>();
            svcSrchClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // Nvl sends zero to the service when no id was given.
            svcSrchClient.FillComboesAsync(ToolsShare.Nvl(clnTypeId, decimal.Zero));
      
             MyToolTips();
             MyValidation();
             TabOrder();
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Kept inside try so that a failed call, where reading e.Result throws, shows
                // e.Error's message, or the caught exception's message if e.Error is null.
                string isErrorEntity = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());

                if (isErrorEntity != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErrorEntity);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            // Only combo entries whose EntityName is "lstClient" are used; if none exist, a
            // message is shown and neither the record nor the next number is loaded.
            List<ListOfCombo> filteredFItem = e.Result.Where(p => p.EntityName == "lstClient").ToList();

            if (filteredFItem.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbComIdClient.ItemsSource = filteredFItem;
            cmbComIdClient.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            { cmbComIdClient.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { cmbComIdClient.DisplayMemberPath = "NameE"; }

            // Selects the first client by default; a loaded record later overrides this through
            // SelectedValue.
            cmbComIdClient.SelectedIndex = 0;

          
            svcClientClient loginServiceClient = HitWcfFactory.Create<svcClientClient>();            
                
                // A positive user state is treated as an existing id and loads that record; null
                // or non-positive becomes zero through Nvl and asks for the highest number
                // instead.
                if (ToolsShare.Nvl(e.UserState, decimal.Zero) > decimal.Zero)
                {
                    loginServiceClient.GetGenClientTypeFromClnTypeIdCompleted += new EventHandler<GetGenClientTypeFromClnTypeIdCompletedEventArgs>(GetGenClientTypeFromClnTypeId_Completed);                
                    loginServiceClient.GetGenClientTypeFromClnTypeIdAsync(ToolsShare.Nvl(e.UserState, decimal.Zero));
                }
                else
                {
                    loginServiceClient.GetMaxClientTypeNumCompleted += new EventHandler<GetMaxClientTypeNumCompletedEventArgs>(GetMaxClientTypeNum_Completed);
                    loginServiceClient.GetMaxClientTypeNumAsync();
                }               
            
        }

        private void GetMaxClientTypeNum_Completed(object sender, GetMaxClientTypeNumCompletedEventArgs e)
        {
            try
            {
                // The error check is run on the first character of the returned string.
                string isErrorEntity = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault());

                if (isErrorEntity != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErrorEntity);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }


            // For a result of "12", Nvl gives 12 and the field shows "13"; an empty result starts
            // numbering at "1".
            if (e.Result != "")
            {
                this.txtClnTypeNum.Text = ToolsShare.Nvl(e.Result, 0) + 1 + "";
            }
            else
            {
                this.txtClnTypeNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            txtClnTypeNum.Focus();
            txtClnTypeNum.SelectAll();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centers the window in its host, e.g. a host 1000 wide with a window 400 wide gives x
            // = 300. FloatingWindowHosted must already be assigned by the caller before this reply
            // arrives.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }



        private void GetGenClientTypeFromClnTypeId_Completed(object sender, GetGenClientTypeFromClnTypeIdCompletedEventArgs e)
        {
            string isErrorEntity = Tools.IsErrorEntity<ObservableCollection<GenClientType>>(e.Result);

            if (isErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(isErrorEntity);
                return;
            }

            // Only the first returned record is shown; an empty list leaves the fields as the
            // combo step set them.
            if (e.Result != null && e.Result.Count > 0)
            {
                _GenClientType = e.Result[0];
                txtClnTypeNum.Text = ToolsShare.Nvl(_GenClientType.Cln_Type_Num, "");
                txtClnTypeNameA.Text = ToolsShare.Nvl(_GenClientType.Cln_Type_Name_A, "");
                txtClnTypeNameE.Text = ToolsShare.Nvl(_GenClientType.Cln_Type_Name_E, "");                
                this.cmbComIdClient.SelectedValue = ToolsShare.Nvl(_GenClientType.Com_Id_Client, decimal.Zero);
            }

            MybusyIndicator.IsBusy = false;
        }

        #region Validation And ToolTips
        private void MyValidation()
        {
            var customValidation = new CustomValidation();
            txtClnTypeNum.SetValidation(customValidation, ValidationType.Integer_NotNullOnSave);
            txtClnTypeNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtClnTypeNameE.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);

        }
        #endregion

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number is always checked, but only the name field for the current language is,
            // so the other-language name may stay empty.
            txtClnTypeNum.RaiseValidationError();

            if (_Lng == RENVAREXLaneguage.Arabic)
            { txtClnTypeNameA.RaiseValidationError(); }
            else if (_Lng == RENVAREXLaneguage.English)
            { txtClnTypeNameE.RaiseValidationError(); }

            // Any displayed validation error stops the save before any service call.
            if (validationSummary.HasDisplayedErrors) { return; }

            _GenClientType = new GenClientType();
            // The id is copied only when positive, so a record without one is a new client type
            // for the service.
            if (ToolsShare.Nvl(_ClnTypeId, decimal.Zero) > decimal.Zero) { _GenClientType.Cln_Type_Id = ToolsShare.Nvl(_ClnTypeId, decimal.Zero); }
            _GenClientType.Cln_Type_Num = ToolsShare.Nvl(this.txtClnTypeNum.Text, "");
            _GenClientType.Cln_Type_Name_A = ToolsShare.Nvl(this.txtClnTypeNameA.Text, "");
            _GenClientType.Cln_Type_Name_E = ToolsShare.Nvl(this.txtClnTypeNameE.Text, "");                
            // Nvl makes a missing combo selection zero.
            _GenClientType.Com_Id_Client = ToolsShare.Nvl(this.cmbComIdClient.SelectedValue, decimal.Zero);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcClientClient loginServiceClient = HitWcfFactory.Create<svcClientClient>();
            loginServiceClient.SaveClientTypeCompleted += new EventHandler<SaveClientTypeCompletedEventArgs>(SaveClientType_Completed);
            loginServiceClient.SaveClientTypeAsync(_GenClientType);

        }

        /// <summary>
        /// On error the busy indicator is cleared and the message shown, but the window stays open
        /// with _DialogResult false.
        /// </summary>
        private void SaveClientType_Completed(object sender, SaveClientTypeCompletedEventArgs e)
        {

            string isErrorEntity = Tools.IsErrorEntity(e.Result);

            if (isErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(isErrorEntity);
                return;
            }

            MybusyIndicator.IsBusy = false;

            _DialogResult = true;
            FloatingWindowHosted.Close();


        }

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Fields are ordered number, Arabic name, English name, client combo, Save. txtClnTypeNum
        /// is then added again with "#1" after Save. TabOderedCount starts at 1 and is decremented
        /// after that last entry.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtClnTypeNum, "");
            tabOrder.ControlLstAdd(txtClnTypeNameA, "");
            tabOrder.ControlLstAdd(txtClnTypeNameE, "");
            tabOrder.ControlLstAdd(cmbComIdClient, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtClnTypeNum, "#1");
            tabOrder.TabOderedCount -= 1; //Back to previous ordered because it is the last one has been ordered                
        }


        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            svcClientClient loginServiceClient = HitWcfFactory.Create<svcClientClient>();
            // The window closes as soon as the delete call completes; _DialogResult is not set on
            // this path.
            loginServiceClient.DeleteClientTypeCompleted += (s, a) => FloatingWindowHosted.Close();
            loginServiceClient.DeleteClientTypeAsync(ToolsShare.Nvl(_ClnTypeId, decimal.Zero));
        }
    }
}
