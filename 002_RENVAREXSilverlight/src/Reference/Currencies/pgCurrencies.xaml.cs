/*
 * Edits one currency record in a child window through an asynchronous service client. The
 * constructor attaches the client's completion handlers and starts the language and permission
 * lookup, keeping the layout invisible until that lookup returns. When the id passed in is
 * positive, it also loads that record. The save handlers build a GenCurrencies from the input
 * boxes and call SaveAsync, while Delete sends the id parsed from the id box. On success, the save
 * and delete completion handlers raise SubmitClicked and close the window with DialogResult true,
 * so the opener can refresh. _DeleteFlag is set when a delete starts, stops OK-button saves while
 * set, and is cleared in Save_Completed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefCurrenciesService;

namespace RENVAREX.Silverlight.Reference.Currencies
{
    public partial class pgCurrencies : ChildWindow
    {
        /// <summary>
        /// Set true by btnDelete_Click; while it is true OKButton_Click sends nothing.
        /// Save_Completed clears it and Delete_Completed leaves it as it is.
        /// </summary>
        private bool _DeleteFlag = false;
        /// <summary>
        /// A single client serves the window's whole life, so the handlers attached in the
        /// constructor receive the completion of every load, save and delete it issues.
        /// </summary>
        RENVAREX.Silverlight.RefCurrenciesService.svcCurrenciesClient svcCurrency = HitWcfFactory.Create<RENVAREX.Silverlight.RefCurrenciesService.svcCurrenciesClient>();

        /// <summary>
        /// Raised after a successful save or delete and just before the window closes, so the
        /// opener can re-run its search.
        /// </summary>
        public event EventHandler SubmitClicked;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key passed to LangPermSetting for the caption and permission lookup.
        /// </summary>
        string _ScreenPerm = "mnuCurrencies";
        LangPermSetting _LangPermSetting;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from nothing: earlier entries are cleared first, then controls
        /// are added in visiting order, from the number box first to Delete last.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCurNum, "");
            tabOrder.ControlLstAdd(txtCurNameA, "");
            tabOrder.ControlLstAdd(txtCurNameE, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");



            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// A vCurId above zero loads that record, and zero or less opens an empty form for a new
        /// currency. Text direction and title are set only for Arabic or English, and any other
        /// language keeps the defaults.
        /// </summary>
        public pgCurrencies(decimal vCurId)
        {

            InitializeComponent();
            _Lng = CommonValues.Lng;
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
            // Kept invisible until GetPerm_Completed has filled the captions and applied the
            // permissions, so controls do not first appear unlabelled.
            LayoutRoot.Opacity = 0;

            // These handlers are attached before any asynchronous call below, including the load,
            // so no completion is missed.
            svcCurrency.GetRowOfCurrenciesCompleted += new EventHandler<GetRowOfCurrenciesCompletedEventArgs>(GetRowOfCurrencies_Completed);
            svcCurrency.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcCurrency.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

            if (vCurId > 0)
            {
                // The indicator stays on until GetRowOfCurrencies_Completed turns it off, on
                // success and on error alike.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcCurrency.GetRowOfCurrenciesAsync(vCurId);
            }
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "العملات";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Currencies";
            }

            txtCurNum.Focus();

        }

        /// <summary>
        /// Runs when the permission lookup finishes. It fills the language captions, applies the
        /// screen's permission settings with "HIDDEN", and only then shows the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A pending delete suppresses the save.
            if (_DeleteFlag == false)
            {
                GenCurrencies newInstance = new GenCurrencies();
                // The defaults passed to Tools.Nvl decide what an empty box sends: 0m for the id,
                // 0 for the number, and "" for the names.
                newInstance.Cur_Id = Tools.Nvl(txtCurId.Text, 0m);
                newInstance.Cur_Num = Tools.Nvl(txtCurNum.Text, 0);
                newInstance.Cur_Name_A = Tools.Nvl(txtCurNameA.Text, "");
                newInstance.Cur_Name_E = Tools.Nvl(txtCurNameE.Text, "");
                newInstance.Cur_Name_Sub_A = Tools.Nvl(txtCurNameSubA.Text, "");
                newInstance.Cur_Name_Sub_E = Tools.Nvl(txtCurNameSubE.Text, "");
                if (ckbEnabledFlag.IsChecked == true)
                {
                    newInstance.Enabled_Flag = 1;
                }
                else
                {
                    newInstance.Enabled_Flag = 0;
                }
                // A blank creation date is replaced by today's date as an eight-digit yyyyMMdd
                // string. A filled box is converted through Tools.Date_To_Char instead.
                if (Tools.Nvl(txtCreationDate.Text, "") == "")
                {
                    newInstance.Creation_Date = System.DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    newInstance.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);
                }
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcCurrency.SaveAsync(newInstance);
            }


        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;

        }
        /// <summary>
        /// Copies the first returned row into the boxes. The enabled flag goes through NvlIntToBool
        /// with false as default, and a blank stored date is shown as today's yyyyMMdd instead of
        /// going through Char_To_Date.
        /// </summary>
        private void GetRowOfCurrencies_Completed(object sender, GetRowOfCurrenciesCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // On error the message is shown and the boxes keep their previous contents.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Only the first returned row is used; an empty result leaves the fields as they are.
            if (e.Result == null || !e.Result.Any())
            {
                return;
            }
            txtCurId.Text = Tools.Nvl(e.Result[0].Cur_Id, "");
            txtCurNum.Text = Tools.Nvl(e.Result[0].Cur_Num, "");
            txtCurNameA.Text = Tools.Nvl(e.Result[0].Cur_Name_A, "");
            txtCurNameE.Text = Tools.Nvl(e.Result[0].Cur_Name_E, "");
            txtCurNameSubA.Text = Tools.Nvl(e.Result[0].Cur_Name_Sub_A, "");
            txtCurNameSubE.Text = Tools.Nvl(e.Result[0].Cur_Name_Sub_E, "");
            ckbEnabledFlag.IsChecked = Tools.NvlIntToBool(e.Result[0].Enabled_Flag, false);
            if (Tools.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = System.DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
        }

        /// <summary>
        /// The busy state and the delete flag are cleared before the error check, so after a
        /// failure the window stays open and can be saved again.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// A result above zero counts as success: the boxes are emptied, the opener is notified and
        /// the window closes. Zero or less shows a message in the current language and keeps the
        /// window open.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtCurId.Text = "";
                txtCurNum.Text = "";
                txtCurNameA.Text = "";
                txtCurNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                txtCurNameSubA.Text = "";
                txtCurNameSubE.Text = "";
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
            }
        }
        /// <summary>
        /// Builds the same request as OKButton_Click, but without the pending-delete check, and the
        /// two sub-name fields are not set here.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            GenCurrencies newInstance = new GenCurrencies();
            newInstance.Cur_Id = Tools.Nvl(txtCurId.Text, 0m);
            newInstance.Cur_Num = Tools.Nvl(txtCurNum.Text, 0);
            newInstance.Cur_Name_A = Tools.Nvl(txtCurNameA.Text, "");
            newInstance.Cur_Name_E = Tools.Nvl(txtCurNameE.Text, "");
            if (ckbEnabledFlag.IsChecked == true)
            {
                newInstance.Enabled_Flag = 1;
            }
            else
            {
                newInstance.Enabled_Flag = 0;
            }
            if (Tools.Nvl(txtCreationDate.Text, "") == "")
            {
                newInstance.Creation_Date = System.DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                newInstance.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCurrency.SaveAsync(newInstance);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // An empty id box means no loaded record, so Delete does nothing then.
            decimal curId;
            if (!decimal.TryParse(txtCurId.Text, out curId))
            {
                return;
            }
            // From here until Save_Completed runs, the OK button sends no save.
            _DeleteFlag = true;

            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCurrency.DeleteAsync(curId);
        }


    }
}
