/*
 * Edits one POS discount-percent record, a number and a percent, inside a floating window. The
 * constructor starts a permission and language lookup that keeps the page invisible until it
 * finishes. It also starts either a load of the existing record or, when the id is null or zero, a
 * request for the highest existing number. Save validates both boxes and sends an entity that
 * carries the id only for an existing record; on success it sets DialogResult and closes the
 * hosting window. The caller must assign FloatingWindowHosted before the permission callback runs,
 * because that callback centers the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.InvService;
using RENVAREX.Entities.INV;
using System.Linq;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPosDiscountPercent : Page
    {
        // The floating window o screen

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;


        /// <summary>
        /// Stays false until a save succeeds; with no setter, only
        /// SaveInvPosDiscountPercent_Completed turns it true.
        /// </summary>
        private bool _DialogResult;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }

        public System.EventHandler OpenScreenFromMainProject;


        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        /// <summary>
        /// Record id: null or 0 means a new record. It is replaced by the loaded entity's id, and
        /// btnSave_Click reads it to decide whether the saved entity carries an id.
        /// </summary>
        private decimal? _PosDisPerId = 0;
        private string _ScreenPerm = "mnuInvPosDiscountPercent";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        public pgInvPosDiscountPercent(decimal? posDisPerId)
        {
            _PosDisPerId = posDisPerId;

            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept transparent until GetPerm_Completed has applied language, permission and screen
            // settings and centered the window.
            LayoutRoot.Opacity = 0;

            //--------------
            if (ToolsShare.Nvl(_PosDisPerId, 0) != 0)
            {
                // Existing record: only this branch shows the busy indicator, and the load
                // callback fills both boxes.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcInvClient client = HitWcfFactory.Create<svcInvClient>();
                client.GetInvPosDiscountPercentFromPosDisPerIdCompleted += new EventHandler<GetInvPosDiscountPercentFromPosDisPerIdCompletedEventArgs>(GetInvPosDiscountPercentFromPosDisPerId_Completed);
                client.GetInvPosDiscountPercentFromPosDisPerIdAsync(ToolsShare.Nvl(_PosDisPerId, 0));
            }
            else
            {
                // New record, with null and 0 both landing here: fetch the current highest number
                // so the next one can be proposed.
                svcInvClient client = HitWcfFactory.Create<svcInvClient>();
                client.GetMaxPosDisPerNumCompleted += new EventHandler<GetMaxPosDisPerNumCompletedEventArgs>(GetMaxPosDisPerNum_Completed);
                client.GetMaxPosDisPerNumAsync(_PosDisPerId);
            }

            //---------------
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        /// <summary>
        /// Centers using the host's actual size. For example, a 1000-wide host and a 300-wide
        /// window give x = 350. FloatingWindowHosted must already be assigned when this runs.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            // to show the floating screen in the center
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;

        }

        private void GetMaxPosDisPerNum_Completed(object sender, GetMaxPosDisPerNumCompletedEventArgs e)
        {
            try
            {
                // Passes the first element of the result to the error check. Any exception in this
                // block only clears the busy indicator and falls through to filling the number.
                string StrIsErrorEntity = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (StrIsErrorEntity != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrIsErrorEntity);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }

            // Proposes the returned maximum plus one, so "7" gives "8". An empty result starts
            // numbering at 1.
            if (e.Result != "")
            {
                txtPosDisPerNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtPosDisPerNum.Text = "1";
            }


            MybusyIndicator.IsBusy = false;
            // Focusing and selecting the proposed number lets the user overwrite it directly.
            txtPosDisPerNum.Focus();
            txtPosDisPerNum.SelectAll();
        }

        private void GetInvPosDiscountPercentFromPosDisPerId_Completed(object sender, GetInvPosDiscountPercentFromPosDisPerIdCompletedEventArgs e)
        {
            // Any value other than "CONTINUE" is a message to show, and the busy indicator is
            // cleared before returning so the page stays usable.
            string StrIsErrorEntity = Tools.IsErrorEntity(e.Result);
            if (StrIsErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrIsErrorEntity);
                return;
            }


            if (e.Result != null)
            {
                InvPosDiscountPercent entity = e.Result;
                // Keeps the loaded id so a later save sends it with the entity.
                _PosDisPerId = ToolsShare.Nvl(entity.Pos_Dis_Per_Id, 0);

                // Null fields show as empty text.
                txtPosDisPerNum.Text = ToolsShare.Nvl(entity.Pos_Dis_Per_Num, "");
                txtPosDisPerPercent.Text = ToolsShare.Nvl(entity.Pos_Dis_Per_Percent, "");

            }

            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Both boxes accept numeric input only; their errors appear in validationSummary, which
        /// btnSave_Click checks before saving.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation MyCustomValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtPosDisPerNum.SetValidation(MyCustomValidation, ValidationType.Numeric);

            txtPosDisPerPercent.SetValidation(MyCustomValidation, ValidationType.Numeric);


        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Forces validation on both boxes, so even a box the user never edited is checked
            // before the summary is read.
            txtPosDisPerNum.RaiseValidationError();
            txtPosDisPerPercent.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            InvPosDiscountPercent entity = new InvPosDiscountPercent();

            // The id is set only when it is positive, so a new record leaves Pos_Dis_Per_Id at its
            // default.
            if (ToolsShare.Nvl(_PosDisPerId, 0) > 0)
            {
                entity.Pos_Dis_Per_Id = ToolsShare.Nvl(_PosDisPerId,0);
            }
            entity.Pos_Dis_Per_Num = ToolsShare.Nvl(txtPosDisPerNum.Text, "");
            // Percent falls back to 0.0 when the text yields no value.
            entity.Pos_Dis_Per_Percent = ToolsShare.Nvl(txtPosDisPerPercent.Text, 0.0);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient client = HitWcfFactory.Create<svcInvClient>();
            client.SaveInvPosDiscountPercentCompleted += new EventHandler<SaveInvPosDiscountPercentCompletedEventArgs>(SaveInvPosDiscountPercent_Completed);
            client.SaveInvPosDiscountPercentAsync(entity);
        }

        private void SaveInvPosDiscountPercent_Completed(object sender, SaveInvPosDiscountPercentCompletedEventArgs e)
        {
            string StrIsErrorEntity = Tools.IsErrorEntity(e.Result);
            if (StrIsErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrIsErrorEntity);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Set before Close so it is already true when the window's Closed handlers run.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }

        #region Tabing

        /// <summary>
        /// Registers the tab sequence as number, percent, save, then the number box again tagged
        /// "#1"; TabOderedCount is decremented once the list is built.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 32 * 3;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtPosDisPerNum, "");
            tabOrder.ControlLstAdd(txtPosDisPerPercent, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtPosDisPerNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion



       

    }
}
