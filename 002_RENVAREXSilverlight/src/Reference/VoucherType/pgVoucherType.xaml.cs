/*
 * Edits one voucher-type record in a child window, talking to the voucher-types service only
 * through asynchronous calls whose replies arrive in the completion handlers. A positive id loads
 * the record, and GetRowOfVoucherTypes_Completed copies its fields into the boxes. Saving rebuilds
 * a GenVoucherTypes from the boxes; deleting sends the id. On success, both raise SubmitClicked
 * and then close the window. _DeleteFlag is shared state: btnDelete_Click sets it, Save_Completed
 * clears it, and OKButton_Click reads it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.RefVoucherTypesService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Reference.VoucherType
{
    public partial class pgVoucherType : ChildWindow
    {
        /// <summary>
        /// Becomes true when a delete request is sent and becomes false only in Save_Completed.
        /// While it is true, the OK button sends nothing.
        /// </summary>
        private Boolean _DeleteFlag;
        /// <summary>
        /// One client serves the whole window, so every request made here reports back to the
        /// handlers wired in the constructor.
        /// </summary>
        svcVoucherTypesClient svcVchrType;

        /// <summary>
        /// Raised after a successful save or delete, just before the window closes; the search page
        /// uses it to reload its list.
        /// </summary>
        public event EventHandler SubmitClicked;

        public pgVoucherType(decimal vVchrTypeId)
        {
            svcVchrType = RenvarexWcfFactory.Create<svcVoucherTypesClient>();

            InitializeComponent();

            // The handlers are attached before the load request below, so its reply always has a
            // handler to reach.
            svcVchrType.GetRowOfVoucherTypesCompleted += new System.EventHandler<GetRowOfVoucherTypesCompletedEventArgs>(GetRowOfVoucherTypes_Completed);
            svcVchrType.SaveCompleted += new System.EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcVchrType.DeleteCompleted += new System.EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

                // Zero or a negative id, which the search page passes for a new record, skips
                // loading and leaves every box empty.
                if (vVchrTypeId > 0)
                {
                    svcVchrType.GetRowOfVoucherTypesAsync(vVchrTypeId);
                }
               
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Suppresses the save once a delete has been sent, so OK cannot write back a record
            // that was just deleted.
            if (!_DeleteFlag)
            {
                GenVoucherTypes vGVc = new GenVoucherTypes();
                // Each box passes through ToolsShare.Nvl with a default typed to match the field:
                // 0m for the decimal id, 0 for the integer fields, and "" for the text fields.
                vGVc.Vchr_Type_Id = ToolsShare.Nvl(txtVchrTypeId.Text, 0m);
                vGVc.Vchr_Type_Num = ToolsShare.Nvl(txtVchrTypeNum.Text, 0);
                vGVc.Vchr_Type_Name_A = ToolsShare.Nvl(txtVchrTypeNameA.Text, "");
                vGVc.Vchr_Type_Name_E = ToolsShare.Nvl(txtVchrTypeNameE.Text, "");
                vGVc.Vchr_Type_Sub_Name_A = ToolsShare.Nvl(txtVchrTypeSubNameA.Text, "");
                vGVc.Vchr_Type_Sub_Name_E = ToolsShare.Nvl(txtVchrTypeSubNameE.Text, "");
                // A three-state check box can be null; in that case neither branch runs, and
                // Enabled_Flag keeps the value the new object starts with.
                if (ckbEnabledFlag.IsChecked == true) { vGVc.Enabled_Flag = 1; }
                else if (ckbEnabledFlag.IsChecked == false) { vGVc.Enabled_Flag = 0; }

                // An empty date box is stamped with today's date as eight digits in year, month,
                // day order. Any other text is converted by ToolsShare.Date_To_Char.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "") { vGVc.Creation_Date = DateTime.Now.ToString("yyyyMMdd"); }
                else { vGVc.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text); }

                vGVc.Vchr_Type_Serial = ToolsShare.Nvl(txtVchrTypeSerial.Text, "");
                vGVc.Vchr_Type_Application = ToolsShare.Nvl(txtVchrTypeApplication.Text, "");
                vGVc.Vchr_Type_Cost_Effect = ToolsShare.Nvl(txtVchrTypeCostEffect.Text, 0);
                vGVc.Vchr_Type_Acc_Effect = ToolsShare.Nvl(txtVchrTypeAccEffect.Text, 0);
                vGVc.Vchr_Type_Store_Effect = ToolsShare.Nvl(txtVchrTypeStoreEffect.Text, 0);
                vGVc.Vchr_Type_Comments = ToolsShare.Nvl(txtVchrTypeComments.Text, "");
                vGVc.Vchr_Type_Screen = ToolsShare.Nvl(txtVchrTypeScreen.Text, "");
                vGVc.Vchr_Type_Cost_Order = ToolsShare.Nvl(txtVchrTypeCostOrder.Text, 0);
                vGVc.Vchr_Type_Window = ToolsShare.Nvl(txtVchrTypeWindow.Text, "");

                // The reply arrives in Save_Completed, which closes the window unless the call
                // failed; the service result itself is not checked.
                svcVchrType.SaveAsync(vGVc);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow without raising SubmitClicked, so the
            // caller's list is not reloaded.
            this.DialogResult = false;
        }

        private void GetRowOfVoucherTypes_Completed(object sender, GetRowOfVoucherTypesCompletedEventArgs e)
        {
            // Only the first returned row is read. Appending "" turns each numeric value into text
            // for the box.
            txtVchrTypeId.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Id, 0m) + "";
            txtVchrTypeNum.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Num, 0m) + "";
            txtVchrTypeNameA.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Name_A, "");
            txtVchrTypeNameE.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Name_E, "");
            txtVchrTypeSubNameA.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Sub_Name_A, "");
            txtVchrTypeSubNameE.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Sub_Name_E, "");

            // A stored flag other than 1 or 0 leaves the check box as it was.
            if (e.Result[0].Enabled_Flag == 1) { ckbEnabledFlag.IsChecked = true; }
            else if (e.Result[0].Enabled_Flag == 0) { ckbEnabledFlag.IsChecked = false; }

            // A stored date is shown through Tools.Char_To_Date; saving turns the box text back
            // through ToolsShare.Date_To_Char.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "") { txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd"); }
            else { txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date); }

            txtVchrTypeSerial.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Serial, "");
            txtVchrTypeApplication.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Application, "");
            txtVchrTypeCostEffect.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Cost_Effect, 0) + "";
            txtVchrTypeAccEffect.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Acc_Effect, 0) + "";
            txtVchrTypeStoreEffect.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Store_Effect, 0) + "";
            txtVchrTypeComments.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Comments, "");
            txtVchrTypeScreen.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Screen, "");
            txtVchrTypeCostOrder.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Cost_Order, 0) + "";
            txtVchrTypeWindow.Text = ToolsShare.Nvl(e.Result[0].Vchr_Type_Window, "");
        }

        // Save Event
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // Cleared before the error check, so after any save reply the OK button can save
            // again.
            _DeleteFlag = false;
            // On failure, the service's message is shown and the window stays open with the user's
            // entries intact.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Raised before DialogResult is set, so the listener runs while this window is still
            // open.
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        // Delete Event
       
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            // A result of zero or less does nothing: no message appears, the boxes keep their
            // values, and _DeleteFlag stays true.
            if (e.Result > 0)
            {
                txtVchrTypeId.Text = "";
                txtVchrTypeNum.Text = "";
                txtVchrTypeNameA.Text = "";
                txtVchrTypeNameE.Text = "";
                txtVchrTypeSubNameA.Text = "";
                txtVchrTypeSubNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                txtVchrTypeSerial.Text = "";
                txtVchrTypeApplication.Text = "";
                txtVchrTypeCostEffect.Text = "";
                txtVchrTypeAccEffect.Text = "";
                txtVchrTypeStoreEffect.Text = "";
                txtVchrTypeComments.Text = "";
                txtVchrTypeScreen.Text = "";
                txtVchrTypeCostOrder.Text = "";
                MessageBox.Show("تم الحذف");
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// Builds the record the same way as OKButton_Click but without the _DeleteFlag check, so
        /// it saves even after a delete has been sent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
                GenVoucherTypes vGVc = new GenVoucherTypes();
                vGVc.Vchr_Type_Id = ToolsShare.Nvl(txtVchrTypeId.Text, 0m);
                vGVc.Vchr_Type_Num = ToolsShare.Nvl(txtVchrTypeNum.Text, 0);
                vGVc.Vchr_Type_Name_A = ToolsShare.Nvl(txtVchrTypeNameA.Text, "");
                vGVc.Vchr_Type_Name_E = ToolsShare.Nvl(txtVchrTypeNameE.Text, "");
                vGVc.Vchr_Type_Sub_Name_A = ToolsShare.Nvl(txtVchrTypeSubNameA.Text, "");
                vGVc.Vchr_Type_Sub_Name_E = ToolsShare.Nvl(txtVchrTypeSubNameE.Text, "");
                if (ckbEnabledFlag.IsChecked == true) { vGVc.Enabled_Flag = 1; }
                else if (ckbEnabledFlag.IsChecked == false) { vGVc.Enabled_Flag = 0; }

                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "") { vGVc.Creation_Date = DateTime.Now.ToString("yyyyMMdd"); }
                else { vGVc.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text); }

                vGVc.Vchr_Type_Serial = ToolsShare.Nvl(txtVchrTypeSerial.Text, "");
                vGVc.Vchr_Type_Application = ToolsShare.Nvl(txtVchrTypeApplication.Text, "");
                vGVc.Vchr_Type_Cost_Effect = ToolsShare.Nvl(txtVchrTypeCostEffect.Text, 0);
                vGVc.Vchr_Type_Acc_Effect = ToolsShare.Nvl(txtVchrTypeAccEffect.Text, 0);
                vGVc.Vchr_Type_Store_Effect = ToolsShare.Nvl(txtVchrTypeStoreEffect.Text, 0);
                vGVc.Vchr_Type_Comments = ToolsShare.Nvl(txtVchrTypeComments.Text, "");
                vGVc.Vchr_Type_Screen = ToolsShare.Nvl(txtVchrTypeScreen.Text, "");
                vGVc.Vchr_Type_Cost_Order = ToolsShare.Nvl(txtVchrTypeCostOrder.Text, 0);
                vGVc.Vchr_Type_Window = ToolsShare.Nvl(txtVchrTypeWindow.Text, "");

                svcVchrType.SaveAsync(vGVc);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
                 decimal vId;
                // Does nothing when the id box is empty, as on a new record not yet saved.
                if (!decimal.TryParse(txtVchrTypeId.Text, out vId)) { return; }
                 // Set before the request goes out, so the OK button stops saving while the delete
                 // is pending and after it returns.
                 _DeleteFlag = true;
                svcVchrType.DeleteAsync(vId);
           
        }
    }
}
