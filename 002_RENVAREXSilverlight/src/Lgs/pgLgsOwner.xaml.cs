/*
 * Entry dialog for one owner record, shown inside a floating window. The constructor hides the
 * layout, starts the language and permission fetch, and then starts one of two service calls. For
 * a nonzero id it loads the existing record; otherwise it fetches the current maximum number to
 * suggest the next one. Save validates the required fields, builds an LgsOwner from the text boxes
 * and sends it. On success it sets DialogResult to true and closes the hosting window.
 * FloatingWindowHosted must be set before the permission reply arrives, because that handler uses
 * it to centre the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsOwner : Page
    {
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Stays false until a save succeeds, so a caller reading it after the window closes can
        /// tell saved from cancelled.
        /// </summary>
        bool _DialogResult = false;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public EventHandler OpenScreenFromMainProject;


        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return this._FloatingWindowHosted; }
            set { this._FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Null or 0 means a new record; only a positive value is copied into Lgs_Owner_Id on save.
        /// </summary>
        Nullable<decimal> _LgsOwnerId = 0;
        LgsOwner _LgsOwner;

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Permission key passed to LangPermSetting for this screen.
        /// </summary>
        string _ScreenPerm = "mnuLogsLgsOwner";
        LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();
        public pgLgsOwner(Nullable<decimal> lgsLdUnldId)
        {
            _LgsOwnerId = lgsLdUnldId;

            _Lng = CommonValues.Lng;

            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The permission reply arrives asynchronously; GetPerm_Completed applies the settings
            // and is the only place the layout is made visible again.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            //مؤقتا لاخفاء اخطاء XAML
            LayoutRoot.Opacity = 0;

            // Create the Busy Control for the View
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Start the animation to show the BusyControl
            MybusyIndicator.IsBusy = true;

            // Both branches keep the busy indicator on until their completion handler clears it.
            if (_LgsOwnerId.Nvl(0M) != 0)
            {
                svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
                svcLgsObj.GetLgsOwnerCompleted += new EventHandler<GetLgsOwnerCompletedEventArgs>(GetLgsOwner_Completed);
                svcLgsObj.GetLgsOwnerAsync(_LgsOwnerId);
            }
            else
            {
                svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
                svcLgsObj.GetMaxLgsOwnerCompleted += new EventHandler<GetMaxLgsOwnerCompletedEventArgs>(GetMaxLgsOwner_Completed);
                svcLgsObj.GetMaxLgsOwnerAsync();
            }

            // These run synchronously, before any service reply comes back.
            MyToolTips();
            MyValidation();

            TabOrder();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            //لغات الشاشة
            _LangPermSetting.FillLanuagesControls();

            //اعدادات عرض الشاشة
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Centres the window in its host; for example, a host 1000 wide and a window 350 wide
            // give x = (1000 - 350) / 2 = 325.
            FloatingWindowHosted.Position = new Point(((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2)
                                    , ((FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2));

            LayoutRoot.Opacity = 1;
        }

        void GetMaxLgsOwner_Completed(object sender, GetMaxLgsOwnerCompletedEventArgs e)
        {
            try
            {
                // The result string's first character, or default char when the string is empty,
                // is checked for an error marker; a failed call is reported and stops here, any other
                // exception only stops the busy indicator and the number is still filled in below.
                string strRes = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault());
                if (strRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strRes);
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

            // An empty result means no numbers exist yet, so numbering starts at 1; otherwise the
            // result's value plus one is suggested, for example "41" gives 42.
            if (e.Result != "")
            {
                txtLgsOwnerNum.Text = (e.Result.Nvl(0) + 1).ToString();
            }
            else
            {
                txtLgsOwnerNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;

            // Selecting the whole suggested number lets the user type over it directly.
            txtLgsOwnerNum.Focus(); txtLgsOwnerNum.SelectAll();
        }

        void GetLgsOwner_Completed(object sender, GetLgsOwnerCompletedEventArgs e)
        {
            // A null result still passes through here and only clears the busy indicator, leaving
            // the fields empty.
            string strRes = Tools.IsErrorEntity(e.Result);
            if (strRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strRes);
                return;
            }

            if (e.Result != null)
            {
                _LgsOwner = e.Result;
                txtLgsOwnerNum.Text = _LgsOwner.Lgs_Owner_Num.Nvl("");
                txtLgsOwnerNameA.Text = _LgsOwner.Lgs_Owner_Name_A.Nvl("");
                txtLgsOwnerNameE.Text = _LgsOwner.Lgs_Owner_Name_E.Nvl("");
            }
            MybusyIndicator.IsBusy = false;
        }

        #region تحقق من صحة البيانات

        /// <summary>
        /// NotNullOnSave checks run only when btnSave_Click calls RaiseValidationError on each box.
        /// </summary>
        void MyValidation()
        {
            CustomValidation ctmValidation = new CustomValidation();
            //Num
            txtLgsOwnerNum.SetValidation(ctmValidation, ValidationType.NotNullOnSave);
            //NameA
            txtLgsOwnerNameA.SetValidation(ctmValidation, ValidationType.NotNullOnSave);
            //NameE
            txtLgsOwnerNameE.SetValidation(ctmValidation, ValidationType.NotNullOnSave);
        }

        #endregion

        #region ToolTips
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        #endregion

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number is always checked, but only the name for the current language is; the
            // other name may be saved empty.
            txtLgsOwnerNum.RaiseValidationError();
            if(_Lng==RENVAREXLaneguage.Arabic)
            {
                 txtLgsOwnerNameA.RaiseValidationError(); 
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                  txtLgsOwnerNameE.RaiseValidationError(); 
            }
          


            // Stops before any entity is built while the summary shows any error.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A fresh entity is built on every save; with no positive id it carries no
            // Lgs_Owner_Id and is saved as a new record.
            _LgsOwner = new LgsOwner();

            if (_LgsOwnerId.Nvl(0M) > 0)
            {
                _LgsOwner.Lgs_Owner_Id = _LgsOwnerId.Nvl(0M);
            }

            _LgsOwner.Lgs_Owner_Num = txtLgsOwnerNum.Text.Nvl("");
            _LgsOwner.Lgs_Owner_Name_A = txtLgsOwnerNameA.Text.Nvl("");
            _LgsOwner.Lgs_Owner_Name_E = txtLgsOwnerNameE.Text.Nvl("");

            // Create the Busy Control for the View
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            // Start the animation to show the BusyControl
            MybusyIndicator.IsBusy = true;

            svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
            svcLgsObj.SaveLgsOwnerCompleted += new EventHandler<SaveLgsOwnerCompletedEventArgs>(SaveLgsOwner_Completed);
            svcLgsObj.SaveLgsOwnerAsync(_LgsOwner);

        }

        void SaveLgsOwner_Completed(object sender, SaveLgsOwnerCompletedEventArgs e)
        {
            // On success, closing the hosting window raises its Closed event, which any handler
            // the caller attached will receive.
            string strRes = Tools.IsErrorEntity(e.Result);
            if (strRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strRes);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }

        void TabOrder()
        {
            // Starts from empty lists and adds the controls in tab order: number, Arabic name,
            // English name, then Save.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            //orderIndex
            // يبدأ من واحد
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtLgsOwnerNum, "");
            tabOrder.ControlLstAdd(txtLgsOwnerNameA, "");
            tabOrder.ControlLstAdd(txtLgsOwnerNameE, "");

            tabOrder.ControlLstAdd(btnSave, "");

            // يبدأ من واحد وهذا السطر لتصحيح ارتفاعات السكرول
            tabOrder.ControlLstAdd(txtLgsOwnerNum, "#" + 1);
            // After the extra entry added above, the count is reduced by one.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
    }
}
