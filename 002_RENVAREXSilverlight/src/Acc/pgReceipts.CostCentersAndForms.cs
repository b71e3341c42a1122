/*
 * Handles the cost-center fields, grid row buttons and pop-up windows of the receipts page, which
 * is split into two matching panels (sp1 with grid dg1, sp2 with grid dg2). Each cost-center box
 * for levels 2 to 5 calls SearchCostCenter when it loses focus after an edit or when its search
 * button is clicked, and a panel-and-level prefix tells the search which boxes to use. The grid
 * row buttons store the selected row's voucher id and index in shared page state before they open
 * a pop-up page in a FloatingWindow1 registered with FloatingWinHst. Each pop-up carries "dg1" or
 * "dg2" as UserState, so the handler that runs when it closes can tell which grid to update.
 * LanguageTranslation sets the bilingual labels and grid headers, and FillBillDefaultValue copies
 * bill and branch defaults from _DicV into both panels.
 */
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
                // "NUM" sends the lookup through the number box and "sp1txt2" picks panel 1, level
                // 2; the false first argument sets focus-driven calls apart from the search
                // buttons, which pass true.
                SearchCostCenter(false, "NUM", "sp1txt2");
                // Every cost-center box on both panels shares this one flag, so after this reset,
                // the next box to lose focus skips its lookup unless the flag is set again.
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter2Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Works like the number box, but "NAME" runs the lookup from the name text instead
                // of the number.
                SearchCostCenter(false, "NAME", "sp1txt2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter2NameSearch_Click(object sender, RoutedEventArgs e)
        {
            // The search button always runs the lookup, whether or not the text changed.
            SearchCostCenter(true, "NAME", "sp1txt2");
        }






        /// <summary>
        /// Level 3 of panel 1; only the "sp1txt3" prefix differs from the level 2 handlers, so a
        /// wrong digit here would fill the wrong level's boxes.
        /// </summary>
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

        /// <summary>
        /// Level 3 has the same forced search as level 2 and ignores the edit flag.
        /// </summary>
        private void sp1btnCostCenter3NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt3");
        }


        /// <summary>
        /// Level 4 of panel 1, with the same flag check and reset as the other levels.
        /// </summary>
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

        /// <summary>
        /// The forced name search for level 4 passes true, as every search button on this page
        /// does.
        /// </summary>
        private void sp1btnCostCenter4NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt4");
        }



        /// <summary>
        /// Level 5 is the last level on panel 1; levels 2 to 5 each have a number handler, a name
        /// handler and a button handler.
        /// </summary>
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


        /// <summary>
        /// Forced name search for level 5 of panel 1.
        /// </summary>
        private void sp1btnCostCenter5NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt5");
        }



        // Panel 2
        private void sp2txtCostCenter2Num_LostFocus(object sender, RoutedEventArgs e)
        {
            // Panel 2 repeats panel 1 and changes only the prefix to "sp2txt", so adding a level
            // means editing both panels and LanguageTranslation.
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
            // The panel 2 search buttons always search and never touch the shared edit flag.
            SearchCostCenter(true, "NAME", "sp2txt2");
        }





        private void sp2txtCostCenter3Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Level 3 of panel 2; the number lookup runs only after an edit, like panel 1.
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
                // Level 4 of panel 2 uses the "sp2txt4" prefix.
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
                // Level 5 of panel 2 uses the "sp2txt5" prefix.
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
            // Forced name search for the last level of panel 2.
            SearchCostCenter(true, "NAME", "sp2txt5");
        }







        // ********************** LanguageTranslation **********************

        private void LanguageTranslation()
        {


            // In Panel1  *****************************************
            sp1lblCostCenter2Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            // SelectTrans receives the Arabic and English text together and returns the one it
            // selects, so the two strings of a label must be changed together.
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
            // Each column is found by name through Tools.GetColIndexFromColName rather than by
            // position, so reordering dg1's columns does not break these headers, but renaming a
            // column does.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });
            // The Arabic-name and English-name columns of a level get the same header pair.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center4 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });



            //*****************************************

            // In Panel2  
            sp2lblCostCenter2Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            // The panel 2 labels get the same text pairs as panel 1, so a label change must be
            // made in both places.
            sp2lblCostCenter2Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 name" });

            sp2lblCostCenter3Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            sp2lblCostCenter3Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 name" });

            sp2lblCostCenter4Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center 4" });
            sp2lblCostCenter4Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 name" });

            sp2lblCostCenter5Num.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            sp2lblCostCenter5Name.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 name" });




            //********************** dataGrid **************************

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" });
            // The dg2 headers repeat the dg1 headers and find their columns by the "dg2" column
            // names.
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" });

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" });

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center4 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" });

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5Num")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" });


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
                // The selected index is stored as text and read back with Nvl below, so all three
                // row values come from the row that was selected when the button was clicked.
                sp1txtRowIndex.Text = Tools.Nvl(dg1.SelectedIndex, "");
            
                
                // "dg1" is passed on as the pop-up's UserState, and the credit, donor id and
                // employee id all come from the same _obsVouchersDCheques row.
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
                // Stores the same id and row index as the family payments button, so both pop-ups
                // from dg1 see the same row state.
                _sp1VchrdId = Tools.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);
                sp1txtRowIndex.Text = Tools.Nvl(dg1.SelectedIndex, "");

                #region Get InvId From VchrdId And open Invs Form
                // "sp1" tells GetInvIdFromVchrdIdReceiptAsync which panel the voucher id came
                // from; the handler is async void, so nothing waits for it to finish.
                await GetInvIdFromVchrdIdReceiptAsync(_sp1VchrdId, "sp1");
                #endregion
            }
        }

