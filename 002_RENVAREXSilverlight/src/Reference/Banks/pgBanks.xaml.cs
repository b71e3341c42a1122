/*
 * Shows a dialog for viewing, creating, editing and deleting either a bank record or, when opened
 * with type "SUB", a bank-sub record, all through one svcBanksClient proxy. The constructor
 * chooses which set of service completion handlers to attach and which fields to hide, starts an
 * asynchronous row load when the id is positive, and starts a permission and language fetch that
 * makes the layout visible when it completes. Loaded rows fill the text boxes. OK or Save builds
 * an entity from the boxes, and Delete sends the id. Each successful completion raises
 * SubmitClicked and closes the dialog with DialogResult true. The fields _DeleteFlag, _Acc_Id and
 * _TextChangedFlag carry state between the click handlers, the service callbacks and the account
 * search.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Reference;
using RENVAREX.Silverlight.RefBanksService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Reference.Banks
{
    public partial class pgBanks : ChildWindow
    {
        /// <summary>
        /// Account id of a non-sub bank, which no text box shows. GetRowOfBank_Completed and a
        /// confirmed account search set it, Delete_Completed resets it to 0, and every non-sub save
        /// sends it, with null sent as 0.
        /// </summary>
        private decimal? _Acc_Id;
        /// <summary>
        /// Set to true by btnDelete_Click. It is cleared when a save completes or a delete reports
        /// failure, and while it is true OKButton_Click does nothing.
        /// </summary>
        private bool _DeleteFlag = false;
        /// <summary>
        /// Taken once from CommonValues.Lng in the constructor. It selects the flow direction, the
        /// title, the error messages and which account-name column is shown.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Passed to both TextChangeFlag objects made in the constructor. The lost-focus handlers
        /// of the account boxes start a search only while its Value is true, and then set it back
        /// to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        //screen permission
        private string _ScreenPerm = "mnuBanks";

        /// <summary>
        /// Holds the keyboard order built by TabOrder. It is created once per dialog and rebuilt
        /// from scratch each time TabOrder runs.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
       /// <summary>
       /// Clears the TabInexOrder and sets TabOderedCount to 1, then registers fourteen controls in
       /// the order shown: ten text boxes, the enabled check box, then OK, Cancel and Delete.
       /// Finally it lowers TabOderedCount by one. The boxes hidden in "SUB" mode are registered as
       /// well, because this list does not depend on the type.
       /// </summary>
       private void TabOrder()
       {

           tabOrder.ClearDics();
           tabOrder.TabOderedCount = 1;

           tabOrder.ControlLstAdd(this.txtBankNum, "");
           tabOrder.ControlLstAdd(this.txtAccNum, "");
           tabOrder.ControlLstAdd(this.txtAccName, "");
           tabOrder.ControlLstAdd(this.txtBankNameA, "");
           tabOrder.ControlLstAdd(this.txtBankNameE, "");

           tabOrder.ControlLstAdd(this.txtBankPhone, "");
           tabOrder.ControlLstAdd(this.txtBankAddress, "");
           tabOrder.ControlLstAdd(this.txtBankMainBranch, "");
           tabOrder.ControlLstAdd(this.txtBankComments, "");
           tabOrder.ControlLstAdd(this.txtBankDescription, "");

           tabOrder.ControlLstAdd(this.ckbEnabledFlag, "");
           tabOrder.ControlLstAdd(this.btnOK, "");
           tabOrder.ControlLstAdd(this.btnCancel, "");
           tabOrder.ControlLstAdd(this.btnDelete, "");
           this.tabOrder.TabOderedCount--;

       }



        //service variable
        svcBanksClient svcBank = HitWcfFactory.Create<svcBanksClient>();


        /// <summary>
        /// Raised after a successful save or delete, just before DialogResult is set to true. It is
        /// not raised on Cancel or on any failure.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Kept with null turned into "" and compared, after ToUpper, with "SUB" in the save and
        /// delete paths. "sub" and "Sub" therefore select the same mode as "SUB".
        /// </summary>
        private string _Type = "";
        /// <summary>
        /// vBankId above zero loads that row. Zero or less opens an empty form, so the first save
        /// has no id from the loaded row. Each completion handler is attached before its async call
        /// is made, so a fast reply still reaches a handler.
        /// </summary>
        public pgBanks(decimal vBankId, string type)
        {
            // The language is read before InitializeComponent so that it is known for every
            // language-dependent step that follows.
            _Lng = CommonValues.Lng;
            _Type = ToolsShare.Nvl(type, "");

            InitializeComponent();

            // Arabic lays the form out right to left and English left to right. Any other language
            // value leaves the flow direction as the XAML defines it.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // Hooks the account number and account name boxes to the shared changed flag, which
            // drives the search in txtAccNum_LostFocus and txtAccName_LostFocus.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            // The "SUB" branch changes _ScreenPerm before LangPermSetting is created further down.
            // The permission lookup therefore uses the sub-screen key only because this assignment
            // comes first.
            if (type.ToUpper() == "SUB")
            {
                _ScreenPerm = "mnuBanksSub";

                //get row    
                svcBank.GetRowOfBanksSubCompleted += new EventHandler<GetRowOfBanksSubCompletedEventArgs>(GetRowOfBanksSub_Completed);
                //save
                svcBank.SaveBankSubCompleted += new EventHandler<SaveBankSubCompletedEventArgs>(SaveBankSub_Completed);
                //delete
                svcBank.DeleteBankSubCompleted += new EventHandler<DeleteBankSubCompletedEventArgs>(DeleteBankSub_Completed);


                //show result
                if (vBankId > 0)
                {
                    // The indicator stays busy until GetRowOfBanksSub_Completed clears it as its
                    // last step.
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    //Call service
                    svcBank.GetRowOfBanksSubAsync(vBankId);
                }
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    Title = "فروع البنك";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    Title = "Banks Sub";
                }

                // Sub records show only the number, the two names, the enabled flag and the
                // creation date. The hidden boxes are still filled on load and still read when the
                // sub entity is built for saving.
                lblAccName.Visibility = System.Windows.Visibility.Collapsed;
                txtAccName.Visibility = System.Windows.Visibility.Collapsed;
                txtAccNum.Visibility = System.Windows.Visibility.Collapsed;
                lblAccNum.Visibility = System.Windows.Visibility.Collapsed;

                lblBankAddress.Visibility = System.Windows.Visibility.Collapsed;
                txtBankAddress.Visibility = System.Windows.Visibility.Collapsed;

                lblPhone.Visibility = System.Windows.Visibility.Collapsed;
                txtBankPhone.Visibility = System.Windows.Visibility.Collapsed;

                lblMainBranch.Visibility = System.Windows.Visibility.Collapsed;
                txtBankMainBranch.Visibility = System.Windows.Visibility.Collapsed;

                lblBankComments.Visibility = System.Windows.Visibility.Collapsed;
                txtBankComments.Visibility = System.Windows.Visibility.Collapsed;

                lblBankDescription.Visibility = System.Windows.Visibility.Collapsed;
                txtBankDescription.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                //get row    
                svcBank.GetRowOfBankCompleted += new EventHandler<GetRowOfBankCompletedEventArgs>(GetRowOfBank_Completed);
                //save
                svcBank.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                //delete
                svcBank.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);


                //show result
                if (vBankId > 0)
                {

                    // Cleared at the end of GetRowOfBank_Completed.
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    //Call service
                    svcBank.GetRowOfBankAsync(vBankId);
                }
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    Title = "البنوك";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    Title = "Banks";
                }
            }



            // Built after _ScreenPerm has its final value for this type. Its completion handler is
            // attached before GetPermAsync so the reply triggers GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Keeps the layout invisible until GetPerm_Completed has applied the language texts
            // and permission settings, and then sets opacity to 1.
            LayoutRoot.Opacity = 0;

            // Tab order is set before focus is moved to the bank number box.
            TabOrder();

            txtBankNum.Focus();
        }

        /// <summary>
        /// Reads only the first element of the result. Each id and number is turned into a string
        /// and passed through ToolsShare.Nvl with a numeric default, and text fields default to "".
        /// The busy indicator is cleared only after every box is filled.
        /// </summary>
        private void GetRowOfBanksSub_Completed(object sender, GetRowOfBanksSubCompletedEventArgs e)
        {
            this.txtBankId.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Id.ToString(), 0m).ToString();
            this.txtBankNum.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Num.ToString(), 0).ToString();
            this.txtBankNameA.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Name_A, "");
            this.txtBankNameE.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Name_E, "");
            this.txtBankAddress.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Address, "");
            this.txtBankPhone.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Phone, "");
            this.txtBankMainBranch.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Main_Branch, "");
            this.txtBankComments.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Comments, "");
            this.txtBankDescription.Text = ToolsShare.Nvl(e.Result[0].Bank_Sub_Description, "");

            // A flag of 1 checks the box and 0 clears it. Any other value leaves the check box as
            // it was.
            if (e.Result[0].Enabled_Sub_Flag == 1)
            {
                this.ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Sub_Flag == 0)
            {
                this.ckbEnabledFlag.IsChecked = false;
            }

            // An empty stored creation date shows the current date as eight digits, year then
            // month then day. A stored date goes through Tools.Char_To_Date for display, and
            // saving converts it back with ToolsShare.Date_To_Char.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                this.txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                this.txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// The busy indicator is cleared first so that both outcomes end idle. A result above zero
        /// counts as success: the form is emptied, SubmitClicked is raised and the dialog closes.
        /// Any other result shows a delete error in the current language and clears _DeleteFlag so
        /// that OK works again.
        /// </summary>
        private void DeleteBankSub_Completed(object sender, DeleteBankSubCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                this.txtBankId.Text = "";
                this.txtBankNum.Text = "";
                this.txtAccNum.Text = "";
                this.txtAccName.Text = "";
                this.txtBankNameA.Text = "";
                this.txtBankNameE.Text = "";
                this.txtBankAddress.Text = "";
                this.txtBankPhone.Text = "";
                this.txtBankMainBranch.Text = "";
                this.txtBankComments.Text = "";
                this.txtBankDescription.Text = "";
                this.ckbEnabledFlag.IsChecked = false;
                this.txtCreationDate.Text = "";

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
                _DeleteFlag = false;
            }
        }

        /// <summary>
        /// Also clears _DeleteFlag, so after any completed save, even a failed one, the OK button
        /// responds again.
        /// </summary>
        private void SaveBankSub_Completed(object sender, SaveBankSubCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            // A failed save keeps the dialog open with its data and shows an error. Any other
            // completed save notifies the parent and closes the dialog.
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show(_Lng == RENVAREXLaneguage.Arabic ? "خطأ بالحفظ" : "Error in save");
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// Applies language texts to the controls first, then the screen permission setting with
        /// "HIDDEN", and only then makes the layout visible, so the user never sees the form before
        /// both are applied.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Saving is blocked once a delete has started. _DeleteFlag is set in btnDelete_Click
            // and cleared when a save completes or a delete fails, so while a delete is pending,
            // OK does nothing.
            if (_DeleteFlag == false)
            {
                // Builds a GenBanksSub from the boxes. The id comes from txtBankId, which a load
                // fills and which is empty for a new record. Text fields fall back to "", and the
                // id and number fall back to 0 through ToolsShare.Nvl.
                if (_Type.ToUpper() == "SUB")
                {
                    GenBanksSub _BanksSub = new GenBanksSub();
                    _BanksSub.Bank_Sub_Id = ToolsShare.Nvl(this.txtBankId.Text, 0m);
                    _BanksSub.Bank_Sub_Num = ToolsShare.Nvl(this.txtBankNum.Text, 0);
                    _BanksSub.Bank_Sub_Name_A = ToolsShare.Nvl(this.txtBankNameA.Text, "");
                    _BanksSub.Bank_Sub_Name_E = ToolsShare.Nvl(this.txtBankNameE.Text, "");
                    _BanksSub.Bank_Sub_Address = ToolsShare.Nvl(this.txtBankAddress.Text, "");
                    _BanksSub.Bank_Sub_Phone = ToolsShare.Nvl(this.txtBankPhone.Text, "");
                    _BanksSub.Bank_Sub_Main_Branch = ToolsShare.Nvl(this.txtBankMainBranch.Text, "");
                    _BanksSub.Bank_Sub_Comments = ToolsShare.Nvl(this.txtBankComments.Text, "");
                    _BanksSub.Bank_Sub_Description = ToolsShare.Nvl(this.txtBankDescription.Text, "");

                    // IsChecked is nullable, and only true saves 1. Both false and null save 0.
                    if (this.ckbEnabledFlag.IsChecked == true)
                    {
                        _BanksSub.Enabled_Sub_Flag = 1;
                    }
                    else
                    {
                        _BanksSub.Enabled_Sub_Flag = 0;
                    }

                    // An empty creation date box saves the current date as eight digits, year then
                    // month then day. Otherwise the shown date is converted back with
                    // Date_To_Char.
                    if (ToolsShare.Nvl(this.txtCreationDate.Text, "") == "")
                    {
                        _BanksSub.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        _BanksSub.Creation_Date = ToolsShare.Date_To_Char(this.txtCreationDate.Text);
                    }

                    // Busy until SaveBankSub_Completed clears it.
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcBank.SaveBankSubAsync(_BanksSub);
                }
                else
                {
                    // The non-sub entity also carries Acc_Id from the _Acc_Id field, which only a
                    // row load or an account search sets.
                    GenBanks _Banks = new GenBanks();
                    _Banks.Bank_Id = ToolsShare.Nvl(this.txtBankId.Text, 0m);
                    _Banks.Acc_Id = ToolsShare.Nvl(this._Acc_Id, 0m);
                    _Banks.Bank_Num = ToolsShare.Nvl(this.txtBankNum.Text, 0);
                    _Banks.Bank_Name_A = ToolsShare.Nvl(this.txtBankNameA.Text, "");
                    _Banks.Bank_Name_E = ToolsShare.Nvl(this.txtBankNameE.Text, "");
                    _Banks.Bank_Address = ToolsShare.Nvl(this.txtBankAddress.Text, "");
                    _Banks.Bank_Phone = ToolsShare.Nvl(this.txtBankPhone.Text, "");
                    _Banks.Bank_Main_Branch = ToolsShare.Nvl(this.txtBankMainBranch.Text, "");
                    _Banks.Bank_Comments = ToolsShare.Nvl(this.txtBankComments.Text, "");
                    _Banks.Bank_Description = ToolsShare.Nvl(this.txtBankDescription.Text, "");

                    if (this.ckbEnabledFlag.IsChecked == true)
                    {
                        _Banks.Enabled_Flag = 1;
                    }
                    else
                    {
                        _Banks.Enabled_Flag = 0;
                    }

                    if (ToolsShare.Nvl(this.txtCreationDate.Text, "") == "")
                    {
                        _Banks.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        _Banks.Creation_Date = ToolsShare.Date_To_Char(this.txtCreationDate.Text);
                    }

                    // Busy until Save_Completed clears it.
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcBank.SaveAsync(_Banks);
                }


            }
        }

        /// <summary>
        /// Same filling as the sub handler, plus the account. _Acc_Id stores the id, and the
        /// account name uses the Arabic column for Arabic and the English column for every other
        /// language.
        /// </summary>
        private void GetRowOfBank_Completed(object sender, GetRowOfBankCompletedEventArgs e)
        {
            this.txtBankId.Text = ToolsShare.Nvl(e.Result[0].Bank_Id.ToString(), 0m).ToString();
            this.txtBankNum.Text = ToolsShare.Nvl(e.Result[0].Bank_Num.ToString(), 0).ToString();
            this._Acc_Id = ToolsShare.Nvl(e.Result[0].Acc_Id, 0m);
            this.txtAccNum.Text = ToolsShare.Nvl(e.Result[0].Acc_Num, "");
            this.txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E, "");
            this.txtBankNameA.Text = ToolsShare.Nvl(e.Result[0].Bank_Name_A, "");
            this.txtBankNameE.Text = ToolsShare.Nvl(e.Result[0].Bank_Name_E, "");
            this.txtBankAddress.Text = ToolsShare.Nvl(e.Result[0].Bank_Address, "");
            this.txtBankPhone.Text = ToolsShare.Nvl(e.Result[0].Bank_Phone, "");
            this.txtBankMainBranch.Text = ToolsShare.Nvl(e.Result[0].Bank_Main_Branch, "");
            this.txtBankComments.Text = ToolsShare.Nvl(e.Result[0].Bank_Comments, "");
            this.txtBankDescription.Text = ToolsShare.Nvl(e.Result[0].Bank_Description, "");

            // 1 checks and 0 clears the box. Other values leave it unchanged.
            if (e.Result[0].Enabled_Flag == 1)
            {
                this.ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                this.ckbEnabledFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                this.txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                this.txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Closes without raising SubmitClicked, so the opener gets DialogResult false and no
        /// notification.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        /// <summary>
        /// Mirrors SaveBankSub_Completed for plain banks. On error or cancellation the dialog stays
        /// open with its data, and otherwise the opener is notified and the dialog closes.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show(_Lng == RENVAREXLaneguage.Arabic ? "خطأ بالحفظ" : "Error in save");
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// Success is a result above zero. It empties every box, resets _Acc_Id to 0, notifies the
        /// opener and closes. Failure shows the message in the current language and clears
        /// _DeleteFlag so that OK responds again.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                this.txtBankId.Text = "";
                this.txtBankNum.Text = "";
                this._Acc_Id = 0;
                this.txtAccNum.Text = "";
                this.txtAccName.Text = "";
                this.txtBankNameA.Text = "";
                this.txtBankNameE.Text = "";
                this.txtBankAddress.Text = "";
                this.txtBankPhone.Text = "";
                this.txtBankMainBranch.Text = "";
                this.txtBankComments.Text = "";
                this.txtBankDescription.Text = "";
                this.ckbEnabledFlag.IsChecked = false;
                this.txtCreationDate.Text = "";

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
                _DeleteFlag = false;
            }

        }

        /// <summary>
        /// Builds and saves the same entity as OKButton_Click does, choosing sub or bank by _Type.
        /// Unlike OKButton_Click, it does not look at _DeleteFlag.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_Type.ToUpper() == "SUB")
            {
                GenBanksSub _BanksSub = new GenBanksSub();
                _BanksSub.Bank_Sub_Id = ToolsShare.Nvl(this.txtBankId.Text, 0m);
                _BanksSub.Bank_Sub_Num = ToolsShare.Nvl(this.txtBankNum.Text, 0);
                _BanksSub.Bank_Sub_Name_A = ToolsShare.Nvl(this.txtBankNameA.Text, "");
                _BanksSub.Bank_Sub_Name_E = ToolsShare.Nvl(this.txtBankNameE.Text, "");
                _BanksSub.Bank_Sub_Address = ToolsShare.Nvl(this.txtBankAddress.Text, "");
                _BanksSub.Bank_Sub_Phone = ToolsShare.Nvl(this.txtBankPhone.Text, "");
                _BanksSub.Bank_Sub_Main_Branch = ToolsShare.Nvl(this.txtBankMainBranch.Text, "");
                _BanksSub.Bank_Sub_Comments = ToolsShare.Nvl(this.txtBankComments.Text, "");
                _BanksSub.Bank_Sub_Description = ToolsShare.Nvl(this.txtBankDescription.Text, "");

                if (this.ckbEnabledFlag.IsChecked == true)
                {
                    _BanksSub.Enabled_Sub_Flag = 1;
                }
                else
                {
                    _BanksSub.Enabled_Sub_Flag = 0;
                }

                if (ToolsShare.Nvl(this.txtCreationDate.Text, "") == "")
                {
                    _BanksSub.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    _BanksSub.Creation_Date = ToolsShare.Date_To_Char(this.txtCreationDate.Text);
                }

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcBank.SaveBankSubAsync(_BanksSub);
            }
            else
            {
                GenBanks _Banks = new GenBanks();
                _Banks.Bank_Id = ToolsShare.Nvl(this.txtBankId.Text, 0m);
                _Banks.Bank_Num = ToolsShare.Nvl(this.txtBankNum.Text, 0);
                _Banks.Acc_Id = ToolsShare.Nvl(this._Acc_Id, 0m);
                _Banks.Bank_Name_A = ToolsShare.Nvl(this.txtBankNameA.Text, "");
                _Banks.Bank_Name_E = ToolsShare.Nvl(this.txtBankNameE.Text, "");
                _Banks.Bank_Address = ToolsShare.Nvl(this.txtBankAddress.Text, "");
                _Banks.Bank_Phone = ToolsShare.Nvl(this.txtBankPhone.Text, "");
                _Banks.Bank_Main_Branch = ToolsShare.Nvl(this.txtBankMainBranch.Text, "");
                _Banks.Bank_Comments = ToolsShare.Nvl(this.txtBankComments.Text, "");
                _Banks.Bank_Description = ToolsShare.Nvl(this.txtBankDescription.Text, "");

                if (this.ckbEnabledFlag.IsChecked == true)
                {
                    _Banks.Enabled_Flag = 1;
                }
                else
                {
                    _Banks.Enabled_Flag = 0;
                }

                if (ToolsShare.Nvl(this.txtCreationDate.Text, "") == "")
                {
                    _Banks.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    _Banks.Creation_Date = ToolsShare.Date_To_Char(this.txtCreationDate.Text);
                }

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcBank.SaveAsync(_Banks);
            }
        }

        /// <summary>
        /// _DeleteFlag is set before the request so that OK clicks are ignored from this point on.
        /// The id comes from txtBankId through Nvl with a default of 0m, and the call goes to
        /// DeleteBankSubAsync or DeleteAsync by _Type.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;

            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            if (_Type.ToUpper() == "SUB")
            {
                svcBank.DeleteBankSubAsync(ToolsShare.Nvl(this.txtBankId.Text, 0m));
            }
            else
            {
                svcBank.DeleteAsync(ToolsShare.Nvl(this.txtBankId.Text, 0m));
            }
        }

        /// <summary>
        /// Searches by account number only when the account boxes have changed since the last
        /// search. The flag is reset right after SearchAcc is called, so the next search needs a
        /// new edit.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as the number handler, but searches by name.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a SearchLargeData window over "ACC_SUB" with "ALL" and key column "ACC_ID",
        /// prefilled with the trimmed text of the box that lost focus. vType is compared
        /// case-insensitively with "NUM" or "NAME", and that choice decides which column is
        /// searchable.
        /// </summary>
        private void SearchAcc(string vType)
        {
            List<SearchColumnInfo> _ColumnInfo = new List<SearchColumnInfo>();
            // ACC_ID with width 0 and RowNo with width 20 come first in both modes.
            // frmSearchLargeDataAcc_Closed later reads ACC_ID, ACC_NUM, ACC_NAME_A and ACC_NAME_E
            // from ReValueDic under these same column names.
            _ColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _ColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 cw = new ChildWindow1();
            SearchLargeData frm = null;

                #region البحث برقم العميل
            // Number mode makes ACC_NUM the searchable text column, seeds the search with the
            // account number box, and returns focus to the account name box after closing.
            if (vType.ToUpper() == ("Num").ToUpper())
            {
                _ColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                _ColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                

                frm = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _ColumnInfo);
                frm.SearchValue = txtAccNum.Text.Trim();
                frm.FocusedControlAfterClosed = this.txtAccName;
            }
                #endregion البحث برقم العميل

                #region البحث بإسم العميل
            // Name mode makes the ACC_NAME_A/ACC_NAME_E column searchable and seeds the search
            // with the account name box. Focus again returns to the account name box.
            if (vType.ToUpper() == ("Name").ToUpper())
            {
               _ColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _ColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                
                frm = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _ColumnInfo);
                frm.SearchValue = txtAccName.Text.Trim();
                frm.FocusedControlAfterClosed = this.txtAccName;
            }
                #endregion البحث بإسم العميل
            // Links the search control and its host window both ways. The control is placed in the
            // host's rootGrid, and the host is sized to 400 by 400.
            frm.ChildWindowHosted = cw;
            cw.rootGrid.Children.Add(frm);
            cw.Width = 400;
            cw.Height = 400;
            string s = "Window ";
            cw.Title = s;
            // The search control's Closed event delivers the chosen row to this dialog. The host
            // window's Closed event is forwarded to the search control's Event_Closed.
            frm.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);
            cw.Closed += frm.Event_Closed;
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Acts only when the sender is a SearchBasic whose DialogResult is true. It then copies
        /// the chosen row's account name (Arabic or English by language), the id into _Acc_Id and
        /// the account number. Any other close leaves the account fields as they were.
        /// </summary>
        private void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchLargeDataAcc = sender as SearchBasic;

            if (frmSearchLargeDataAcc == null)
            {
                return;
            }
            if (frmSearchLargeDataAcc.DialogResult == true)
            {
                this.txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(frmSearchLargeDataAcc.ReValueDic["ACC_NAME_A"], "") : ToolsShare.Nvl(frmSearchLargeDataAcc.ReValueDic["ACC_NAME_E"], "");
                this._Acc_Id = ToolsShare.Nvl(frmSearchLargeDataAcc.ReValueDic["ACC_ID"], 0m);
                this.txtAccNum.Text = ToolsShare.Nvl(frmSearchLargeDataAcc.ReValueDic["ACC_NUM"], "");
            }
        }

    }
}
