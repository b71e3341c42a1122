using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
//عملية تسجيل واضافة انواع النقل 
namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTransferType : Page
    {
        /// <summary>
        /// Host the search screen passes in; kept so this screen can be placed inside the same
        /// floating-window host.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Set by the opener before Show. The permission callback and the save callback both
        /// dereference it, so it must not be left null.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private bool _DialogResult;
        /// <summary>
        /// Stays false until a save succeeds. It is read-only, so only
        /// SaveLgsTransferType_Completed can set it to true.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        //Screen Transfer Param 

        private decimal? _LgsTrnsId = 0;
        private LgsTransferType _LgsTransferType;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuLogsTransferType";
        public EventHandler OpenScreenFromMainProject;

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// A null or zero id opens the screen for adding. Any other id loads that record for
        /// editing.
        /// </summary>
        public pgLgsTransferType(decimal? lgsLdUnldId)
        {
            _LgsTrnsId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Only Arabic and English change the flow direction. Any other language keeps the XAML
            // default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }



            /// بداية تحميل الصلاحيات, وتحميل اللغة حسب الصلاحية ومقدار ما موجود بجدول اللغات 
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync, so a completion raised at once is not
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();   //استدعاء عملية ارجاع الصلاحية 
            // Keeps the controls invisible until permissions and labels are applied.
            // GetPerm_Completed sets the opacity back to 1.
            LayoutRoot.Opacity = 0;  // باقي العناصر بعد اكتمال الصلاحيات تظهر شفافيتها من الصفر الى 1



            //نفحص اذك قد اتيت بقيمة المعرف او لا, لان الشاشة يمكن فتحها للاضافة والتعديل, في حالة الاضافة لا يوجد معرف ولذلك لا نملأ الاحداثيات, اما اذا كنت معدلا فأني املأ الاحداثيات
            if (ToolsShare.Nvl(_LgsTrnsId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The lookup only runs in edit mode. In add mode the busy indicator is never
                // raised here.
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient svcLgsObj = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();

                svcLgsObj.GetLgsTransferTypeCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsTransferTypeCompletedEventArgs>(GetLgsTransferType_Completed);

                svcLgsObj.GetLgsTransferTypeAsync(_LgsTrnsId);

                
            }

            // Tool tips, validation and tab order are set up straight away. None of them waits for
            // permissions or for the record to load.
            MyToolTips();
            MyValidation();

            TabOrder();  //ترتيب التبويب
        }

        #region 1- Screen Start Events
        /// <summary>
        /// Runs after the permission call returns. It centres the window, so FloatingWindowHosted
        /// must already be set by then.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            //نضع احداثيات الشاشة لكي تظهر في المنتصف 
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;  // باقي العناصر بعد اكتمال الصلاحيات تظهر شفافيتها من الصفر الى 1
        }
        /// <summary>
        /// Fills the three text boxes from the loaded record. A null field is shown as an empty
        /// string.
        /// </summary>
        private void GetLgsTransferType_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetLgsTransferTypeCompletedEventArgs e)
        {
            //فحص العودة اذا فيها خطأ أو رسالة
            string ResultMessage = Tools.IsErrorEntity(e.Result);
            // Any result other than "CONTINUE" is treated as an error or message and shown. The
            // fields are left empty in that case.
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            // A null result means the id was not found. The form then stays blank and a save sends
            // the same id with the typed values.
            if (e.Result != null)  // اذا كان الاستعلام لا يرجع شيئا - مثال نعدل على مقصف هو ليس في النظام 
            {
                _LgsTransferType = e.Result;

                txtLgsTrnsNum.Text = ToolsShare.Nvl(_LgsTransferType.Lgs_Trns_Num, "");                
                txtLgsTrnsNameA.Text = ToolsShare.Nvl(_LgsTransferType.Lgs_Trns_Name_A, "");
                txtLgsTrnsNameE.Text = ToolsShare.Nvl(_LgsTransferType.Lgs_Trns_Name_E, "");

            }
            // Cleared on both the found and the not-found paths, so the busy indicator never stays
            // up.
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region 2-Custom Validation & Tool Tips
        /// <summary>
        /// Number must be an integer and both names must be non-empty. The save button only
        /// re-checks the name for the current language.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customV = new CustomValidation();

            txtLgsTrnsNum.SetValidation(customV, ValidationType.Integer);
            txtLgsTrnsNameA.SetValidation(customV, ValidationType.NotNullOnSave);
            txtLgsTrnsNameE.SetValidation(customV, ValidationType.NotNullOnSave);
          
        }
        private void MyToolTips()
        {
            // add tool tip to the button save.
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        #endregion

        #region 3-Buttuns Event
        /// <summary>
        /// Builds a fresh entity from the text boxes rather than updating the loaded one. The save
        /// therefore sends only id, number and names.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //validation summary     
            //اعادة ارسال الخطأ للمجال ثم التحقق من ملخص الاخطاء
            txtLgsTrnsNum.RaiseValidationError();
                     
            // Only the name in the UI language is forced through validation before save. The other
            // name can be saved empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtLgsTrnsNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtLgsTrnsNameE.RaiseValidationError();
            }

            
            // Stops the save while any validation error is still shown.
            if (validationSummary.HasDisplayedErrors)
                return;

            _LgsTransferType = new LgsTransferType();

            //الاضافة لا نملأ المعرف بينما التعديل نضع له معرف 			 
            //// add param 		

            if (ToolsShare.Nvl(_LgsTrnsId, 0m) > 0)
                _LgsTransferType.Lgs_Trns_Id = ToolsShare.Nvl(_LgsTrnsId, 0m);

            // Empty number text falls back to 0.
            _LgsTransferType.Lgs_Trns_Num = ToolsShare.Nvl(txtLgsTrnsNum.Text, 0);         
            _LgsTransferType.Lgs_Trns_Name_A = ToolsShare.Nvl(txtLgsTrnsNameA.Text, "");
            _LgsTransferType.Lgs_Trns_Name_E = ToolsShare.Nvl(txtLgsTrnsNameE.Text, "");
           

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            //call save function 
            RENVAREX.Silverlight.LgsLgsService.svcLgsClient svcLgsObj = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
            svcLgsObj.SaveLgsTransferTypeCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.SaveLgsTransferTypeCompletedEventArgs>(SaveLgsTransferType_Completed);
            svcLgsObj.SaveLgsTransferTypeAsync(_LgsTransferType);
        }


        /// <summary>
        /// On success it marks DialogResult and closes the window. The opener's Closed handler then
        /// refreshes its list.
        /// </summary>
        private void SaveLgsTransferType_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsTransferTypeCompletedEventArgs e)
        {
            //فحص العودة اذا فيها خطأ أو رسالة
            string ResultMessage = Tools.IsErrorEntity(e.Result);
            // On an error the window stays open with the typed values, so the user can retry.
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            MybusyIndicator.IsBusy = false;
            //يتم استدعاء الدالة الخاصة بالشاشة الرئيسية لعدم اغلاقها
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }


        /// <summary>
        /// Order is number, Arabic name, English name, Save. The final entry tagged "#1" wraps the
        /// tab back to the number field.
        /// </summary>
        private void TabOrder()
        {
            ////ترتيب التبويب
            tabOrder.ClearDics();  //تفريغ مصفوفة التبويب من السابق
            tabOrder.ScrollWidth = 96;     //حجم السكرول, في حالة الشاشات التي فيها تبويب يوجد سكرول
            // The counter starts at 1 and is reduced by one at the end, so the wrap entry does not
            // use up a position.
            tabOrder.TabOderedCount = 1;   //كاونتر عشان فقط نبدأ بواحد		           
            tabOrder.ControlLstAdd(txtLgsTrnsNum, "");
            tabOrder.ControlLstAdd(txtLgsTrnsNameA, "");
            tabOrder.ControlLstAdd(txtLgsTrnsNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtLgsTrnsNum, "#1");//الخلف
            tabOrder.TabOderedCount -= 1;                           //كاونتر عشان فقط نبدأ بواحد 
        }
        #endregion
    }
}
