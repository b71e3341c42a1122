/*
 * Backs a dialog window that creates, edits or deletes one cheque state record through the cheque
 * states web service. The constructor wires the service's completion events and, for a positive
 * id, loads that row into the form. Saving builds an entity from the form fields and calls
 * SaveAsync, and deleting calls DeleteAsync with the id held in the form. Every completion handler
 * clears the busy indicator it shares with the request methods. _DeleteFlag links the delete
 * request to the OK handler, and SubmitClicked tells the opener to refresh before the window
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Reference.ChqStates
{
    public partial class pgChqStates : ChildWindow
    {
        /// <summary>
        /// Set to true when a delete request starts and reset to false when a save completes or a
        /// delete fails; while it is true, OKButton_Click builds and sends nothing.
        /// </summary>
        bool _DeleteFlag = false;
        /// <summary>
        /// Raised after a successful save or delete, just before the window closes, so that the
        /// page that opened it can rebind its grid.
        /// </summary>
        public event EventHandler SubmitClicked;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        /// <summary>
        /// Registers the entry controls in tab sequence, from the number box through the three
        /// buttons. TabOderedCount is set to 1 before the controls are added and is reduced by one
        /// after the last one, and ClearDics empties any earlier registration first.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtChqStatesNum);
            tabOrder.ControlLstAdd(txtChqStatesNameA);
            tabOrder.ControlLstAdd(txtChqStatesNameE);
            tabOrder.ControlLstAdd(txtChqStatesComments);
            tabOrder.ControlLstAdd(txtChqStatesDescription);
            tabOrder.ControlLstAdd(ckbEnabledFlag);
            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.TabOderedCount--;
        }


        RENVAREX.Silverlight.RefChequeStatesService.svcChequeStatesClient svcChqStates;

        RENVAREXLaneguage _Lng;
        
        /// <summary>
        /// An id greater than zero opens the window on an existing record; zero or a negative id
        /// leaves the form blank for a new one. The three completion handlers are attached before
        /// any async call is made, so the load result cannot arrive unhandled. The title is set
        /// only for Arabic or English, and any other language value keeps the title from the XAML.
        /// </summary>
        public pgChqStates(decimal vChqStatesId)
        {
            svcChqStates = HitWcfFactory.Create<RENVAREX.Silverlight.RefChequeStatesService.svcChequeStatesClient>();
            _Lng = CommonValues.Lng;
            InitializeComponent();


            svcChqStates.GetRowOfChequeStatesCompleted += new EventHandler<RENVAREX.Silverlight.RefChequeStatesService.GetRowOfChequeStatesCompletedEventArgs>(GetRowOfChequeStates_Completed);
            svcChqStates.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefChequeStatesService.SaveCompletedEventArgs>(Save_Completed);
            svcChqStates.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.RefChequeStatesService.DeleteCompletedEventArgs>(Delete_Completed);

            if (vChqStatesId > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcChqStates.GetRowOfChequeStatesAsync(vChqStatesId);
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "حالة الشيك";                
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Cheque States";
            }

            txtChqStatesNum.Focus();

        }

        #region General

        #region Buttons Click
        /// <summary>
        /// Sends nothing while a delete is pending. Each form field becomes an entity property, and
        /// Tools.Nvl supplies 0m, 0 or an empty string as the fallback. An unchecked or
        /// indeterminate check box gives Enabled_Flag 0. A blank creation date is replaced with
        /// today's date as yyyyMMdd; otherwise the box text goes through Tools.Date_To_Char. The
        /// busy indicator stays on until Save_Completed clears it.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            if (_DeleteFlag == false)
            {
                RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates = new RENVAREX.Entities.Reference.GenChequeStates();
                vGenChequeStates.Chq_States_Id = Tools.Nvl(txtChqStatesId.Text, 0m);
                vGenChequeStates.Chq_States_Num = Tools.Nvl(txtChqStatesNum.Text, 0);
                vGenChequeStates.Chq_States_Name_A = Tools.Nvl(txtChqStatesNameA.Text, "");
                vGenChequeStates.Chq_States_Name_E = Tools.Nvl(txtChqStatesNameE.Text, "");
                vGenChequeStates.Chq_States_Comments = Tools.Nvl(txtChqStatesComments.Text, "");
                vGenChequeStates.Chq_States_Description = Tools.Nvl(txtChqStatesDescription.Text, "");
                if (ckbEnabledFlag.IsChecked == true)
                    vGenChequeStates.Enabled_Flag = 1;
                else
                    vGenChequeStates.Enabled_Flag = 0;

                if (Tools.Nvl(txtCreationDate.Text, "") == "")
                    vGenChequeStates.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                else
                    vGenChequeStates.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcChqStates.SaveAsync(vGenChequeStates);
            }
        }

        /// <summary>
        /// Closes the window with a false result without raising SubmitClicked, so the opener does
        /// not refresh.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion
        #region Web Methods
        /// <summary>
        /// Fills the form from the first element of the result only. An Enabled_Flag other than 1
        /// or 0 leaves the check box as it was. A stored creation date goes through
        /// Tools.Char_To_Date, which is the reverse direction of the Date_To_Char call used on
        /// save. A blank date shows today's date in yyyyMMdd form instead. The busy indicator is
        /// cleared only after every field is set.
        /// </summary>
        private void GetRowOfChequeStates_Completed(object sender, RENVAREX.Silverlight.RefChequeStatesService.GetRowOfChequeStatesCompletedEventArgs e)
        {
            
            txtChqStatesId.Text = Tools.Nvl(e.Result[0].Chq_States_Id, 0m).ToString();
            txtChqStatesNum.Text = Tools.Nvl(e.Result[0].Chq_States_Num, 0).ToString();
            txtChqStatesNameA.Text = Tools.Nvl(e.Result[0].Chq_States_Name_A, "");
            txtChqStatesNameE.Text = Tools.Nvl(e.Result[0].Chq_States_Name_E, "");
            txtChqStatesComments.Text = Tools.Nvl(e.Result[0].Chq_States_Comments, "");
            txtChqStatesDescription.Text = Tools.Nvl(e.Result[0].Chq_States_Description, "");
            if (e.Result[0].Enabled_Flag == 1)
                ckbEnabledFlag.IsChecked = true;
            else if (e.Result[0].Enabled_Flag == 0)
                ckbEnabledFlag.IsChecked = false;

            if (Tools.Nvl(e.Result[0].Creation_Date, "") == "")
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            else
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// The busy indicator and delete flag are reset before the error check, so the form stays
        /// usable after a failed save. On error the message is shown and the window stays open; on
        /// success the opener is notified and the window closes with a true result.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.RefChequeStatesService.SaveCompletedEventArgs e)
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
        /// A positive result is read as rows deleted: the form is emptied, the opener is notified,
        /// and the window closes. Any other result shows a failure message in the current language
        /// and clears _DeleteFlag so that OK can save again.
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.RefChequeStatesService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtChqStatesId.Text = "";
                txtChqStatesNum.Text = "";
                txtChqStatesNameA.Text = "";
                txtChqStatesNameE.Text = "";
                txtChqStatesComments.Text = "";
                txtChqStatesDescription.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                MessageBox.Show("تم الحذف");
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

        #endregion

        #endregion

        #region refcountry
        /// <summary>
        /// Builds and sends the same entity as OKButton_Click, but does not check _DeleteFlag.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates = new RENVAREX.Entities.Reference.GenChequeStates();
            vGenChequeStates.Chq_States_Id = Tools.Nvl(txtChqStatesId.Text, 0m);
            vGenChequeStates.Chq_States_Num = Tools.Nvl(txtChqStatesNum.Text, 0);
            vGenChequeStates.Chq_States_Name_A = Tools.Nvl(txtChqStatesNameA.Text, "");
            vGenChequeStates.Chq_States_Name_E = Tools.Nvl(txtChqStatesNameE.Text, "");
            vGenChequeStates.Chq_States_Comments = Tools.Nvl(txtChqStatesComments.Text, "");
            vGenChequeStates.Chq_States_Description = Tools.Nvl(txtChqStatesDescription.Text, "");
            if (ckbEnabledFlag.IsChecked == true)
                vGenChequeStates.Enabled_Flag = 1;
            else
                vGenChequeStates.Enabled_Flag = 0;

            if (Tools.Nvl(txtCreationDate.Text, "") == "")
                vGenChequeStates.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
            else
                vGenChequeStates.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcChqStates.SaveAsync(vGenChequeStates);

        }

        /// <summary>
        /// The flag is set before the request so that an OK click while the delete is in flight is
        /// ignored. The id comes from the hidden id box, and 0m is sent when that box is empty.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcChqStates.DeleteAsync(Tools.Nvl(txtChqStatesId.Text, 0m));
           
        }

        #endregion

    }
}
