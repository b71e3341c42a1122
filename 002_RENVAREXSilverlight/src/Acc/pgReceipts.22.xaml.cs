using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;








using System.Linq;


using SilverFlow.Controls;

using System.Resources;




using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;


using RenvarexModels = System.Collections.Generic;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        private void sp1txtCostCenter2Num_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs the lookup only when the text was edited since the last lookup, then clears the
            // flag so leaving the box again does not repeat it.
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter2Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter2NameSearch_Click(object sender, RoutedEventArgs e)
        {
            // The search button always runs the lookup, whether or not the text changed.
            SearchCostCenter(true, "NAME", "sp1txt2");
        }






        private void sp1txtCostCenter3Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt3");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter3Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt3");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter3NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt3");
        }


        private void sp1txtCostCenter4Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt4");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter4Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt4");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter4NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt4");
        }



        private void sp1txtCostCenter5Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt5");
                _TextChangedFlag.Value = false;
            }
        }


        private void sp1txtCostCenter5Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt5");
                _TextChangedFlag.Value = false;
            }
        }


        private void sp1btnCostCenter5NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt5");
        }



        // Panel 2
        private void sp2txtCostCenter2Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp2txt2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2txtCostCenter2Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp2txt2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2btnCostCenter2NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp2txt2");
        }





        private void sp2txtCostCenter3Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp2txt3");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2txtCostCenter3Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp2txt3");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2btnCostCenter3NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp2txt3");
        }


        private void sp2txtCostCenter4Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp2txt4");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2txtCostCenter4Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp2txt4");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2btnCostCenter4NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp2txt4");
        }



        private void sp2txtCostCenter5Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp2txt5");
                _TextChangedFlag.Value = false;
            }
        }


        private void sp2txtCostCenter5Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp2txt5");
                _TextChangedFlag.Value = false;
            }
        }


        private void sp2btnCostCenter5NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp2txt5");
        }







        // ********************** LanguageTranslation **********************

        private void LanguageTranslation()
        {


            // In Panel1  *****************************************
            sp1lblCostCenter2Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            sp1lblCostCenter2Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 name" });

            sp1lblCostCenter3Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            sp1lblCostCenter3Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 name" });

            sp1lblCostCenter4Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center 4" });
            sp1lblCostCenter4Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 name" });

            sp1lblCostCenter5Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            sp1lblCostCenter5Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 name" });



            //********************** dataGrid  **************************

            // dg1
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center4 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });



            //*****************************************

            // In Panel2  
            sp2lblCostCenter2Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            sp2lblCostCenter2Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 name" });

            sp2lblCostCenter3Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            sp2lblCostCenter3Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 name" });

            sp2lblCostCenter4Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center 4" });
            sp2lblCostCenter4Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 name" });

            sp2lblCostCenter5Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            sp2lblCostCenter5Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 name" });




            //********************** dataGrid **************************

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center4 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });


        }

        #region dg1,dg2 Buttons

        private void dg1btnAccFamPaymentsDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Runs only when buttons are enabled and a row is selected; Nvl returns -1 for no
            // selection, so the check fails.
            if (_EnableBtnFields && (Tools.Nvl(dg1.SelectedIndex, 0) >= 0))
            {
                // The id and row index are saved before the pop-up opens because the close handler
                // reads them back to find and check the row.
                _sp1VchrdId = Tools.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);
                sp1txtRowIndex.Text = Tools.Nvl(dg1.SelectedIndex, "");
            
                
                OpenAccFamPayments("dg1", 
                    Tools.Nvl(_sp1VchrdId, 0m), 
                    Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0d), 
                    Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Donor_Id, 0m), 
                    Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Emp_Id_Donors, 0m));                
            
            }
        
        }


        private async void dg1btnInvOutInwardDGRow_Click(object sender, RoutedEventArgs e)
        {
            // ***** Start Validation For Main Form *********

            if (_EnableBtnFields && (Tools.Nvl(dg1.SelectedIndex, 0) >= 0))
            {
                _sp1VchrdId = Tools.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);
                sp1txtRowIndex.Text = Tools.Nvl(dg1.SelectedIndex, "");

                #region Get InvId From VchrdId And open Invs Form
                await GetInvIdFromVchrdIdReceiptAsync(_sp1VchrdId, "sp1");
                #endregion
            }
        }

