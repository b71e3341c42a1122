/*
 * Computes the running totals and handles the per-row delete and edit buttons for the detail rows
 * of a gold invoice page. CalculatSp2Credit and CalculatSp2Debit each sum one side of
 * _ListGoldInvoiceD_Accounts into the sp2 text boxes. Both then derive the sp4 net balances from
 * the sp2 totals and the sp3 discount/addition boxes, so the text boxes act as state shared
 * between the two methods. Deleting goes button, confirmation popup, then messageBoxD_Closed,
 * which records saved rows in _ListDeletedEntitiesInfo, removes the row and recalculates. Editing
 * copies the selected row into _OneGoldInvoiceD_Accounts and the sp1 fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Gold;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Gold
{
    #region Pages
    public partial class pgGoldInvoices : Page
    {
        /// <summary>
        /// Rebuilds the credit-side totals from the detail rows, then recomputes both sp4 net
        /// pairs. The net step reads the debit totals back from the sp2 text boxes, so it uses
        /// whatever CalculatSp2Debit last wrote there. After a row change both methods must run for
        /// sp4 to match the current rows.
        /// </summary>
        private void CalculatSp2Credit()
        {
            #region القيم الابتدائية ( الحسابات الكلية لكل فئة + القيمة الكلية )
            // The accumulators are nullable, and adding a null to a double? gives null, so every
            // addend below goes through Nvl with 0d. A row with an empty field then adds nothing
            // instead of blanking the whole total. With an empty list all four totals stay 0.
            double? _totalCreditW = 0;
            double? _totalCreditS = 0;
            double? _totalCredit = 0;
            double? _totalF_Credit = 0;

            foreach (var _itemOneGItemD_Accounts in _ListGoldInvoiceD_Accounts)
            {
                _totalCreditW += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_Credit_W, 0d);
                _totalCreditS += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_Credit_S, 0d);
                _totalCredit += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_Credit, 0d);
                _totalF_Credit += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_F_Credit, 0d); ;
            }
            #endregion
            // The weight (W) and S totals are always shown, whichever amount column the grid
            // currently displays.
            sp2txtTotalCreditW.Text = ToolsShare.Nvl(_totalCreditW, 0d).ToString(CommonValues.DigitFormat);
            sp2txtTotalCreditS.Text = ToolsShare.Nvl(_totalCreditS, 0d).ToString(CommonValues.DigitFormat);
            #region حساب اجمالي الفواتير والخصومات حسب العملة التي تم اختيارها من جدول الحركات 
            // The visibility of the grid's credit column decides which total fills
            // sp2txtTotalCredit. When it is visible the box gets the sum of Gld_Invd_Credit, and
            // otherwise the sum of Gld_Invd_F_Credit.
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCredit")].Visibility == Visibility.Visible)
            {
                sp2txtTotalCredit.Text = ToolsShare.Nvl(_totalCredit, 0d).ToString(CommonValues.DigitFormat);
                double _totalBillCost = ToolsShare.Nvl(_totalCredit, 0d);
                double _DisAdd = ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0d);
            }
            else
            {
                sp2txtTotalCredit.Text = ToolsShare.Nvl(_totalF_Credit, 0d).ToString(CommonValues.DigitFormat);
                double _totalBillCost = ToolsShare.Nvl(_totalF_Credit, 0d);
                double _DisAdd = ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0d);
            } 
            #endregion
            //----
            sp4txtTotalDisAddDebitS.Text = (ToolsShare.Nvl(sp2txtTotalDebitS.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddDebitS.Text, 0d))).ToString(CommonValues.DigitFormat);
            // Each side's net is its sp2 total minus the absolute value of its sp3 box, so the
            // sign typed into sp3 does not matter: 10 or -10 both reduce the total by 10.
            sp4txtTotalDisAddCreditS.Text = (ToolsShare.Nvl(sp2txtTotalCreditS.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddCreditS.Text, 0d))).ToString(CommonValues.DigitFormat);
            // Nets the two sides so that only the larger one keeps the difference. Example: debit
            // S 90 and credit S 45 become debit 45 and credit 0. When they are equal the else
            // branch runs and both end up 0.
            if (ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d) > ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d))
            {
                // The difference must be written before the other box is zeroed, because it reads
                // that box. Swapping the two lines would subtract zero.
                sp4txtTotalDisAddDebitS.Text = (ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCreditS.Text = 0.ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp4txtTotalDisAddCreditS.Text = (ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebitS.Text = 0.ToString(CommonValues.DigitFormat);
            }
            //----
            sp4txtTotalDisAddDebit.Text = (ToolsShare.Nvl(sp2txtTotalDebit.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddDebit.Text, 0d))).ToString(CommonValues.DigitFormat);
            // This repeats the S-column netting for the main amount totals, using
            // sp3txtDisAddDebit and sp3txtDisAddCredit as the reductions.
            sp4txtTotalDisAddCredit.Text = (ToolsShare.Nvl(sp2txtTotalCredit.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0d))).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d) > ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d))
            {
                sp4txtTotalDisAddDebit.Text = (ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCredit.Text = 0.ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp4txtTotalDisAddCredit.Text = (ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebit.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Mirror of CalculatSp2Credit for the debit side. Its net step reads the credit totals
        /// from the sp2 boxes, so it picks up whatever CalculatSp2Credit last wrote there.
        /// </summary>
        private void CalculatSp2Debit()
        {
            #region القيم الابتدائية ( الحسابات الكلية لكل فئة + القيمة الكلية )
            double? _totalDebitW = 0;
            double? _totalDebitS = 0;
            double? _totalDebit = 0;
            double? _totalF_Debit = 0;
            // Rewrites the debit-S discount box through Nvl and DigitFormat before it is read back
            // by the net step below.
            sp3txtDisAddDebitS.Text = ToolsShare.Nvl(sp3txtDisAddDebitS.Text, 0d).ToString(CommonValues.DigitFormat);
            foreach (var _itemOneGItemD_Accounts in _ListGoldInvoiceD_Accounts)
            {
                _totalDebitW += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_Debit_W, 0d);
                _totalDebitS += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_Debit_S, 0d);
                _totalDebit += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_Debit, 0d);
                _totalF_Debit += ToolsShare.Nvl(_itemOneGItemD_Accounts.Gld_Invd_F_Debit, 0d);
            }
            #endregion
            sp2txtTotalDebitW.Text = ToolsShare.Nvl(_totalDebitW, 0d).ToString(CommonValues.DigitFormat);
            sp2txtTotalDebitS.Text = ToolsShare.Nvl(_totalDebitS, 0d).ToString(CommonValues.DigitFormat);

            #region حساب اجمالي الفواتير والخصومات حسب العملة التي تم اختيارها من جدول الحركات 
            // The debit column's visibility chooses between the Gld_Invd_Debit and
            // Gld_Invd_F_Debit sums, in the same way as on the credit side.
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebit")].Visibility == Visibility.Visible)
            {
                sp2txtTotalDebit.Text = ToolsShare.Nvl(_totalDebit, 0d).ToString(CommonValues.DigitFormat);
                double _totalBillCost = ToolsShare.Nvl(_totalDebit, 0d);
                double _DisAdd = ToolsShare.Nvl(sp3txtDisAddDebit.Text, 0d);
            }
            else
            {
                sp2txtTotalDebit.Text = ToolsShare.Nvl(_totalF_Debit, 0d).ToString(CommonValues.DigitFormat);
                double _totalBillCost = ToolsShare.Nvl(_totalF_Debit, 0d);
                double _DisAdd = ToolsShare.Nvl(sp3txtDisAddDebit.Text, 0d);
            } 
            #endregion

            // Same netting as in CalculatSp2Credit: each side is reduced by the absolute sp3
            // value, and then only the larger side keeps the difference.
            sp4txtTotalDisAddCreditS.Text = (ToolsShare.Nvl(sp2txtTotalCreditS.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddCreditS.Text, 0d))).ToString(CommonValues.DigitFormat);
            sp4txtTotalDisAddDebitS.Text = (ToolsShare.Nvl(sp2txtTotalDebitS.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddDebitS.Text, 0d))).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d) > ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d))
            {
                sp4txtTotalDisAddDebitS.Text = (ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCreditS.Text = 0.ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp4txtTotalDisAddCreditS.Text = (ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebitS.Text = 0.ToString(CommonValues.DigitFormat);
            }
            //----
            sp4txtTotalDisAddCredit.Text = (ToolsShare.Nvl(sp2txtTotalCredit.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0d))).ToString(CommonValues.DigitFormat);
            sp4txtTotalDisAddDebit.Text = (ToolsShare.Nvl(sp2txtTotalDebit.Text, 0d) - Math.Abs(ToolsShare.Nvl(sp3txtDisAddDebit.Text, 0d))).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d) > ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d))
            {
                sp4txtTotalDisAddDebit.Text = (ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCredit.Text = 0.ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp4txtTotalDisAddCredit.Text = (ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0d) - ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0d)).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebit.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Ignored while _EnableBtnFields is false. Otherwise the click only asks for confirmation,
        /// and the actual removal happens in messageBoxD_Closed. Each click creates its own popup
        /// and its own Closed subscription.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) return;
            MessageBoxPopUp _messageBoxD = new MessageBoxPopUp();
            _messageBoxD.Closed += new EventHandler(messageBoxD_Closed);
            _messageBoxD.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBoxD_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult deletes. No and Cancel leave the list and all totals
            // unchanged.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                //حالة في حالة كون المادة موجودة وقيد التعديل قم بحذفها 
                if (ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Id, Decimal.Zero) != Decimal.Zero)
                {
                    // A nonzero Gld_Invd_Id means the row is already stored, so its id is queued
                    // with the entity and column names in _ListDeletedEntitiesInfo. A row with a
                    // null or zero id only leaves the in-memory list.
                    DeletedEntityInfo _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "GoldInvoicesD";
                    _OneDeletedEntityInfo.ColumnName = "Gld_Invd_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Id, Decimal.Zero);
                    _ListDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                 }
                // Uses dg1.SelectedIndex, so the grid selection must still be the row that was
                // clicked when the popup closes. The id is read above before the row is removed.
                _ListGoldInvoiceD_Accounts.RemoveAt(dg1.SelectedIndex);
                #region حساب كل من الائتمان والمدين ثم طرح المدين من الائتمان للحصول على الارصدة
                // The order matters. CalculatSp2Debit runs last, so its net step reads the freshly
                // written credit totals, and the final sp4 values reflect both sides after the
                // removal.
                CalculatSp2Credit();
                CalculatSp2Debit();
                #endregion
                // The message is set and the indicator is then turned off, so it is not left
                // showing after the deletion.
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Ignored while _EnableBtnFields is false. The row index is stored before anything else so
        /// the later add/edit button knows which row to overwrite.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) return;
            // To identify Row Index that selected from user in grid
            // used in btnAddRow1_Click()
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            #region Fill _sp1(details) from dg1 by Index
            // Each field of the selected row is copied into the shared buffer
            // _OneGoldInvoiceD_Accounts through Nvl. Null ids and amounts become zero, and null
            // texts become empty strings. Gld_Quantity is converted to double.
            _OneGoldInvoiceD_Accounts.Gld_Invd_Id = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Id, Decimal.Zero);
            _OneGoldInvoiceD_Accounts.Acc_Id = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Acc_Id, Decimal.Zero);
            _OneGoldInvoiceD_Accounts.Acc_Num = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Acc_Num, "");
            _OneGoldInvoiceD_Accounts.Acc_Name_A = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Acc_Name_A, "");
            _OneGoldInvoiceD_Accounts.Gld_Invd_Price = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Price, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_F_Price = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_F_Price, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Kerat = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Kerat, Decimal.Zero);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Debit_W = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Debit_W, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Credit_W = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Credit_W, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Debit_S, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Credit_S, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Debit, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Credit, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_F_Debit, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_F_Credit, 0d);
            _OneGoldInvoiceD_Accounts.Gld_Invd_Note = ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Invd_Note, "");
            _OneGoldInvoiceD_Accounts.Gld_Quantity = Convert.ToDouble(ToolsShare.Nvl(_ListGoldInvoiceD_Accounts[dg1.SelectedIndex].Gld_Quantity, 0));
            // The sp1 boxes are filled from the buffer, not from the grid row, so they show the
            // Nvl-defaulted values.
            FillSp1(_OneGoldInvoiceD_Accounts);
            #endregion

            #region This to make Text btnAddRow1 as "Edit" , because user mangae the details in grid
            // The label btlAddRow1 changes while focus goes to btnAddRow1, so the user can confirm
            // the edit directly.
            btlAddRow1.Text = HITMessages.Edit;
            btnAddRow1.Focus();
            #endregion
        }

        #region FillSp1 - بيان مفردة فاتورة الذهب بالتفصيل

        /// <summary>
        /// If the account id is null or zero, all sp1 fields are cleared first. Every field is then
        /// set from the entity anyway, with nulls shown as empty text, "0" or a zero in
        /// DigitFormat.
        /// </summary>
        private void FillSp1(GoldInvoiceD_Accounts vGoldInvoiceD_Accounts)
        {
            if (ToolsShare.Nvl(vGoldInvoiceD_Accounts.Acc_Id, Decimal.Zero) == Decimal.Zero) { Tools.ClearStackPanelFields(sp1); }
            sp1txtAccNum.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Acc_Num, "");
            sp1txtAccName.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Acc_Name_A, "");
            sp1txtGldInvdNote.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Note, "");
            // The price and quantity boxes use Decimal.Zero as the default, while the debit and
            // credit boxes below use 0d. Both are formatted with DigitFormat.
            sp1txtGldInvdPrice.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Price, Decimal.Zero).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdFPrice.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_F_Price, Decimal.Zero).ToString(CommonValues.DigitFormat);
            sp1txtGldQuantity.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Quantity, Decimal.Zero).ToString(CommonValues.DigitFormat);
            // The carat value is shown as plain text with a "0" default, without DigitFormat.
            sp1txtGldInvdKerat.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Kerat, "0");
            sp1txtGldInvdDebitW.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Debit_W, 0d).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdCreditW.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Credit_W, 0d).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdDebitS.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0d).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdCreditS.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0d).ToString(CommonValues.DigitFormat);            
            sp1txtGldInvdDebit.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Debit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdCredit.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_Credit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdFDebit.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_F_Debit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtGldInvdFCredit.Text = ToolsShare.Nvl(vGoldInvoiceD_Accounts.Gld_Invd_F_Credit, 0d).ToString(CommonValues.DigitFormat);            
        }

        #endregion

        // if sp1txtAccNum loses Focus - and user changed its text 
        // execute SearchAcc() for validation
        // Use RefBool class to handle this 
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is cleared after the search, so leaving the box again without editing does
            // not search a second time.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "SP1_ACC");
                _TextChangedFlag.Value = false;
            }
        }
    }
    #endregion
}
