/*
 * Edits one category record in a dialog through asynchronous service calls. The constructor wires
 * the reply handlers and, for an id above zero, requests that row, whose reply fills the text
 * boxes; an id of zero leaves the form blank for a new record. OK and Save read the boxes back
 * into a GenCommonTypes entity and send it, and a successful save raises SubmitClicked and closes
 * the dialog. Delete sends the id, and _DeleteFlag, shared by the delete, save and OK paths, keeps
 * OK from saving an entry that has just been deleted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefCommonTypesService;

namespace RENVAREX.Silverlight.Reference.Commons
{
    public partial class pgCommonTypes : ChildWindow
    {
        /// <summary>
        /// Set by the delete button; while it is true, OK does nothing. A completed save or a
        /// delete whose result is not above zero clears it, but a successful delete leaves it set.
        /// </summary>
        bool _DeleteFlag = false;
        /// <summary>
        /// Raised only after a save succeeds, just before the dialog closes.
        /// </summary>
        public event EventHandler SubmitClicked;

        svcCommonTypesClient svcCommonTypes;

        public pgCommonTypes(decimal vComTypeId)
        {
            svcCommonTypes = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCommonTypesClient>();
            this.InitializeComponent();

            svcCommonTypes.GetRowOfCommonTypesCompleted += new EventHandler<GetRowOfCommonTypesCompletedEventArgs>(GetRowOfCommonTypes_Completed);
            svcCommonTypes.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcCommonTypes.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

            // Zero, as sent by the search page's add button, skips the fetch and leaves the form
            // empty for a new record.
            if (vComTypeId > 0)
            {
                svcCommonTypes.GetRowOfCommonTypesAsync(vComTypeId);
            }
        }    

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // After a successful delete the flag stays set, so OK neither saves nor closes the
            // dialog.
            if (!_DeleteFlag)
            {
                var vGenCommonTypes = new RENVAREX.Entities.Reference.GenCommonTypes();
                vGenCommonTypes.Com_Type_Id = ToolsShare.Nvl(txtComTypeId.Text, Convert.ToDecimal(0));

                vGenCommonTypes.Com_Type_Num = ToolsShare.Nvl(txtComTypeNum.Text, Convert.ToInt32(0));
                vGenCommonTypes.Com_Type_Name = ToolsShare.Nvl(txtComTypeName.Text, "");

                // An indeterminate (null) check state counts as unchecked and is stored as 0.
                if (ckbEnabledFlag.IsChecked == true)
                {
                    vGenCommonTypes.Enabled_Flag = 1;
                }
                else
                {
                    vGenCommonTypes.Enabled_Flag = 0;
                }

                // A blank date box stamps today's date as eight digits (year, month, day);
                // otherwise the shown date is converted back to its stored text form.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    vGenCommonTypes.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    vGenCommonTypes.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }

                svcCommonTypes.SaveAsync(vGenCommonTypes);
            }
        }      
       

        #region Get Column From Grid

        private void GetRowOfCommonTypes_Completed(object sender, GetRowOfCommonTypesCompletedEventArgs e)
        {
            // Only the first row of the reply is read, so an empty result throws here.
            txtComTypeId.Text = ToolsShare.Nvl(e.Result[0].Com_Type_Id, Convert.ToDecimal(0)).ToString();
            txtComTypeNum.Text = ToolsShare.Nvl(e.Result[0].Com_Type_Num, Convert.ToInt32(0)).ToString();
            txtComTypeName.Text = ToolsShare.Nvl(e.Result[0].Com_Type_Name, "").ToString();
            
            // Flag values other than 1 or 0 leave the check box as it was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }

            // A stored blank date is shown as today's date in the same eight-digit form.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
        }

        

        #endregion

        #region Manipulation Functions

      
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // On a failed save the message is shown and the dialog stays open with its flag
            // unchanged.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            _DeleteFlag=false;

            // The search page subscribes to this to reload its grid before the dialog closes with
            // a true result.
            SubmitClicked(this, new EventArgs());
            DialogResult = true;            
        }

        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            // A result above zero counts as a deleted row: the form is blanked and the flag stays
            // set.
            if (e.Result > 0)
            {
                txtComTypeId.Text = "";
                txtComTypeNum.Text = "";
                txtComTypeName.Text = "";                              
                ckbEnabledFlag.IsChecked = false;               
                txtCreationDate.Text = "";
                MessageBox.Show("تم الحذف");
            }
            else
            {
                // Nothing was deleted, so OK may save again.
                _DeleteFlag = false;
            }
        }

        #endregion

        /// <summary>
        /// Builds the same entity as OKButton_Click but does not check _DeleteFlag, so it sends a
        /// save even right after a delete.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            var vGenCommonTypes = new RENVAREX.Entities.Reference.GenCommonTypes();
            vGenCommonTypes.Com_Type_Id = ToolsShare.Nvl(txtComTypeId.Text, Convert.ToDecimal(0));

            vGenCommonTypes.Com_Type_Num = ToolsShare.Nvl(txtComTypeNum.Text, Convert.ToInt32(0));
            vGenCommonTypes.Com_Type_Name = ToolsShare.Nvl(txtComTypeName.Text, "");

     

            if (ckbEnabledFlag.IsChecked == true)
            {
                vGenCommonTypes.Enabled_Flag = 1;
            }
            else
            {
                vGenCommonTypes.Enabled_Flag = 0;
            }

            if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
            {
                vGenCommonTypes.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                vGenCommonTypes.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
            }

            svcCommonTypes.SaveAsync(vGenCommonTypes);
        
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
            // An empty id box, as in a new category, sends 0.
            svcCommonTypes.DeleteAsync(ToolsShare.Nvl(txtComTypeId.Text, Convert.ToDecimal(0)));
        }

        private void ckbEnabledFlag_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