// ******************** dg2 Btns ********************
        private void dg2btnAccFamPaymentsDGRow_Click(object sender, RoutedEventArgs e)
        {
             if (_EnableBtnFields && (Tools.Nvl(dg2.SelectedIndex, 0) >= 0))
            {
                _sp2VchrdId = Tools.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0m);
                sp2txtRowIndex.Text = Tools.Nvl(dg2.SelectedIndex, "");
            
                
                OpenAccFamPayments("dg2", 
                    Tools.Nvl(_sp2VchrdId, 0m), 
                    Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0d), 
                    Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Donor_Id, 0m), 
                    Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Emp_Id_Donors, 0m));                
            
            }
        
        }

        private async void dg2btnInvOutInwardDGRow_Click(object sender, RoutedEventArgs e)
        {
            // ***** Start Validation For Main Form *********

            if (_EnableBtnFields && (Tools.Nvl(dg2.SelectedIndex, 0) >= 0))
            {
                _sp2VchrdId = Tools.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0m);
                sp2txtRowIndex.Text = Tools.Nvl(dg2.SelectedIndex, "");

                #region Get InvId From VchrdId And open Invs Form
                await GetInvIdFromVchrdIdReceiptAsync(_sp2VchrdId, "sp2");
                #endregion
            }
        }


        #endregion

        #region pgAccAccountFamPayment

        /// <summary>
        /// Hosts the family payments page in a floating window; type ("dg1" or "dg2") comes back as
        /// UserState so the close handler knows which grid to update.
        /// </summary>
        void OpenAccFamPayments(string type, decimal vchrdId, double amount, decimal donorId, decimal empId)
        {
            FloatingWindow1 newWindow = new FloatingWindow1();

            pgAccFamPayments ChildWindow = new pgAccFamPayments(vchrdId,donorId,empId,amount);
            // The page's Closed event drives the update above, and the host window's Closed
            // forwards to the page so closing the frame also closes the page.
            ChildWindow.Closed += new EventHandler(pgAccFamPayments_SubmitClicked);
            newWindow.Closed += new EventHandler(ChildWindow.Event_Closed);            
            newWindow.rootGrid.Children.Add(ChildWindow);
            
            newWindow.Height = 400;
            newWindow.Width = 650;

            ChildWindow.UserState = type;            
            ChildWindow.FloatingWindowHosted = newWindow;
            ChildWindow.FloatingWinHst = FloatingWinHst;
            


            FloatingWinHst.Add(newWindow);
            newWindow.Show();
        }


        /// <summary>
        /// Runs when the family payments pop-up closes; the row to update is found again from
        /// sp1txtRowIndex/sp2txtRowIndex, so those text boxes must still hold the index that was
        /// set when the pop-up was opened.
        /// </summary>
        async void pgAccFamPayments_SubmitClicked(object sender, EventArgs e)
        {           
            // The sender is always the pgAccFamPayments page created in OpenAccFamPayments, since
            // only that method hooks this handler.
            pgAccFamPayments ownerPg = (pgAccFamPayments)sender;
            
            // The wait message and earlier errors are cleared and okSave is reset to true before
            // any check, so a later failed check is the only thing that can set okSave to false.
            HideWaitingMsg();

            ErrorClear();
            okSave = true;

            // A result other than OK leaves the row unchanged and leaves okSave true.
            if(ownerPg.ResultMode == FSDialogResult.OK)
            {   
            if (ownerPg.UserState == "dg1")
            {
                // If the row at the saved index no longer has the voucher detail id the pop-up was
                // opened for (for example after rows were added, removed or re-sorted), the result
                // is dropped so it cannot land on the wrong row.
                if(ToolsShare.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Id, 0)   
                    != ToolsShare.Nvl(ownerPg.VchrdIdPassed,0))
                 {
                   return;
                 }


                // Donor, employee and the family payment list from the pop-up replace the row's
                // values, and IsEdit marks the row for saving.
                _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Donor_Id = Tools.Nvl(ownerPg.Donor_Id, 0);
                _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Emp_Id_Donors = Tools.Nvl(ownerPg.Emp_Id, 0);
                _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vouchers_Account_Fam_Payments_Lst = ownerPg.obsVouchers_Account_Fam_Payments;


                _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].IsEdit = true;



                // *********** Start validation ************
                dg1txtDonorNum.ErrorText = "";
                dg1txtDonorNum.ErrorStatus = ErrStates.NoErrors;
                dg1txtValidDonor.ErrorText = "";
                dg1txtValidDonor.ErrorStatus = ErrStates.NoErrors;

                dg1txtTotalAfterInsertFamPayment.ErrorText = "";
                dg1txtTotalAfterInsertFamPayment.ErrorStatus = ErrStates.NoErrors;



                 //******************* Start Calculate Validate Total After Insert Fams Payments ***********   

                string vchSaveMode = "";
                // Fills vchSaveMode from the header control; the total recomputed below depends on
                // this mode together with the form name.
                ucHeader_OpenView_EntityRef(ref HUCHIslamic, ref vchSaveMode);

                // Awaits the server total after the family payments are inserted, and stores it as
                // text because the donor checks below read it back from this text box; a null
                // result becomes 0.
                dg1txtCreditAfterInsertFamPayments.Text = Tools.Nvl(await GetTotalAfterInsertVouchersCheques(
                    Tools.Nvl(_sp1VchrdId, 0), 
                    Tools.Nvl(NameOfForm.Text, ""),
                    Tools.Nvl(vchSaveMode, "") ),0).ToString() ;
                 //******************* End Calculate Validate Total After Insert Fams Payments ***********   




                var valDonorId = Vch.Acc.clsVouchers.vld_DonorIdIsValid(
                    Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Id, 0), 
                    Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Donor_Id, 0), 
                    Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Emp_Id_Donors, 0),
                    Tools.Nvl(dg1txtDonorNum.Text, 0), 
                    Tools.Nvl(dg1lblANameDonor.Content, ""),
                    Tools.Nvl(dg1lblENameDonor.Content, ""),
                    txtVchrTotDebit.Value,
                    Tools.Nvl(dg1txtCreditAfterInsertFamPayments.Text, 0) ,
                    Tools.Nvl(dg1txtDebitBefNotesAndDonor.Text, 0)); 
                
                dg1txtDonorNum.ErrorText = valDonorId;

                // When the first check fails, the row-level checks in the else branch are skipped,
                // so at most one of the two donor error fields is set.
                if(!string.IsNullOrEmpty(valDonorId))
                {
                    dg1txtDonorNum.ErrorStatus = ErrStates.Errors;
                    okSave = false;
                } else
                {
                    // When ckbCheckVal is ticked, a row whose credit is zero or negative fails
                    // with MustBePrecededByAnyNote; this check does not stop the second donor
                    // check from also running.
                    if ((ckbCheckVal.Value) && ToolsShare.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0) <= 0)      
                    {
                        dg1txtValidDonor.ErrorText = TransStruct.SelectTrans(TransStruct.MustBePrecededByAnyNote);
                        dg1txtValidDonor.ErrorStatus = ErrStates.Errors;
                        okSave = false;
                    }

                    // The same validator is called again with the row's own credit in place of the
                    // voucher total debit, so one row is checked against its own amount.
                    valDonorId = Vch.Acc.clsVouchers.vld_DonorIdIsValid(Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Id, 0), 
                        Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Donor_Id, 0), 
                        Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Emp_Id_Donors, 0),
                        Tools.Nvl(dg1txtDonorNum.Text, 0), 
                        Tools.Nvl(dg1lblANameDonor.Content, ""),
                        Tools.Nvl(dg1lblENameDonor.Content, ""),
                        Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0),
                        Tools.Nvl(dg1txtCreditAfterInsertFamPayments.Text, 0) ,
                        Tools.Nvl(dg1txtDebitBefNotesAndDonor.Text, 0) ); 


                    dg1txtValidDonor.ErrorText = valDonorId;

                    if(!string.IsNullOrEmpty(valDonorId))
                    {
                        dg1txtValidDonor.ErrorStatus = ErrStates.Errors;
                        okSave = false;
                    }
                }
                // *********** End validation ************ 


            }
        
            // Same steps as the dg1 branch, applied to the second panel's rows, header and
            // controls.
            if (ownerPg.UserState == "dg2")
            {
                // Drops the result when the row at sp2txtRowIndex now has a different voucher
                // detail id from the one passed to the pop-up.
                if(ToolsShare.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Id, 0)   
                    != ToolsShare.Nvl(ownerPg.VchrdIdPassed,0))
                 {
                   return;
                 }


                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Donor_Id = Tools.Nvl(ownerPg.Donor_Id, 0);
                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Emp_Id_Donors = Tools.Nvl(ownerPg.Emp_Id, 0);
                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vouchers_Account_Fam_Payments_Lst = ownerPg.obsVouchers_Account_Fam_Payments;


                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].IsEdit = true;



                // *********** Start validation ************
                dg2txtDonorNum.ErrorText = "";
                dg2txtDonorNum.ErrorStatus = ErrStates.NoErrors;
                dg2txtValidDonor.ErrorText = "";
                dg2txtValidDonor.ErrorStatus = ErrStates.NoErrors;

                dg2txtTotalAfterInsertFamPayment.ErrorText = "";
                dg2txtTotalAfterInsertFamPayment.ErrorStatus = ErrStates.NoErrors;



                
                 //******************* Start Calculate Validate Total After Insert Fams Payments ***********   

                string vchSaveMode = "";
                // Uses the second header control and NameOfForm2 so the total is worked out for
                // the second panel's voucher.
                ucHeader2_OpenView_EntityRef(ref HUCHIslamic2, ref vchSaveMode);

                dg2txtCreditAfterInsertFamPayments.Text = Tools.Nvl(await GetTotalAfterInsertVouchersCheques(
                    Tools.Nvl(_sp2VchrdId, 0), 
                    Tools.Nvl(NameOfForm2.Text, ""),
                    Tools.Nvl(vchSaveMode, "") ),0).ToString() ;
                 //******************* End Calculate Validate Total After Insert Fams Payments ***********   




                var valDonorId = Vch.Acc.clsVouchers.vld_DonorIdIsValid(Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Id, 0), 
                        Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Donor_Id, 0), 
                        Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Emp_Id_Donors, 0),
                        Tools.Nvl(dg2txtDonorNum.Text, 0), 
                        Tools.Nvl(dg2lblANameDonor.Content, ""),
                        Tools.Nvl(dg2lblENameDonor.Content, ""), txt2VchrTotDebit.Value,
                        Tools.Nvl(dg2txtCreditAfterInsertFamPayments.Text, 0),
                        Tools.Nvl(dg2txtDebitBefNotesAndDonor.Text, 0));



                dg2txtDonorNum.ErrorText = valDonorId;

                if(!string.IsNullOrEmpty(valDonorId))
                {
                    dg2txtDonorNum.ErrorStatus = ErrStates.Errors;
                    okSave = false;
                } else
                {
                    // Same rule as dg1: with ckb2CheckVal ticked, a row credit of zero or less is
                    // an error.
                    if ((ckb2CheckVal.Value) && ( ToolsShare.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0) <= 0))   
                    {
                        dg2txtValidDonor.ErrorText = TransStruct.SelectTrans(TransStruct.MustBePrecededByAnyNote);
                        dg2txtValidDonor.ErrorStatus = ErrStates.Errors;
                        okSave = false;
                    }

                    valDonorId = Vch.Acc.clsVouchers.vld_DonorIdIsValid(Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Id, 0), 
                        Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Donor_Id, 0), 
                        Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Emp_Id_Donors, 0),
                        Tools.Nvl(dg2txtDonorNum.Text, 0), 
                        Tools.Nvl(dg2lblANameDonor.Content, ""),
                        Tools.Nvl(dg2lblENameDonor.Content, ""), Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0),
                        Tools.Nvl(dg2txtCreditAfterInsertFamPayments.Text, 0), Tools.Nvl(dg2txtDebitBefNotesAndDonor.Text, 0));
                        
                    dg2txtValidDonor.ErrorText = valDonorId;

                    if(!string.IsNullOrEmpty(valDonorId))
                    {
                        dg2txtValidDonor.ErrorStatus = ErrStates.Errors;
                        okSave = false;
                    }
                }
                // *********** End validation ************ 


            }
        }   
        
        }

        #endregion

        #region pgAccEmpPercentDonor

        /// <summary>
        /// Hosts the percent split page; the credit amount passed in comes back as ownerPg.Amount.
        /// </summary>
        void OpenEmpPercentDonor(string type, double amount)
        {
            FloatingWindow1 newWindow = new FloatingWindow1();

            pgEmpPercentDonor ChildWindow = new pgEmpPercentDonor(amount);
            ChildWindow.Closed += new EventHandler(pgEmpPercentDonor_SubmitClicked);
            newWindow.Closed += new EventHandler(ChildWindow.Event_Closed);            
            newWindow.rootGrid.Children.Add(ChildWindow);                        
            
            newWindow.Height = 250;
            newWindow.Width = 480;


            ChildWindow.UserState = type;            
            ChildWindow.FloatingWindowHosted = newWindow;
            ChildWindow.FloatingWinHst = FloatingWinHst;
            
            

            FloatingWinHst.Add(newWindow);
            newWindow.Show();
        }

        /// <summary>
        /// Runs when the employee/donor percent pop-up closes; it rebuilds the row's percent split
        /// from the grid rows of the pop-up and validates the sums.
        /// </summary>
        async void pgEmpPercentDonor_SubmitClicked(object sender, EventArgs e)
        {           
            pgEmpPercentDonor ownerPg = (pgEmpPercentDonor)sender;
            
            HideWaitingMsg();

            ErrorClear();
            okSave = true;

            if(ownerPg.ResultMode == FSDialogResult.OK) 
            { 

            // Starts at zero and adds the EmpValue of each matching grid row; for example, values
            // 40, 35 and 25 give 100, which is the total that SumPercentIsFroatingValid compares
            // with 100.
            double _Sum_Of_EmpPercent = 0;
            IList<PercentEmployee> _PercentEmployee_Temp = new List<PercentEmployee>();   
            
            // Amount
            double _AmountCredit = ToolsShare.Nvl(ownerPg.Amount, 0);


            if (ownerPg.UserState == "dg1")
            {
                // The row is set to "VchrS1" before the id check, so a dropped result still leaves
                // this mark on the row; it is cleared further down only when the pop-up checkbox
                // is ticked.
                _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].VchrdTmp_Temp_Store1 = "VchrS1";
                     
                // Drops the result when the row at the saved index no longer holds the voucher
                // detail id the pop-up used.
                if(ToolsShare.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Id, 0)   
                    != ToolsShare.Nvl(ownerPg.PE_UsedId,0)) 
                {
                   return;
                }

           
                    // Only grid rows whose VchrdId matches this row are copied, so rows from other
                    // voucher details in dgData are left out; AmountCredit for each copy takes its
                    // EmpValue.
                    if(ownerPg.dgData != null)
                    {
                        foreach(PercentEmployee item in ownerPg.dgData)
                        {
                            if(ToolsShare.Nvl(item.VchrdId,0) == ToolsShare.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Id, 0) )
                            {
                                  _Sum_Of_EmpPercent = _Sum_Of_EmpPercent + ToolsShare.Nvl(item.EmpValue,0);

                                    _PercentEmployee_Temp.Add(new PercentEmployee(0)
                                    {
                                                    DonorName = item.DonorName,
                                                    Donor_Id  = item.Donor_Id,

                                                    EmpName = item.EmpName,
                                                    Emp_Id = item.Emp_Id,
                                                    EmpPercent = item.EmpPercent,

                                                    AmountCredit = ToolsShare.Nvl(item.EmpValue,0),
                                                    ExpenseAccountId = item.ExpenseAccountId,

                                                    CostCenter1 = item.CostCenter1_Id,
                                                    CostCenter2 = item.CostCenter2_Id,
                                                    CostCenter3 = item.CostCenter3_Id,
                                                    CostCenter4 = item.CostCenter4_Id,
                                                    CostCenter5 = item.CostCenter5_Id,

                                                    ExpenseAccountDesc = item.ExpenseAccountDesc      
                                    
                                    });
                            }
                        }
                    }


                    // Sum_Of_EmpPercent is set here and assigned again with the same value a few
                    // lines below.
                    _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Sum_Of_EmpPercent = _Sum_Of_EmpPercent;

                    _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].IsEdit = true;

                    // The employee and donor counts are stored before the checks because
                    // IfEqualPercentAndCountEmpDonor reads them back from the row.
                    _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].NumberEm = ownerPg.EMpCount;
                    _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].DonorCount = ownerPg.DOnCount;

                    _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Sum_Of_EmpPercent = _Sum_Of_EmpPercent;
                    _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Sum_Of_EmpPercent = _Sum_Of_EmpPercent;


                    // Check CheckCheckBox
                    if (ToolsShare.Nvl(ownerPg.ckbEmpPercentDonor, false))
                    {
                        _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].PercentEmployee_Lst_Temp = _PercentEmployee_Temp;
                        _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].VchrdTmp_Temp_Store1 = "";
                        
                            
                    } else
                    {
                        _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].PercentEmployee_Lst_Temp = new List<PercentEmployee>();
                        _obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].VchrdTmp_Temp_Store1 = "VchrS1";
                    }
                                                        
                     // Check Sum Of Percent in _PercentEmployee_Temp, and _AmountCredit is Error or Not 
                     if (!Vch.Acc.clsVouchers.Val_AmountCreditIsValid(_PercentEmployee_Temp, _AmountCredit))
                     {
                        return;
                     }

                     
                     // Check Sum Of Percent in _PercentEmployee_Temp, And EmpDonorCount In _PercentEmployee_Temp
                        bool _IfValid = RENVAREX.Acc.ClassLib.Vouchers.IfEqualPercentAndCountEmpDonor(_PercentEmployee_Temp, Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].NumberEm, 0), 
                            Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].DonorCount, 0));
                       
                        // Check EmpPercent In _PercentEmployee_Temp is equal 100 or not if Sum not equal us 100
                        bool _IfValidEmpPercent = RENVAREX.Acc.ClassLib.Vouchers.IfEqualPercentAndCountEmpDonorForEmp(_PercentEmployee_Temp);


                        // When both percent sums are valid, the checkbox stays ticked; if only the
                        // count check fails and counts are not both zero, _Sum_Of_EmpPercent is
                        // reset to 0 and ckbDgRow_Click runs with null arguments.
                        if (RENVAREX.Acc.ClassLib.Vouchers.SumPercentIsFroatingValid(Tools.Nvl(_Sum_Of_EmpPercent, 0), 100) &&
                            RENVAREX.Acc.ClassLib.Vouchers.SumPercentIsFroatingValidForEmp(_PercentEmployee_Temp))
                            {
                                if ((Tools.Nvl(ownerPg.EMpCount, 0) == 0 && Tools.Nvl(ownerPg.DOnCount, 0) == 0) || 
                                    _IfValid)
                                {
                                    // return ckb
                                    ownerPg.ckbEmpPercentDonor = true;

                                } else
                                {
                                    // Setting the sum to 0 here makes the final check below fail,
                                    // so the checkbox ends up unticked even though it is set to
                                    // true just after.
                                    _Sum_Of_EmpPercent = 0;                                    
                                    ckbDgRow_Click(null, null);
                                    ownerPg.ckbEmpPercentDonor = true;
                                }
                                

                            }


                            // When the per-employee percent check fails, ckbDgRow_Click is also
                            // called, and the checkbox is first set to true.
                            if (!_IfValidEmpPercent)
                            {                                
                                ckbDgRow_Click(null, null);
                                ownerPg.ckbEmpPercentDonor = true; 
                            }
                            

                            // This last check decides the checkbox: it is unticked when the total
                            // is not 100 or the per-employee check fails, overriding the true set
                            // above.
                            if (!RENVAREX.Acc.ClassLib.Vouchers.SumPercentIsFroatingValid(Tools.Nvl(_Sum_Of_EmpPercent, 0), 100) || !_IfValidEmpPercent)
                            { 
                                // uncheck ckb                        
                                ownerPg.ckbEmpPercentDonor = false;      

                            }
                }
            
            // Same steps as the dg1 branch, applied to the second panel's rows.
            if (ownerPg.UserState == "dg2")
            {
                _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].VchrdTmp_Temp_Store1 = "VchrS1";

                     
                    if(ToolsShare.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Id, 0)   
                        != ToolsShare.Nvl(ownerPg.PE_UsedId,0)) 
                    {
                       return;
                    }
                    
                    // Only grid rows whose VchrdId matches this row's voucher detail id are added
                    // to the split and its total.
                    if(ownerPg.dgData != null)
                    {
                        foreach(PercentEmployee item in ownerPg.dgData)
                        {
                            if(ToolsShare.Nvl(item.VchrdId,0) == ToolsShare.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Id, 0) )
                            {
                                  _Sum_Of_EmpPercent = _Sum_Of_EmpPercent + ToolsShare.Nvl(item.EmpValue,0);

                                    _PercentEmployee_Temp.Add(new PercentEmployee(0)
                                    {
                                                    DonorName = item.DonorName,
                                                    Donor_Id  = item.Donor_Id,

                                                    EmpName = item.EmpName,
                                                    Emp_Id = item.Emp_Id,
                                                    EmpPercent = item.EmpPercent,

                                                    AmountCredit = ToolsShare.Nvl(item.EmpValue,0),
                                                    ExpenseAccountId = item.ExpenseAccountId,

                                                    CostCenter1 = item.CostCenter1_Id,
                                                    CostCenter2 = item.CostCenter2_Id,
                                                    CostCenter3 = item.CostCenter3_Id,
                                                    CostCenter4 = item.CostCenter4_Id,
                                                    CostCenter5 = item.CostCenter5_Id,

                                                    ExpenseAccountDesc = item.ExpenseAccountDesc            
                                    
                                    });
                            }
                        }
                    }

                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Sum_Of_EmpPercent = _Sum_Of_EmpPercent;
                    

                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].IsEdit = true;

                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].NumberEm = ownerPg.EMpCount;
                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].DonorCount = ownerPg.DOnCount;

                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Sum_Of_EmpPercent = _Sum_Of_EmpPercent;
                    _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Sum_Of_EmpPercent = _Sum_Of_EmpPercent;


                    // Check CheckCheckBox
                    if (ToolsShare.Nvl(ownerPg.ckbEmpPercentDonor, false))
                    {
                        _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].PercentEmployee_Lst_Temp = _PercentEmployee_Temp;
                        _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].VchrdTmp_Temp_Store1 = "";
                        
                        
                    } else
                    {
                        _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].PercentEmployee_Lst_Temp = new List<PercentEmployee>();
                        _obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].VchrdTmp_Temp_Store1 = "VchrS1";
                    }


                     
                     // Check Sum Of Percent in _PercentEmployee_Temp, and _AmountCredit is Error or Not 
                     if (!Vch.Acc.clsVouchers.Val_AmountCreditIsValid(_PercentEmployee_Temp, _AmountCredit))
                     {
                        return;
                     }

                     
                     // Check Sum Of Percent in _PercentEmployee_Temp, And EmpDonorCount In _PercentEmployee_Temp
                        bool _IfValid = RENVAREX.Acc.ClassLib.Vouchers.IfEqualPercentAndCountEmpDonor(_PercentEmployee_Temp, Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].NumberEm, 0), 
                            Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].DonorCount, 0));
                       
                        // Check EmpPercent In _PercentEmployee_Temp is equal 100 or not if Sum not equal us 100
                        bool _IfValidEmpPercent = RENVAREX.Acc.ClassLib.Vouchers.IfEqualPercentAndCountEmpDonorForEmp(_PercentEmployee_Temp);

                        // SumPercent Is Valid
                        if (RENVAREX.Acc.ClassLib.Vouchers.SumPercentIsFroatingValid(Tools.Nvl(_Sum_Of_EmpPercent, 0), 100) && 
                            RENVAREX.Acc.ClassLib.Vouchers.SumPercentIsFroatingValidForEmp(_PercentEmployee_Temp))
                            {
                                if ((Tools.Nvl(ownerPg.EMpCount, 0) == 0 && Tools.Nvl(ownerPg.DOnCount, 0) == 0)  || 
                                    _IfValid )
                                {
                                    // return ckb
                                    ownerPg.ckbEmpPercentDonor = true;

                                } else
                                {
                                    // A zero sum makes the final check below untick the checkbox.
                                    _Sum_Of_EmpPercent = 0;
                                    ckbDgRow_Click(null, null);

                                    ownerPg.ckbEmpPercentDonor = true;
                                }

                            }


                            if (!_IfValidEmpPercent)
                            {                                
                                ckbDgRow_Click(null, null);
                                ownerPg.ckbEmpPercentDonor = true;                                
                            }


                            if (!RENVAREX.Acc.ClassLib.Vouchers.SumPercentIsFroatingValid(Tools.Nvl(_Sum_Of_EmpPercent, 0), 100) || !_IfValidEmpPercent )
                                { 
                                    // uncheck ckb                        
                                    ownerPg.ckbEmpPercentDonor = false;        

                                }
                }
        }
        }

        /// <summary>
        /// The split pop-up opens only when ckbMultiple is ticked; otherwise a message is shown and
        /// no row state changes.
        /// </summary>
        void dg1btnEmpPercentDonorDGRow_Click(object sender, RoutedEventArgs e)
        {
            if(_EnableBtnFields)
            {
                if (Tools.Nvl(ckbMultiple.IsChecked, false))
                {
                    // When nothing is selected, Nvl leaves SelectedIndex at -1 and no pop-up
                    // opens.
                    if (Tools.Nvl(dg1.SelectedIndex, 0) >= 0)
                    {
                        _sp1VchrdId = Tools.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);
                        sp1txtRowIndex.Text = Tools.Nvl(dg1.SelectedIndex, "");

                        OpenEmpPercentDonor("dg1", Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0d));
                    
                    }
                }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.MultipleMustSelected);
                }
            }
        }

        void dg2btnEmpPercentDonorDGRow_Click(object sender, RoutedEventArgs e)
        {
             if(_EnableBtnFields)
            {
                if (Tools.Nvl(ckbMultiple.IsChecked, false))
                    {
                        if (Tools.Nvl(dg2.SelectedIndex, 0) >= 0)
                        {
                            _sp2VchrdId = Tools.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0m);
                            sp2txtRowIndex.Text = Tools.Nvl(dg2.SelectedIndex, "");

                            OpenEmpPercentDonor("dg2", Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0d));
                    
                        }
                    }
                    else
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.MultipleMustSelected);
                    }
            }
        }


        #endregion


        #region Open Acc And Inv Forms


        /// <summary>
        /// Returns true only when the loaded rows are non-empty and every non-null row's credit
        /// equals its monthly payment amount; the first mismatch returns false.
        /// </summary>
        async System.Threading.Tasks.Task<bool> IsVchrdEqualMnthPay()
        {
            bool IfReturn = false;

            decimal vchrdId = _sp1VchrdId;
            // Tab index 1 is the second panel, so its saved voucher detail id is used; any other
            // tab uses the first panel's id.
            if (TabCntrl.SelectedIndex == 1)
            {
                vchrdId = _sp2VchrdId;
            }

            Dictionary<string, string> RenvarexDic = new Dictionary<string, string>();
            RenvarexDic.Add("Vchrd_Id", vchrdId.ToString());

            var obsVouchers_Account_Fam_Payment = await dbContext.LoadAsync(dbContext.Load_Vouchers_Account_Fam_PaymentsQuery(RenvarexDic));

            foreach (Vouchers_Account_Fam_Payment vchrfam in obsVouchers_Account_Fam_Payment)
            {

                if (vchrfam != null)
                {
                    if (ToolsShare.Nvl(vchrfam.Vchrd_Credit, 0) == ToolsShare.Nvl(vchrfam.PmntMnth_Amount,0))
                    {
                        IfReturn = true;                        
                    }

                    if (ToolsShare.Nvl(vchrfam.Vchrd_Credit, 0) != ToolsShare.Nvl(vchrfam.PmntMnth_Amount, 0))
                    {
                        IfReturn = false;
                        break;
                    }
                }
            }
                

            return IfReturn;
        }



        /// <summary>
        /// Copies default bill and branch values from _DicV into both panels, except on a Receipt
        /// screen opened from another screen (flag 1), where the values passed by that screen are
        /// kept.
        /// </summary>
        private void FillBillDefaultValue()
        {
           if ((_VchrTypeWindowScreen == "Receipt")  && 
               (Tools.Nvl(_OpenNewFromOtherScreenFlag,0) == 1))
           {
             
           
            } else
            {
              if( _DicV != null && _DicV.Count > 0)
                  {
                      if(_DicV.ContainsKey("BlId"))
                      {
                          _sp1BlId = Tools.Nvl(_DicV["BlId"], 0m);
                          _sp2BlId = Tools.Nvl(_DicV["BlId"], 0m);
                      }
                      if(_DicV.ContainsKey("BlNum"))
                      {
                          sp1txtBlNum.Text = Tools.Nvl(_DicV["BlNum"], "");
                          sp2txtBlNum.Text= Tools.Nvl(_DicV["BlNum"],""); 
                      }

                      // The branch default is applied only when the Get_User_Branch setting is 1;
                      // this indexer has no key check, so the setting must exist in
                      // SpecialSetting.
                      if(  RENVAREXCommonDic.SpecialSetting["Get_User_Branch"] == 1 )
                       {
                          if(_DicV.ContainsKey("BrnchId"))
                          {
                              cmbBrnchId.SelectedValue = Tools.Nvl(_DicV["BrnchId"], 0m);
                          }
                       }
                  }
            }
        }
        
        /// <summary>
        /// Looks up the invoice linked to a voucher detail and opens it in a pop-up; the type
        /// argument is not read inside the method.
        /// </summary>
        async System.Threading.Tasks.Task GetInvIdFromVchrdIdReceiptAsync(decimal vchrdId, string type)
        {
            Dictionary<string, string> RenvarexDic = new Dictionary<string, string>();
            RenvarexDic.Add("FillType", "GetInvIdFromVchrdIdReceiptAsync");

            RenvarexDic.Add("Vchrd_Id", vchrdId.ToString());
            RenvarexDic.Add("BrnchId", Tools.Nvl(ccBrnchId,"0"));



            IEnumerable<RENVAREX.Entities.OtherEntities.GetReceiptTypeInvOutInward> obsGetReceiptTypeInvOutInward = await dbContext.LoadAsync(dbContext.Load_GetInvIdFromVchrIdReceipt(RenvarexDic));

            RENVAREX.Entities.OtherEntities.GetReceiptTypeInvOutInward result;
            decimal InvId = 0;

            if (obsGetReceiptTypeInvOutInward != null)
            {
                
                   // SingleOrDefault throws if the lookup returns more than one row, so at most
                   // one invoice record is expected per voucher detail in a branch.
                   result = obsGetReceiptTypeInvOutInward.SingleOrDefault();              

                   if(result != null)
                   {
                       // A VchrdId of zero or less means no linked record, and the no-record
                       // message is shown instead.
                       if (Tools.Nvl(result.VchrdId, 0) > 0)
                       {

                           // InvwId is used by default, and a positive InvowId takes its place.
                           InvId = Tools.Nvl(result.InvwId, 0);
                           if (Tools.Nvl(result.InvowId, 0) > 0)
                           {
                               InvId = Tools.Nvl(result.InvowId, 0);
                           }

                       } else
                       {
                           RENVAREX.UI.Lng.Silver.MyMsgBox.MessageBoxPopUpMinWidth(
                               RENVAREXMessages.App_NoRecord, 
                               RENVAREXMessages.Att
                               ); 
                       }
                   }
              
            }


            // When InvId stays 0 (no result, no match or no id), no invoice window opens.
            if (InvId > 0)
            {

                #region open Invs Form

                Dictionary<string, object> RenvarexDic2 = new Dictionary<string, object>();
                RenvarexDic2.Add("Type", "Edit");
                RenvarexDic2.Add("UserState", "dg1"); // Not Use, to dont call btnEdit_Click(null, null) Function
                RenvarexDic2.Add("SearchTextBox", InvId);
                
                Dictionary<string, object> DicInvOption = new Dictionary<string, object>();
                DicInvOption.Add("RenvarexInvoices", RenvarexDic2);

                // The screen name comes from the main-screen settings and falls back to the value
                // from InvId_Screen_Lng when that entry is null.
                OpenpgInvoices("Popup", Tools.Nvl(RENVAREXCommonDic.MstScrn["sitebar8btnMnInvddlInv"], Vch.Acc.crId.InvId_Screen_Lng()), 2, InvId, DicInvOption, 0);
                #endregion
                
            }
        }

        /// <summary>
        /// Hosts pgInvoices in a 900x500 floating window; pgInv_SubmitClicked handles its close.
        /// </summary>
        void OpenpgInvoices(string type, string screenName, int voucherTypes, decimal invId, Dictionary<string, object> dicInvOption, int historyFlag)
        {
            FloatingWindow1 newWindow = new FloatingWindow1();

            RENVAREX.Silverlight.Inv.pgInvoices ChildWindow = new RENVAREX.Silverlight.Inv.pgInvoices(screenName, voucherTypes, invId, dicInvOption, historyFlag);
            ChildWindow.Closed += new EventHandler(pgInv_SubmitClicked);
            // Closing the host window forwards to the child page's Event_Closed.
            newWindow.Closed += new EventHandler(ChildWindow.Event_Closed);

            newWindow.Width = 900;
            newWindow.Height = 500;

            ChildWindow.UserState = type;
            ChildWindow.FloatingWindowHosted = newWindow;
            ChildWindow.FloatingWinHst = FloatingWinHst;

            FloatingWinHst.Add(newWindow);
            newWindow.Show();
        }
        

        #endregion
    }
}
