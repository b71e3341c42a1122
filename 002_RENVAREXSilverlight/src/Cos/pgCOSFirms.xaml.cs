/*
 * A form for creating or editing one firm record. The constructor fills the text boxes and date
 * pickers from a given CosFirms, or from a blank one, and keeps its id. The save button checks the
 * name and dates and builds a fresh CosFirms from the fields. It attaches the kept id only when it
 * is positive, then sends the record through a WCF channel. A non-null reply shows a confirmation
 * and closes the hosting floating window, which raises Closed at most once through IsClosed.
 * Cancel empties every field and drops the id, so the next save goes out without one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Threading.Tasks;
using RENVAREX.Entities.Cos;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CosServices;
using System.ServiceModel;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSFirms : Page
    {
        /// <summary>
        /// Set before Closed is raised by either Event_Closed or MethodClosed, so subscribers hear
        /// about the close only once whichever path runs first.
        /// </summary>
        public bool IsClosed;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        public event EventHandler Closed;
        /// <summary>
        /// Refilled on every Page_Loaded, since TabOrder clears it before registering controls.
        /// </summary>
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        /// <summary>
        /// Null until LoadCommittee runs; btnAddRow_Click copies it into the saved record only when
        /// it is greater than zero.
        /// </summary>
        decimal? _CosFirmId = null;

        public pgCOSFirms(CosFirms vCosFirms)
        {
            InitializeComponent();

            LoadCommittee(vCosFirms);
        }

        private void LoadCommittee(CosFirms vCosFirms)
        {
            // A null argument gives a blank form, because every field then falls back to its empty
            // default.
            if (vCosFirms == null) { vCosFirms = new CosFirms(); }

            txtCosFirmNum.Text = ToolsShare.Nvl(vCosFirms.Cos_Firm_Num, "");
            txtCosFirmNameA.Text = ToolsShare.Nvl(vCosFirms.Cos_Firm_Name_A, "");
            txtCosFirmAddress.Text = ToolsShare.Nvl(vCosFirms.Cos_Firm_Address, "");
            txtCosFirmPhone.Text = ToolsShare.Nvl(vCosFirms.Cos_Firm_Phone, "");

            // DisplayDate chooses the month the calendar opens on, while Text fills the picker's
            // box; both come from the same stored character date.
            dtpCosFirmDateFrom.DisplayDate = Tools.CharToDataTime(vCosFirms.Cos_Firm_Date_From);
            dtpCosFirmDateFrom.Text = Tools.Char_To_Date(vCosFirms.Cos_Firm_Date_From);
            dtpCosFirmDateTo.DisplayDate = Tools.CharToDataTime(vCosFirms.Cos_Firm_Date_To);
            dtpCosFirmDateTo.Text = Tools.Char_To_Date(vCosFirms.Cos_Firm_Date_To);

            txtCosFirmAgreement.Text = ToolsShare.Nvl(vCosFirms.Cos_Firm_Agreement, "");
            
            _CosFirmId = ToolsShare.Nvl(vCosFirms.Cos_Firm_Id, 0m);            
        }

        /// <summary>
        /// מאזין לאירוע סגירת החלון המאובטח
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Event_Closed(object sender, EventArgs e)
        {
            // With no subscriber attached, IsClosed stays false, so a later subscriber can still
            // be notified.
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }

        }
        /// <summary>
        /// מתודה לסגירת החלון
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            // Without a hosting window nothing closes and Closed is not raised.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        /// <summary>
        /// סידור ה- TabOrder
        /// </summary>
        private void TabOrder()
        {
            // The focus order runs from btnAddRow through the fields in screen order and back to
            // btnAddRow, whose second entry is tagged "#1".
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1; //תגיד לפונקציה ש-0 זה טאבIndex =1
            //הבאן מגדירים את הטאבים
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(txtCosFirmNum, "");
            tabOrder.ControlLstAdd(txtCosFirmNameA, "");
            tabOrder.ControlLstAdd(txtCosFirmAddress, "");
            tabOrder.ControlLstAdd(txtCosFirmPhone, "");
            tabOrder.ControlLstAdd(dtpCosFirmDateFrom, "");
            tabOrder.ControlLstAdd(dtpCosFirmDateTo, "");
            tabOrder.ControlLstAdd(txtCosFirmAgreement, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Only the name and from-date are required; the name is trimmed, so a name made only
            // of spaces is rejected.
            if (ToolsShare.Nvl(this.txtCosFirmNameA.Text, "").Trim().Length == 0 || this.dtpCosFirmDateFrom == null || this.dtpCosFirmDateFrom.SelectedDate == null)
            {
                MessageBoxPopUp.Show(RENVAREXMessagesNew.IncompleteInformation);
                return;
            }

            // Both dates are rendered as fixed-width yyyyMMdd digits, so string order matches date
            // order. A to-date equal to the from-date gives 0 and passes; only an earlier one is
            // rejected.
            if (this.dtpCosFirmDateTo != null && this.dtpCosFirmDateTo.SelectedDate != null && this.dtpCosFirmDateTo.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(this.dtpCosFirmDateFrom.SelectedDate.Value.ToString("yyyyMMdd")) < 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessagesNew.Date2GraterThanDate1);
                return;
            }

            CosFirms vFirm = new CosFirms()
            {
                Cos_Firm_Num = ToolsShare.Nvl(this.txtCosFirmNum.Text, 0),
                Cos_Firm_Name_A = ToolsShare.Nvl(this.txtCosFirmNameA.Text, ""),
                Cos_Firm_Address = ToolsShare.Nvl(this.txtCosFirmAddress.Text, ""),
                Cos_Firm_Phone = ToolsShare.Nvl(this.txtCosFirmPhone.Text, 0)
            };

            // Validation has already ensured a from-date, so this branch always sets it here.
            if (this.dtpCosFirmDateFrom != null && this.dtpCosFirmDateFrom.SelectedDate != null)
            {
               vFirm.Cos_Firm_Date_From = this.dtpCosFirmDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            }
            if (this.dtpCosFirmDateTo != null && this.dtpCosFirmDateTo.SelectedDate != null)
            {
                vFirm.Cos_Firm_Date_To = this.dtpCosFirmDateTo.SelectedDate.Value.ToString("yyyyMMdd");
            }

            vFirm.Cos_Firm_Agreement = ToolsShare.Nvl(txtCosFirmAgreement.Text, "");

            // A form loaded from an existing record sends its id; a new or cleared form sends
            // none.
            if (ToolsShare.Nvl(_CosFirmId, 0m) > 0) { vFirm.Cos_Firm_Id = ToolsShare.Nvl(_CosFirmId, 0m); }//עדכון פריט

            // A new channel is made per click, and FromAsync wraps its Begin/End save pair into an
            // awaitable Task.
            var client = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
            CosFirms ret = await Task.Factory.FromAsync<CosFirms, CosFirms>(client.BeginSaveCosFirms, client.EndSaveCosFirms, vFirm, TaskCreationOptions.None);

            // A null reply shows nothing and leaves the form open with its values.
            if (ret != null)
            {
                MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);

                this.MethodClosed(true);
            }

        }

        private void ClearFields()
        {
            // Clearing the id means the next save carries no id, even if the form was opened on an
            // existing record.
            _CosFirmId = null;
            txtCosFirmNum.Text = "";
            txtCosFirmNameA.Text = "";
            txtCosFirmAddress.Text = "";
            txtCosFirmPhone.Text = "";
            dtpCosFirmDateFrom.Text = "";
            dtpCosFirmDateTo.Text = "";
            txtCosFirmAgreement.Text = "";
          }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }
    }
}
