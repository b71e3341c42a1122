/*
 * Edits one truck type in a floating window. The constructor sets flow direction from the language
 * and hides the layout until async permission and language settings arrive. It then loads the
 * record for a nonzero id, or asks for the highest existing number to suggest the next one. Save
 * checks the number and the current language's name, builds a fresh entity from the text boxes and
 * sends it. On success it sets DialogResult and closes the window. FloatingWindowHosted must be
 * set before GetPerm_Completed runs, because that handler reads it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.LGS;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTruckType : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #region Global Variables

        /// <summary>
        /// A null or zero id means a new record. Only a positive id is copied into the entity on
        /// save.
        /// </summary>
        private decimal? _LgsTrukTypeId = 0;
        /// <summary>
        /// Screen key passed to LangPermSetting for this page's permission lookup.
        /// </summary>
        private string _ScreenPerm = "mnuLogsLgsTruckType";
        bool _DialogResult=false;
        public System.EventHandler OpenScreenFromMainProject;
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        /// <summary>
        /// Becomes true only after a successful save.
        /// </summary>
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Holds the loaded entity, but save replaces it with a new one. Only the id and the three
        /// text box values are sent.
        /// </summary>
        RENVAREX.Entities.LGS.LgsTruckType _LgsTruckType;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        #endregion


        #region Basics Events
        public pgLgsTruckType(decimal? lgsLdUnldId)
        {
            _LgsTrukTypeId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Any other language leaves the flow direction set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            //This Code is Rquired for Each Page who need Related User Language and Permission Setting
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed applies settings and centres the
            // window.
            LayoutRoot.Opacity = 0;



            //----------------------------------------------------------- 
            if (ToolsShare.Nvl(_LgsTrukTypeId, 0m) != 0)
            {

                // Nvl treats a null id as 0, so only a nonzero id loads an existing record.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient _LgsService = HitWcfFactory.Create<svcLgsClient>();
                _LgsService.GetLgsTruckTypeCompleted += new EventHandler<GetLgsTruckTypeCompletedEventArgs>(GetLgsTruckType_Completed);
                _LgsService.GetLgsTruckTypeAsync(_LgsTrukTypeId);
            }
            else
            {
                // This branch sets no busy indicator, yet its completion handler still clears it.
                svcLgsClient _LgsService = HitWcfFactory.Create<svcLgsClient>();
                _LgsService.GetMaxLgsTruckTypeCompleted += new EventHandler<GetMaxLgsTruckTypeCompletedEventArgs>(GetMaxLgsTruckType_Completed);
                _LgsService.GetMaxLgsTruckTypeAsync();
            }
            // These run at once, without waiting for either async reply.
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centres the window in its host. For example, a host 1000 wide and a window 350 wide
            // give x = (1000 − 350) / 2 = 325.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        void GetMaxLgsTruckType_Completed(object sender, GetMaxLgsTruckTypeCompletedEventArgs e)
        {
            try
            {
                // Error replies are checked on the first character only; a failed request shows
                // its error and stops, any other exception here just clears the busy indicator
                // and the suggestion still runs.
                var Complete = System.Linq.Enumerable.FirstOrDefault<char>(e.Result);
                // Only the first character of the reply is passed to the error check.
                var result = Tools.IsErrorEntity<char>(Complete);

                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch 
            {

                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            // A reply of "7" becomes 7 + 1, so the box shows "8". An empty reply starts numbering
            // at "1".
            if (e.Result != "")
            {
                txtLgsTrukTypeNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();

            }
            else
            {
                txtLgsTrukTypeNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // Focusing and selecting the suggested number lets the user type over it directly.
            txtLgsTrukTypeNum.Focus();
            txtLgsTrukTypeNum.SelectAll();
        }

        void GetLgsTruckType_Completed(object sender, GetLgsTruckTypeCompletedEventArgs e)
        {
            // On failure the text boxes stay unchanged and the busy indicator is cleared.
            var result = Tools.IsErrorEntity<RENVAREX.Entities.LGS.LgsTruckType>(e.Result);

            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            if (e.Result != null)
            {
                _LgsTruckType = e.Result;
                txtLgsTrukTypeNum.Text = ToolsShare.Nvl(_LgsTruckType.Lgs_Truk_Type_Num, "");
                txtLgsTrukTypeNameA.Text = ToolsShare.Nvl(_LgsTruckType.Lgs_Truk_Type_Name_A, "");
                txtLgsTrukTypeNameE.Text = ToolsShare.Nvl(_LgsTruckType.Lgs_Truk_Type_Name_E, "");

            }
            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {

            RENVAREX.Silverlight.Controls.CustomValidation cvsnotEmpty = new RENVAREX.Silverlight.Controls.CustomValidation();
            // All three boxes get the same NotNullOnSave rule, but btnSave raises it only for the
            // number and the current language's name.
            Extensions.SetValidation(txtLgsTrukTypeNum, cvsnotEmpty, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtLgsTrukTypeNameA, cvsnotEmpty, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtLgsTrukTypeNameE, cvsnotEmpty, ValidationType.NotNullOnSave);


        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }

        #endregion
        #region Event Handler

        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The name in the other language is not checked, so it can be saved empty.
            Extensions.RaiseValidationError(txtLgsTrukTypeNum);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Extensions.RaiseValidationError(txtLgsTrukTypeNameA);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Extensions.RaiseValidationError(txtLgsTrukTypeNameE);
            }

            // Any displayed validation error stops the save before the entity is built.
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            _LgsTruckType = new RENVAREX.Entities.LGS.LgsTruckType();
            // When the id is not positive, the entity's id keeps its default value.
            if (ToolsShare.Nvl(_LgsTrukTypeId, 0m) > 0)
            {
                _LgsTruckType.Lgs_Truk_Type_Id = ToolsShare.Nvl(_LgsTrukTypeId, 0m);
            }
            _LgsTruckType.Lgs_Truk_Type_Num = ToolsShare.Nvl(txtLgsTrukTypeNum.Text, "");
            _LgsTruckType.Lgs_Truk_Type_Name_A = ToolsShare.Nvl(txtLgsTrukTypeNameA.Text, "");
            _LgsTruckType.Lgs_Truk_Type_Name_E = ToolsShare.Nvl(txtLgsTrukTypeNameE.Text, "");
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient _LgsService = HitWcfFactory.Create<svcLgsClient>();
            _LgsService.SaveLgsTruckTypeCompleted += new EventHandler<SaveLgsTruckTypeCompletedEventArgs>(SaveLgsTruckType_Completed);
            _LgsService.SaveLgsTruckTypeAsync(_LgsTruckType);


        }

        private void SaveLgsTruckType_Completed(object sender, SaveLgsTruckTypeCompletedEventArgs e)
        {
            var result = Tools.IsErrorEntity(e.Result);

            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                // DialogResult is set before Close, so code that reads it while the window closes
                // sees true.
                _DialogResult = true;
                this.FloatingWindowHosted.Close();
            }
        }
        #endregion
        private void TabOrder()
        {
            // Clears earlier entries so the order below is built from scratch.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtLgsTrukTypeNum, "");
            tabOrder.ControlLstAdd(txtLgsTrukTypeNameA, "");
            tabOrder.ControlLstAdd(txtLgsTrukTypeNameE, "");

            tabOrder.ControlLstAdd(btnSave, "");

            // The number box is added a second time after the save button, with tag "#1".
            // TabOderedCount is then lowered by one.
            tabOrder.ControlLstAdd(txtLgsTrukTypeNum, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

    }
}
