/*
 * Edits one entry of a category in a dialog, where the category is known by its name. The
 * constructor asks the service for the category id by that name and, for an entry id above zero,
 * for that category's rows. The two replies can arrive in either order, and both set _ComTypeId.
 * OK reads the boxes and _ComTypeId into a GenCommons entity and saves it, and success raises
 * SubmitClicked and closes the dialog. Delete sends the entry id, after which _DeleteFlag keeps OK
 * from saving the deleted entry.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefCommonsService;
namespace RENVAREX.Silverlight.Reference.Commons {
    public partial class pgCommons : ChildWindow {

        /// <summary>
        /// Set by the delete button so that a later OK click does not save again the entry that has
        /// just been deleted; a completed save or a failed delete clears it.
        /// </summary>
        bool _DeleteFlag = false;
        /// <summary>
        /// Raised only after a successful save, before the dialog closes.
        /// </summary>
        public event EventHandler SubmitClicked;

        svcCommonsClient svcCommon;
        /// <summary>
        /// Category id sent on save. It is set by the name lookup, may be overwritten by the row
        /// reply, and is reset to 0 after a delete.
        /// </summary>
        decimal _ComTypeId;
        /// <summary>
        /// Entry id the dialog was opened with; it is used to pick the matching row out of the
        /// category's rows.
        /// </summary>
        decimal _ComId;

        public pgCommons(decimal vComId, string vComTypeName) {
            _ComId = vComId;
            svcCommon = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCommonsClient>();
            this.InitializeComponent();

            svcCommon.GetCmdTypeIdFromComTypeNameCompleted += new EventHandler<GetCmdTypeIdFromComTypeNameCompletedEventArgs>(GetCmdTypeIdFromComTypeName_Completed);
            svcCommon.GetRowOfCommonsCompleted += new EventHandler<GetRowOfCommonsCompletedEventArgs>(GetRowOfCommons_Completed);
            svcCommon.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcCommon.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                        
            // The lookup runs for new and existing entries alike, so a new entry also gets a
            // category id to save with.
            svcCommon.GetCmdTypeIdFromComTypeNameAsync(vComTypeName);
            if (vComId > 0) {
                // The rows are fetched by the category name; the reply shows the one of vComId.
                svcCommon.GetRowOfCommonsAsync(vComTypeName);
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // After a successful delete the flag stays set and OK does nothing.
            if (!_DeleteFlag)
            {
                var vGenCommons = new RENVAREX.Entities.Reference.GenCommons();
                vGenCommons.Com_Id = ToolsShare.Nvl(txtComId.Text, Convert.ToDecimal(0));
                // The category comes from the lookups, not from a box; it stays 0 until a reply
                // sets it.
                vGenCommons.Com_Type_Id = ToolsShare.Nvl(_ComTypeId, Convert.ToDecimal(0));

                vGenCommons.Com_Num = ToolsShare.Nvl(txtComNum.Text, Convert.ToInt32(0));
                vGenCommons.Com_Name_A = ToolsShare.Nvl(txtComNameA.Text, "");
                vGenCommons.Com_Name_E = ToolsShare.Nvl(txtComNameE.Text, "");

                // An indeterminate check state is stored as 0.
                if (ckbEnabledFlag.IsChecked == true)
                {
                    vGenCommons.Enabled_Flag = 1;
                }
                else
                {
                    vGenCommons.Enabled_Flag = 0;
                }

                // A blank date box saves today's date as eight digits (year, month, day).
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    vGenCommons.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    vGenCommons.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }

                svcCommon.SaveAsync(vGenCommons);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #region Get Column From Grid

        /// <summary>
        /// Reads the row of the id the dialog was opened with, so a result without it throws here.
        /// This reply can also overwrite the category id set by the name lookup.
        /// </summary>
        private void GetRowOfCommons_Completed(object sender, GetRowOfCommonsCompletedEventArgs e)
        {
            var vRow = e.Result.First(r => r.Com_Id == _ComId);
            txtComId.Text = ToolsShare.Nvl(vRow.Com_Id, Convert.ToDecimal(0)).ToString();
            _ComTypeId = ToolsShare.Nvl(vRow.Com_Type_Id, Convert.ToDecimal(0));
            txtComNum.Text = ToolsShare.Nvl(vRow.Com_Num, Convert.ToInt32(0)).ToString();
            txtComNameA.Text = ToolsShare.Nvl(vRow.Com_Name_A, "").ToString();
            txtComNameE.Text = ToolsShare.Nvl(vRow.Com_Name_E, "").ToString();

            // Flag values other than 1 and 0 leave the check box unchanged.
            if (vRow.Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true ;
            }
            else if (vRow.Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false ;
            }

            // A stored blank date is shown as today's date.
            if (ToolsShare.Nvl(vRow.Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(vRow.Creation_Date);
            }
        }

        private void GetCmdTypeIdFromComTypeName_Completed(object sender, GetCmdTypeIdFromComTypeNameCompletedEventArgs e)
        {
            _ComTypeId = ToolsShare.Nvl(e.Result, Convert.ToDecimal(0));
        }

        #endregion

        #region Manipulation Functions

        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // On error the message is shown and the dialog stays open for another try.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            _DeleteFlag = false;

            // The search page reloads the entries of its selected category here.
            SubmitClicked(this, new EventArgs());            
            DialogResult = true;
        }

        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            // A result above zero counts as a deletion: the form and the category id are cleared,
            // and the flag stays set.
            if (e.Result > 0)
            {
                txtComId.Text = "";
                txtComNum.Text = "";
                _ComTypeId = 0;
                txtComNameA.Text = "";
                txtComNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;                
                txtCreationDate.Text = "";
                MessageBox.Show("تم الحذف");
            }
            else
            {
                // Nothing was deleted, so OK is allowed to save again.
                _DeleteFlag = false;
            }
        }

        #endregion

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
            // An empty id box, as on a new entry, sends 0.
            svcCommon.DeleteAsync(ToolsShare.Nvl(txtComId.Text, Convert.ToDecimal(0)));             
        }
    }
}