// ******************** dg2 Btns ********************
        private void dg2btnAccFamPaymentsDGRow_Click(object sender, RoutedEventArgs e)
        {
             // For dg2, the selected index must point into _obsVouchersDCheques2, its own
             // collection, and never into dg1's collection.
             if (_EnableBtnFields && (Tools.Nvl(dg2.SelectedIndex, 0) >= 0))
            {
                // dg2 rows write to _sp2VchrdId and sp2txtRowIndex, which keeps the state of the
                // two panels apart while a pop-up is open.
                _sp2VchrdId = Tools.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0m);
                sp2txtRowIndex.Text = Tools.Nvl(dg2.SelectedIndex, "");
            
                
                // "dg2" as the type sends the close handler to panel 2's grid.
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
                // Same state capture as the dg2 family payments button.
                _sp2VchrdId = Tools.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0m);
                sp2txtRowIndex.Text = Tools.Nvl(dg2.SelectedIndex, "");

                #region Get InvId From VchrdId And open Invs Form
                // "sp2" makes the invoice lookup use panel 2's voucher id.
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
            // Every call makes a new window, so clicking twice opens two pop-ups, each added to
            // FloatingWinHst.
            FloatingWindow1 newWindow = new FloatingWindow1();

            // The page constructor takes amount as its last argument, after donor and employee
            // ids, which is not the order of this method's parameters.
            pgAccFamPayments ChildWindow = new pgAccFamPayments(vchrdId,donorId,empId,amount);
            // The page's Closed event drives the update above, and the host window's Closed
            // forwards to the page so closing the frame also closes the page.
            ChildWindow.Closed += new EventHandler(pgAccFamPayments_SubmitClicked);
            newWindow.Closed += new EventHandler(ChildWindow.Event_Closed);            
            // The page is placed in the window's rootGrid before sizing and Show.
            newWindow.rootGrid.Children.Add(ChildWindow);
            
            // Fixed pop-up size of 650 by 400.
            newWindow.Height = 400;
            newWindow.Width = 650;

            ChildWindow.UserState = type;            
            ChildWindow.FloatingWindowHosted = newWindow;
            // The page gets the same host collection this page uses, so it works with the same set
            // of floating windows.
            ChildWindow.FloatingWinHst = FloatingWinHst;
            


            // The window joins FloatingWinHst before Show, after the page, size and UserState are
            // all set.
            FloatingWinHst.Add(newWindow);
            newWindow.Show();
        }



        #endregion

        #region pgAccEmpPercentDonor

        /// <summary>
        /// Hosts the percent split page; the credit amount passed in comes back as ownerPg.Amount.
        /// </summary>
        void OpenEmpPercentDonor(string type, double amount)
        {
            FloatingWindow1 newWindow = new FloatingWindow1();

            // Only the credit amount goes to the split page; the row it belongs to is known from
            // _sp1VchrdId or _sp2VchrdId and the row-index box, set by the caller.
            pgEmpPercentDonor ChildWindow = new pgEmpPercentDonor(amount);
            // pgEmpPercentDonor_SubmitClicked runs when this page closes and reads its UserState
            // to pick the grid.
            ChildWindow.Closed += new EventHandler(pgEmpPercentDonor_SubmitClicked);
            newWindow.Closed += new EventHandler(ChildWindow.Event_Closed);            
            newWindow.rootGrid.Children.Add(ChildWindow);                        
            
            // Smaller fixed size, 480 by 250, than the family payments pop-up.
            newWindow.Height = 250;
            newWindow.Width = 480;


            // The caller's "dg1" or "dg2" travels with the page as UserState.
            ChildWindow.UserState = type;            
            ChildWindow.FloatingWindowHosted = newWindow;
            ChildWindow.FloatingWinHst = FloatingWinHst;
            
            

            FloatingWinHst.Add(newWindow);
            newWindow.Show();
        }


        /// <summary>
        /// The split pop-up opens only when ckbMultiple is ticked; otherwise a message is shown and
        /// no row state changes.
        /// </summary>
        void dg1btnEmpPercentDonorDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens when buttons are disabled, so the message about ckbMultiple is shown
            // only on an editable form.
            if(_EnableBtnFields)
            {
                // ckbMultiple is one page-level check box, and it controls the split button of
                // both grids.
                if (Tools.Nvl(ckbMultiple.IsChecked, false))
                {
                    // When nothing is selected, Nvl leaves SelectedIndex at -1 and no pop-up
                    // opens.
                    if (Tools.Nvl(dg1.SelectedIndex, 0) >= 0)
                    {
                        // The row state is stored just as the other dg1 row buttons store it,
                        // before the pop-up opens.
                        _sp1VchrdId = Tools.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);
                        sp1txtRowIndex.Text = Tools.Nvl(dg1.SelectedIndex, "");

                        // The split starts from the selected row's Vchrd_Credit, which the split
                        // page gets as its amount.
                        OpenEmpPercentDonor("dg1", Tools.Nvl(_obsVouchersDCheques[Tools.Nvl(sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0d));
                    
                    }
                }
                else
                {
                    // Shown whenever the buttons are enabled but ckbMultiple is not ticked,
                    // whether or not a row is selected.
                    MessageBoxPopUp.Show(RENVAREXMessages.MultipleMustSelected);
                }
            }
        }

        void dg2btnEmpPercentDonorDGRow_Click(object sender, RoutedEventArgs e)
        {
             if(_EnableBtnFields)
            {
                // The same ckbMultiple check as dg1, so ticking it once enables splitting on both
                // panels.
                if (Tools.Nvl(ckbMultiple.IsChecked, false))
                    {
                        if (Tools.Nvl(dg2.SelectedIndex, 0) >= 0)
                        {
                            // Panel 2 state is written from _obsVouchersDCheques2.
                            _sp2VchrdId = Tools.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0m);
                            sp2txtRowIndex.Text = Tools.Nvl(dg2.SelectedIndex, "");

                            // "dg2" makes the close handler apply the split to panel 2.
                            OpenEmpPercentDonor("dg2", Tools.Nvl(_obsVouchersDCheques2[Tools.Nvl(sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0d));
                    
                        }
                    }
                    else
                    {
                        // The same message as dg1 when ckbMultiple is not ticked.
                        MessageBoxPopUp.Show(RENVAREXMessages.MultipleMustSelected);
                    }
            }
        }


        #endregion


        #region Open Acc And Inv Forms





        /// <summary>
        /// Copies default bill and branch values from _DicV into both panels, except on a Receipt
        /// screen opened from another screen (flag 1), where the values passed by that screen are
        /// kept.
        /// </summary>
        private void FillBillDefaultValue()
        {
           // Both conditions must hold to skip the defaults: for example, screen "Receipt" with
           // flag 1 keeps the values passed in, but "Receipt" with flag 0, or any other screen
           // name, loads the defaults.
           if ((_VchrTypeWindowScreen == "Receipt")  && 
               (Tools.Nvl(_OpenNewFromOtherScreenFlag,0) == 1))
           {
             
           
            } else
            {
              // A null or empty _DicV leaves all bill and branch fields as they are.
              if( _DicV != null && _DicV.Count > 0)
                  {
                      if(_DicV.ContainsKey("BlId"))
                      {
                          // Both panels get the same default bill id; each key is checked on its
                          // own, so a dictionary with only BlNum changes the text but not the ids.
                          _sp1BlId = Tools.Nvl(_DicV["BlId"], 0m);
                          _sp2BlId = Tools.Nvl(_DicV["BlId"], 0m);
                      }
                      if(_DicV.ContainsKey("BlNum"))
                      {
                          // The bill number text is copied to both panels together with the ids
                          // above.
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
                              // The branch combo is one shared control, not one per panel, so this
                              // default applies to the whole form.
                              cmbBrnchId.SelectedValue = Tools.Nvl(_DicV["BrnchId"], 0m);
                          }
                       }
                  }
            }
        }
        

        /// <summary>
        /// Hosts pgInvoices in a 900x500 floating window; pgInv_SubmitClicked handles its close.
        /// </summary>
        void OpenpgInvoices(string type, string screenName, int voucherTypes, decimal invId, Dictionary<string, object> dicInvOption, int historyFlag)
        {
            // A new window is made on each call, as in the other pop-up helpers.
            FloatingWindow1 newWindow = new FloatingWindow1();

            // The screen name, voucher types, invoice id, option dictionary and history flag are
            // all passed to the invoices page unchanged.
            RENVAREX.Silverlight.Inv.pgInvoices ChildWindow = new RENVAREX.Silverlight.Inv.pgInvoices(screenName, voucherTypes, invId, dicInvOption, historyFlag);
            // pgInv_SubmitClicked handles the page's close and reads UserState to find the panel.
            ChildWindow.Closed += new EventHandler(pgInv_SubmitClicked);
            // Closing the host window forwards to the child page's Event_Closed.
            newWindow.Closed += new EventHandler(ChildWindow.Event_Closed);
            newWindow.rootGrid.Children.Add(ChildWindow);

            // The invoices pop-up is the largest one here, 900 by 500.
            newWindow.Width = 900;
            newWindow.Height = 500;

            // The type given by the caller comes back to pgInv_SubmitClicked as UserState.
            ChildWindow.UserState = type;
            ChildWindow.FloatingWindowHosted = newWindow;
            ChildWindow.FloatingWinHst = FloatingWinHst;

            // It is added to the shared host before Show, like the other pop-ups.
            FloatingWinHst.Add(newWindow);
            newWindow.Show();
        }
        

        #endregion
    }
}
