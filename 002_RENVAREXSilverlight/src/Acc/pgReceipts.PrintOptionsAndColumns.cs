/*
 * Handles the search dialogs, print options, key shortcuts and month-column grid setup for the
 * receipts page. Class lookups and invoice searches are routed to one of two panels, sp1 or sp2,
 * by a "1" or "2" tag that SearchCls and SearchInv receive and that comes back on the closed
 * dialog's UserState. The print-option checkboxes behave as one group, and direct printing needs a
 * saved voucher. PrepareGridFields rebuilds dg4's columns, and every column reads its value
 * through one shared HSearchConverter.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;

using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// Runs when the class search dialog closes, and UserState says which panel gets the
        /// result. On confirm it stores the chosen CLS_ID and shows five fields joined by " - ",
        /// with the start date passed through Tools.Char_To_Date. On cancel the same panel's id and
        /// text are cleared, so a dismissed search leaves no old class selected.
        /// </summary>
        void frmSearchClsColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic search = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
              
            if (search.DialogResult==true)
            {
               
                if (ToolsShare.Nvl(search.UserState, "") == "1")
                {
                    _sp1ClsId = ToolsShare.Nvl(ToolsShare.Nvl(search.ReValueDic["CLS_ID"], 0m), 0m);
                    sp1txtClsNum.Text = string.Format("{0} - {1} - {2} - {3} - {4}",
                        ToolsShare.Nvl(search.ReValueDic["CRS_NAME_A_M"], ""),
                        ToolsShare.Nvl(search.ReValueDic["MAIN_CLS_NAME_A"], ""),
                        ToolsShare.Nvl(search.ReValueDic["CRS_NAME_A"], ""),
                        ToolsShare.Nvl(search.ReValueDic["TCHR_NAME_A"], ""),
                        Tools.Char_To_Date(ToolsShare.Nvl(search.ReValueDic["CLS_START_DATE"], "")));
                }
                else if (ToolsShare.Nvl(search.UserState, "") == "2")
                {
                    _sp2ClsId = ToolsShare.Nvl(ToolsShare.Nvl(search.ReValueDic["CLS_ID"], 0m), 0m);
                    sp2txtClsNum.Text = string.Format("{0} - {1} - {2} - {3} - {4}",
                        ToolsShare.Nvl(search.ReValueDic["CRS_NAME_A_M"], ""),
                        ToolsShare.Nvl(search.ReValueDic["MAIN_CLS_NAME_A"], ""),
                        ToolsShare.Nvl(search.ReValueDic["CRS_NAME_A"], ""),
                        ToolsShare.Nvl(search.ReValueDic["TCHR_NAME_A"], ""),
                        Tools.Char_To_Date(ToolsShare.Nvl(search.ReValueDic["CLS_START_DATE"], "")));
                }
            }
            else
            {
                if (ToolsShare.Nvl(search.UserState, "") == "1")
                {
                    _sp1ClsId = 0;
                    sp1txtClsNum.Text = "";
                }
                else if (ToolsShare.Nvl(search.UserState, "") == "2")
                {
                    _sp2ClsId = 0;
                    sp2txtClsNum.Text = "";
                }

            }
        }

         
        /// <summary>
        /// _TextChangedFlag is cleared before the search, so leaving the box again without editing
        /// does not repeat the lookup. The "TXT" mode marks a search started from typed text; the
        /// button passes an empty mode.
        /// </summary>
        private void sp2txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchInv("TXT", "2");
            }


        }
        private void sp2btnInvVchrNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchInv("", "2");
        }
        private void sp1btnClsNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCls("", "1");
        }

        private void sp2btnClsNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCls("", "2");
        }


        /// <summary>
        /// Direct printing is refused until the voucher's saved flag is non-zero, with 0 as the
        /// fallback when it is null.
        /// </summary>
        private void btnDirectPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.UncompletedVchr);
                return;
            }

            _VchrId_DirectPrint = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m);
            Direct_Print_Command(""); 
        }

        /// <summary>
        /// A test print clears the voucher id and passes the test page file, so no voucher is tied
        /// to it.
        /// </summary>
        private void btnDirectPrintTest_Click(object sender, RoutedEventArgs e)
        {
            _VchrId_DirectPrint = 0;
            Direct_Print_Command(CommonValues.TestPagePdf); 
        }

       

        /// <summary>
        /// The viewer is opened for the current voucher id, and the new window is added to
        /// FloatingWinHst. The viewer receives that same list.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            window = new Controls.FloatingWindow1();

            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer xDoc = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_OneAccVoucher.Vchr_Id, "AccVouchers", "AccVouchers"); ;
            window.rootGrid.Children.Add(xDoc);

            window.Width = 700;
            window.Height = 400;

            xDoc.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        /// <summary>
        /// Copies the note into the cheque drawer field only when the MoveVchrDNoteToChqNoteDrawer
        /// setting is 1, and only after the text has changed.
        /// </summary>
        private void sp2txtVchrdNote_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
               
                if (HITCommonDic.SpecialSetting["MoveVchrDNoteToChqNoteDrawer"] == 1)
                {
                    sp2txtChqNoteDrawer.Text = this.sp2txtVchrdNote.Text;
                }

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The three print checkboxes exclude one another: checking one unchecks the other two.
        /// Each handler also moves focus to btnPrint.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbEngPrnt.IsChecked = false;
            ckbPrintReceipt2.IsChecked = false;
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbEngPrnt_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbPrintVoucher.IsChecked = false;
            ckbPrintReceipt2.IsChecked = false;
        }

        private void ckbEngPrnt_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        


        /// <summary>
        /// Closes the hosting window, and IsClosed makes sure Closed is raised at most once, even
        /// if this method is called again. Nothing happens when there is no host window.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        private void ckbPrintReceipt2_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbEngPrnt.IsChecked = false;
            ckbPrintVoucher.IsChecked = false;
        }

        private void ckbPrintReceipt2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        
        /// <summary>
        /// Ctrl+Enter adds a row, as if the add button had been clicked. The handler gets null
        /// event args, so btnAddRow_Click must not read them.
        /// </summary>
        private void Sv1_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control))
            {
                btnAddRow.Focus();
                btnAddRow_Click(sender, null);
            }
        }

        private void Sv2_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control))
            {
                btnAddRow2.Focus();
                btnAddRow2_Click(sender, null);
            }
        }

        /// <summary>
        /// Builds dg4 with 15 columns: one choice checkbox, name, amount, and twelve months. If
        /// columns already exist, ItemsSource is detached before they are removed, so rows are not
        /// bound while the columns change.
        /// </summary>
        void PrepareGridFields()
        {
            if (dg4.Columns.Count > 0)
            {
                this.dg4.ItemsSource = null;
                dgRemoveColumns(dg4);
            }

            HSearchConverter xSearchConverter = new HSearchConverter();

            AddColumnCheck(dg4, xSearchConverter, "Choose", "الاختيار");
            AddColumn(dg4, xSearchConverter, "Name", "        الاســم       ");
            AddColumn(dg4, xSearchConverter, "Amount", "المبلغ" );

            for (int i = 1; i <= 12; i++)
            {
                string xHeader = (202300 + i).ToString(); // month
                string strVal = (202300 + i).ToString();

                // For example, i = 1 gives the field key "202301" and the header "2023-01".
                strVal = strVal.Substring(0, 4) + "-" + strVal.Substring(4, 2);
                AddColumn(dg4, xSearchConverter, xHeader, strVal);
            }
        }

        /// <summary>
        /// The binding has no path, so each cell binds to the whole row item. The converter picks
        /// the field named in ConverterParameter, and the column is read-only and one-way.
        /// </summary>
        void AddColumn(DataGrid vdg, HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridTextColumn column4 = new DataGridTextColumn();
            column4.IsReadOnly = true;
            column4.Binding = new System.Windows.Data.Binding();
            column4.Binding.Converter = xSearchConverter;
            column4.Binding.ConverterParameter = fieldName;
            column4.Binding.Mode = BindingMode.OneWay;
            column4.Header = header;
            vdg.Columns.Add(column4);
        }

        /// <summary>
        /// Set up like AddColumn, but the checkbox column is left editable.
        /// </summary>
        void AddColumnCheck(DataGrid vdg, HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridCheckBoxColumn column5 = new DataGridCheckBoxColumn();
            column5.IsReadOnly = false;
            column5.Binding = new System.Windows.Data.Binding();
            column5.Binding.Converter = xSearchConverter;
            column5.Binding.ConverterParameter = fieldName;
            column5.Binding.Mode = BindingMode.OneWay;
            column5.Header = header;
            vdg.Columns.Add(column5);
        }


        /// <summary>
        /// Removes index 0 until the collection is empty, so every column is cleared.
        /// </summary>
        void dgRemoveColumns(DataGrid vdg)
        {
            while (vdg.Columns.Count > 0)
            {
                vdg.Columns.RemoveAt(0);
            }
        }     
    }
}
