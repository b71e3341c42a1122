/*
 * Opens an accounting voucher dialog for the current invoice or, if there is no invoice id yet,
 * validates the patient fields and saves a row. When the invoice id is nonzero, a pgVouchers page
 * is loaded with a VouchersEntity tied to that invoice and shown in a ChildWindow1, and
 * frmVouchers_Closed handles its closing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Acc;
using System.Xml.Serialization;
using Microsoft.Win32;
 

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        /// ترحيل القيود من شاشة الحسابات
        /// </summary>
        private async void عرضالقيدجديدةالمحاسبيةToolStripMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // With Nvl falling back to 0, a null or zero invoice id takes the validate-and-save
            // branch.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0) != 0)
            {
                var childWindow = new ChildWindow1();



                pgVouchers frm = null;
                VouchersEntity vouchersEntity = new VouchersEntity();
                // The invoice id and voucher number are joined with "#", so id 15 and number 7
                // give "15#7".
                vouchersEntity.Voucher_Expense = _OneInvoiceAcc.Inv_Id + "#" + _OneInvoiceAcc.Inv_Vchr_Num;
                vouchersEntity.Vchr_Id = 0;
                vouchersEntity.H_Id = 0;

                // Only screen types 55 and 59 set a voucher type (72 and 71); any other screen
                // leaves the entity's default.
                if (_VchrTypeWindowScreen == 55)
                {
                    vouchersEntity.Voucher_Types = 72;
                }

                if (_VchrTypeWindowScreen == 59)
                {
                    vouchersEntity.Voucher_Types = 71;
                }

                frm = new pgVouchers();
                // The page's options are awaited before it is placed in the dialog.
                await frm.LoadOptionsAsync(vouchersEntity);



                childWindow.rootGrid.Children.Add(frm);
                childWindow.Width = 800;
                childWindow.Height = 500;

                frm.ChildWindowHosted = childWindow;
                string Title = "";
                // If the language is neither Arabic nor English, the title stays empty.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    Title = "المستندات المحاسبية";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    Title = "Account voucher";
                }
                childWindow.Title = Title;
                // The handler is attached before Show so the close is never missed.
                childWindow.Closed += frmVouchers_Closed;
                childWindow.Show();
            }
            else
            {
                // A cash account value of -1 flags both patient fields, except on screen types 61,
                // 62, 63, 68 and 83.
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0) == -1)
                {
                    if (_VchrTypeWindowScreen != 61 && _VchrTypeWindowScreen != 68
                        && _VchrTypeWindowScreen != 62 && _VchrTypeWindowScreen != 63 && _VchrTypeWindowScreen != 83)
                    {
                        this.txtPatientNum.RaiseValidationError();
                        this.txtPatientName.RaiseValidationError();
                    }
                }
                else
                {
                    this.txtPatientNum.ClearValidationError();  
                    this.txtPatientName.ClearValidationError();
                }
                // Any displayed error, raised here or elsewhere, stops the save.
                if (validationSummary.HasDisplayedErrors) return;

                SaveM("ADD_VCHR_ROW");

            }
        }



    }
}
