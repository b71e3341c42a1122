/*
 * Edits one department record inside a floating window. The constructor sets the layout direction
 * from the current language and starts an async permission and screen-setting load. When given a
 * positive id, it also starts an async fetch that fills the fields. The page stays invisible until
 * the permission callback sizes and centres the hosting window, so FloatingWindowHosted must be
 * assigned before that callback runs. OK, Delete and Cancel also use that window. Save and delete
 * go to the reference service with the busy indicator shown, and a successful result closes the
 * window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Reference.Department
{
    public partial class pgDepartment : Page
    {
        public event EventHandler SubmitClicked;
        public FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuDepartment";
        private decimal _AccIdFromOtherScreen;
        private LangPermSetting _LangPermSetting;
        private TabInexOrder tabOrder = new TabInexOrder();
        private bool DialogResult;

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Clears earlier registrations, then registers the text boxes, the check box and the
        /// buttons in that sequence. The counter starts at 1 and is stepped back by one after the
        /// last control is added.
        /// </summary>
        private void TabOrder()
        {
            this.tabOrder.ClearDics();

            this.tabOrder.TabOderedCount = 1;
            //مربعات النص
            this.tabOrder.ControlLstAdd(txtDepartNum, "");
            this.tabOrder.ControlLstAdd(txtDepartNameA, "");
            this.tabOrder.ControlLstAdd(txtDepartNameE, "");
            //صناديق الاختيار
            this.tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            //الازرار
            this.tabOrder.ControlLstAdd(btnOK, "");
            this.tabOrder.ControlLstAdd(btnCancel, "");
            this.tabOrder.ControlLstAdd(btnDelete, "");
            this.tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// A departId of zero or less opens a blank form for a new record with no fetch; a positive
        /// id loads that record.
        /// </summary>
        public pgDepartment(decimal departId)
        {
            this._Lng = CommonValues.Lng;
            InitializeComponent();
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            // The completion handler is attached before GetPermAsync so the callback cannot be
            // missed.
            this._LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            this._LangPermSetting.GetPermAsync();

            // Kept hidden until GetPerm_Completed has sized and positioned the window, then
            // restored to 1 there.
            this.LayoutRoot.Opacity = 0;

            if (departId > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // This fetch runs alongside the permission load, and either may finish first.
                svcReferenceClient ws = HitWcfFactory.Create<svcReferenceClient>();
                ws.GetDepartmentCompleted += new EventHandler<GetDepartmentCompletedEventArgs>(GetDepartment_Completed);
                ws.GetDepartmentAsync(departId);
            }

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "الاقسام";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Department";
            }
            TabOrder();
            this.txtDepartNum.Focus();
        }
        /// <summary>
        /// Copies the fetched record into the controls, passing each field to ToolsShare.Nvl with a
        /// fallback: 0 for the id and number, empty text for the names, unchecked for the flag. The
        /// busy indicator set in the constructor is cleared here.
        /// </summary>
        private void GetDepartment_Completed(object sender, GetDepartmentCompletedEventArgs e)
        {
            this.txtDepartId.Text = ToolsShare.Nvl( e.Result.Depart_Id, 0m).ToString();
            this.txtDepartNum.Text = ToolsShare.Nvl(e.Result.Depart_Num, 0).ToString();
            this.txtDepartNameA.Text = ToolsShare.Nvl (e.Result.Depart_Name_A, "");
            this.txtDepartNameE.Text = ToolsShare.Nvl (e.Result.Depart_Name_E, "");
            this.ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result.Enabled_Flag, false);

            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Applies language labels, screen settings and the HIDDEN and READ_ONLY permissions, then
        /// looks up the FORM_WIDTH and FORM_HEIGHT settings for the hosting window.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this._LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            GenScreenSetting Width = this._LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting Height = this._LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            // If a setting is absent, the window keeps the size its opener gave it.
            if (Width != null)
            {
                int width1 = ToolsShare.Nvl(Width.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width1;
            }

            if (Height != null)
            {
                int height1 = ToolsShare.Nvl(Height.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = height1;
            }

            // Centres the window in its host using the size just applied; for example, a host 1000
            // wide and a window 350 wide gives x = (1000 − 350) / 2 = 325.
            this.FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);



            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Builds the entity from the form. For a new record txtDepartId is still empty, so the id
        /// sent is the fallback 0.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            InvDepartment Items = new InvDepartment();
            Items.Depart_Id = ToolsShare.Nvl(this.txtDepartId.Text, 0m);
            Items.Depart_Num = ToolsShare.Nvl(this.txtDepartNum.Text, "");
            Items.Depart_Name_A = ToolsShare.Nvl(this.txtDepartNameA.Text, "");
            Items.Depart_Name_E = ToolsShare.Nvl(this.txtDepartNameE.Text, "");
            Items.Enabled_Flag = ToolsShare.NvlBoolToInt(this.ckbEnabledFlag.IsChecked, 0);

            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;

            svcReferenceClient ws = HitWcfFactory.Create<svcReferenceClient>();
            ws.SaveDepartmentCompleted += new EventHandler<SaveDepartmentCompletedEventArgs>(SaveDepartment_Completed);
            ws.SaveDepartmentAsync(Items);
        }
        /// <summary>
        /// Tools.IsErrorEntity yields "CONTINUE" when the result holds no error. Any other text is
        /// shown to the user and the window stays open so the input can be corrected. The busy
        /// indicator is cleared on both paths.
        /// </summary>
        private void SaveDepartment_Completed(object sender, SaveDepartmentCompletedEventArgs e)
        {
            // التحقق من وجود أخطاء في نتيجة التنفيذ
            string Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }

            this.MybusyIndicator.IsBusy = false;
            this.FloatingWindowHosted.Close();
        }
        /// <summary>
        /// إغلاق نافذة الشاشة من دون حفظ
        /// close window screen without save
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Asks for confirmation first; the Closed handler is attached before Show so the answer is
        /// always seen. Only a true DialogResult (Yes) proceeds, while No and Cancel both return
        /// without deleting.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();

            MessageBox.Closed += delegate (object sender1, EventArgs e1)
            {
                if (MessageBox.DialogResult != true)
                {
                    return;
                }

                this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                this.MybusyIndicator.IsBusy = true;

                svcReferenceClient ws = HitWcfFactory.Create<svcReferenceClient>();
                ws.DeleteDepartmentCompleted += new EventHandler<DeleteDepartmentCompletedEventArgs>(DeleteDepartment_Completed);
                // Deletes by the id in txtDepartId, with 0 as the fallback when the box is empty.
                ws.DeleteDepartmentAsync(ToolsShare.Nvl(this.txtDepartId.Text, 0m));
            };
            MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void DeleteDepartment_Completed(object sender, DeleteDepartmentCompletedEventArgs e)
        {
            // A result above zero is treated as success: the fields are cleared and the window
            // closed. Otherwise the delete error is shown and the form stays open.
            this.MybusyIndicator.IsBusy = false;

            // Check the execution result
            // التحقق من نتيجة التنفيذ
            if (e.Result > 0)
            {
                this.txtDepartId.Text = "";
                this.txtDepartNum.Text = "";
                this.txtDepartNameA.Text = "";
                this.txtDepartNameE.Text = "";
                this.ckbEnabledFlag.IsChecked = false;

                this.FloatingWindowHosted.Close();
            }
            else
            {
                MessageBox.Show(HITMessages.DeleteError);
            }
        }
    }
}
