/*
 * Fills or clears the employee id, number and name for three roles on the family page (manager,
 * care committee, admin board), and opens the family clearance report. Each role's LostFocus
 * handler records which text box triggered the lookup in _FieldSearchName before calling
 * SearchEmp, and frmSearchOneColumn_Closed later reads that same field to decide which id and pair
 * of text boxes to fill. The report is opened by submitting a temporary HTML form whose action URL
 * carries the parameters. Handlers for editing, a second print option with its document toggle,
 * and a three-decimal number formatter complete the code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;



namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily : Page
    {
        #region - - - - - - EVENTS - - - - - - - - -
      
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            // DialogResult is a nullable bool, so a null result goes to the clearing branch just
            // like a cancel.
            if (frmSearchOneColumn.DialogResult == true)
            {
                if (
                    _FieldSearchName.Equals("txtManagerName") ||
                    _FieldSearchName.Equals("txtManagerNum"))
                {
                    // The EMP_ID column feeds the role's id, falling back to 0 when it is null.
                    _Manager_Id = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["EMP_ID"], 0m);
                    txtManagerNum.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["EMP_NUM"], "");
                    // The displayed name column depends on the UI language: the full Arabic name
                    // or the English name.
                    txtManagerName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
                }
                else if (
                    _FieldSearchName.Equals("txtCommitteeName") ||
                    _FieldSearchName.Equals("txtCommitteeNum"))
                {
                    _Committee_Care_Id = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["EMP_ID"], 0m);
                    txtCommitteeNum.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["EMP_NUM"], "");
                    txtCommitteeName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
                }
                else if (
                    _FieldSearchName.Equals("txtAdminBoardName") ||
                    _FieldSearchName.Equals("txtAdminBoardNum"))
                {
                    _Admin_Board_Id = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["EMP_ID"], 0m);
                    txtAdminBoardNum.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["EMP_NUM"], "");
                    txtAdminBoardName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
                }
            }
            else
            {
               // On cancel, the role's id and both of its boxes are reset, so a typed value never
               // stays without a matching id.
               if (
                   _FieldSearchName.Equals("txtManagerName") ||
                   _FieldSearchName.Equals("txtManagerNum"))
               {
                    _Manager_Id = 0m;
                    txtManagerNum.Text = "";
                    txtManagerName.Text = "";
                }
                else if (
                    _FieldSearchName.Equals("txtCommitteeName") ||
                    _FieldSearchName.Equals("txtCommitteeNum"))
                {
                    _Committee_Care_Id = 0m;
                    txtCommitteeNum.Text = "";
                    txtCommitteeName.Text = "";
                }
                else if (
                    _FieldSearchName.Equals("txtAdminBoardName") ||
                    _FieldSearchName.Equals("txtAdminBoardNum"))
                {
                    _Admin_Board_Id = 0m;
                    txtAdminBoardNum.Text = "";
                    txtAdminBoardName.Text = "";
                }

            }
        }


        private void txtManagerName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search only runs when the text changed since the flag was last cleared, so
            // tabbing through an untouched box does not search again.
            if (_TextChangedFlag.Value)
            {
                // This must be set before SearchEmp, since the dialog close handler uses it to
                // decide which role's fields to update.
                _FieldSearchName = "txtManagerName";
                SearchEmp(false);
                // The flag is cleared after the search, so a later focus loss with no new edits
                // does nothing.
                _TextChangedFlag.Value = false;
            }
        }

        private void txtCommitteeNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FieldSearchName = "txtCommitteeNum";
                SearchEmp(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtCommitteeName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FieldSearchName = "txtCommitteeName";
                SearchEmp(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAdminBoardNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FieldSearchName = "txtAdminBoardNum";
                SearchEmp(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAdminBoardName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FieldSearchName = "txtAdminBoardName";
                SearchEmp(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void btnPrintFamClearance_Click(object sender, RoutedEventArgs e)
        {
            PrintFamClearanceReport();
        }

        #endregion

        #region - - - - - - - - METHODS - - - - -

        private void PrintFamClearanceReport()
        {
            try
            {

                HtmlDocument doc = HtmlPage.Document;
                HtmlElement body = doc.Body;
                // The tick count makes each report URL distinct from the previous one.
                var resultString = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                resultString.AppendFormat("{0}={1}&", "RepScreen", "FamClearanceRep");
                resultString.AppendFormat("{0}={1}&", "Fam_Ref_Id", _FamRefId);
                // With no branch selected, 0 is sent as Brnch_Id.
                resultString.AppendFormat("{0}={1}&", "Brnch_Id", ToolsShare.Nvl(cmbBranch.SelectedValue, 0m));
             
                resultString.AppendFormat("{0}={1}&", "IsToExcel", 0);



                // Drops the trailing '&' left by the last AppendFormat, e.g. "...IsToExcel=0&"
                // becomes "...IsToExcel=0".
                resultString.Remove(resultString.Length - 1, 1);

                // The parameters travel in the action URL's query string; the form itself has no
                // fields and exists so the browser can POST to a new window.
                HtmlElement form = doc.CreateElement("form");
                form.SetAttribute("action", resultString.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                body.AppendChild(form);
                resultString.Clear();
                form.Invoke("submit");
                // The form is detached again right after submit, so repeated prints do not pile up
                // forms in the page body.
                form.Parent.RemoveChild(form);
                
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The busy indicator is turned off whether the submit succeeded or threw.
                MybusyIndicator.IsBusy = false;
            }
        }


        private string NumFormat3(Double vNum)
        {
            // The value is rounded to three decimals first, e.g. 2.5 stays 2.5 and 1.23456 becomes
            // 1.235.
            string vS = Math.Round(ToolsShare.Nvl(vNum, 0m), 3).ToString();
            string[] vDecsL = vS.Split('.');
            // Only a '.' separator is recognised: "2.5" splits into "2" and "5" and is padded to
            // "2.500", while a whole number such as "7" has no dot and is returned unchanged.
            if (vDecsL.Count() == 2)
                if (vDecsL[1].Length < 3)
                {
                    vS = vDecsL[0] + "." + vDecsL[1].PadRight(3, '0');
                }
            return vS;

        }

        #endregion

        #region - - - - - Buttons - - - - - -

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            SetButtons("EDIT");
        }


        private async void btnGetIncomesExpenss_Click(object sender, RoutedEventArgs e)
        {
            SetDetailsTemps();
            List<ArgFamilyAll> ListTabs = new List<ArgFamilyAll> { FamilyVsDetailEntity };
        }

        #endregion

 




        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            // Images are loaded before the print call so the report can use them.
            LoadAllImageForPrint();
            _Print = 2;
            // The checkbox state becomes 1 when checked and 0 when unchecked or null, and is
            // passed to PrintReport.
            PrintReport(ToolsShare.NvlBoolToInt(chkPrint2.IsChecked, 0));

        }

        private void chkPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            // The label switches back to the plain print caption when documents are not included.
            lblPrint2.Text = "طباعة";
            // Focus returns to the print button so the user can print straight after toggling.
            btnPrint2.Focus();
        }

        private void chkPrint2_Checked(object sender, RoutedEventArgs e)
        {
            lblPrint2.Text = "طباعة مع وثائق";
            btnPrint2.Focus();
        }


    }
}
