/*
 * Opens lookup windows from the invoice page for accounts and for items. Each method builds a list
 * of SearchColumnInfo columns and marks one column as searchable according to vType. When the
 * field is not empty or read-only, it fills the search value from the matching text box. It hosts
 * a SearchLargeData control in a FloatingWindow1 that is registered in FloatingWinHst, and tags
 * that control with a UserState string so that frmSearchOneColumn_Closed can tell which field
 * group the chosen row belongs to. Item searches with either quantity setting on, other than
 * barcode searches, instead open pgItemsSearch in a ChildWindow1 whose result goes to
 * frmItemsSearch_Closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Search
            /// <summary>
            /// Opens the account lookup. vType selects the field group (NAME, NAMED, NAMED2, NUM,
            /// NUMD, NUMD2, NAME_HK, NUM_HK, NAME_SPLR, NUM_SPLR), and both sides of every
            /// comparison are upper-cased, so matching ignores case. When vIsEmpty is true, the
            /// window opens with no search value.
            /// </summary>
            private void SearchAcc(bool vIsEmpty, string vType)
            {
                    bool vReadOnly = false;
                // A "#" anywhere in vType counts, and Replace removes every one of them, so
                // "NUMD#" becomes "NUMD" with vReadOnly set to true.
                if (vType.Contains("#"))
                {//#at last means to read only
                    vReadOnly = true;
                    vType = vType.Replace("#", "");
                }
                    // ACC_ID is also passed below as the key column of the ACC_SUB source. Columns
                    // with ColWidth 0 are listed but get no width in the grid.
                    var cls = new List<SearchColumnInfo>();
                    cls.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
                    // Each optional column is added only when its SpecialSetting value is exactly
                    // 1.
                    if (HITCommonDic.SpecialSetting["Active_Payback_Date"] == 1)
                        cls.Add(new SearchColumnInfo() { ColNameA = "ACC_ALLOW_DEBIT_PERIOD_DAYS", ColWidth = 0 });
                    cls.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
                    cls.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    // The name column in the current language is the visible 200-wide one, and the
                    // other language's name is added with ColIsVisible false. In each case
                    // ColNameA equals ColNameE, so the later lookup by ColNameA (Arabic) or
                    // ColNameE (English) finds it.
                    switch (_Lng)
                    {
                        case RENVAREXLaneguage.Arabic:
                            cls.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                            cls.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_E", ColNameE = "ACC_NAME_E", ColHeaderA = "Name", ColHeaderE = "Name", ColIsVisible = false });
                            break;
                        case RENVAREXLaneguage.English:
                            cls.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_E", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                            cls.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "الاسم", ColIsVisible = false });
                            break;
                    }

                    // Both settings add the same SALES_MAN_ID column, and the else-if keeps it
                    // from being added twice when both settings are 1.
                    if (HITCommonDic.SpecialSetting["Get_Saled_Man_Acc"] == 1)
                    {
                        cls.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
                    }
                    else if (HITCommonDic.SpecialSetting["GetSalesManFromAcc"] == 1)
                    {
                        cls.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
                    }



                    // The window is created before the branch, and src stays null until one of the
                    // vType branches assigns it.
                    var wb = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                RENVAREX.Silverlight.Search.SearchLargeData src = null;

                    // In the name group, the name column searches in FullText mode, while the
                    // housekeeper and supplier name searches below use Text mode.
                    if (vType.ToUpper() == "NAME".ToUpper() || vType.ToUpper() == "NAMED".ToUpper() || vType.ToUpper() == "NAMED2".ToUpper())
                    {
                        SearchColumnInfo s = null;
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            // SingleOrDefault is enough here because the language switch adds
                            // exactly one column with this name.
                            s = cls.Where(x => x.ColNameA == "ACC_NAME_A").SingleOrDefault();
                        }
                        else
                            s = cls.Where(x => x.ColNameE == "ACC_NAME_E").SingleOrDefault(); 
                        if (s != null)
                        { s.IsSerchable = true;s.SearchMode = SearchMode.FullText; }   

                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", cls);
                        // The search value is seeded only for a normal, non-read-only call;
                        // otherwise the window opens unfiltered.
                        if (!vIsEmpty && !vReadOnly)
                        {
                            if (vType.ToUpper() == "NAME".ToUpper())
                            {
                                // Only the main NAME field treats blank text as clearing the
                                // chosen account. Both names on _OneNotRoundedInvoiceAcc, both
                                // text boxes and _AccId (reset to 0) are cleared before the search
                                // opens with an empty value. The D and D2 groups clear nothing.
                                if (txtAccName.Text.Trim() == "")
                                {
                                    _OneNotRoundedInvoiceAcc.Acc_Name_A = string.Empty; _OneNotRoundedInvoiceAcc.Acc_Name_E = string.Empty;
                                    txtAccName.Text = string.Empty; txtAccNum.Text = string.Empty; _AccId = default(decimal);
                                    src.SearchValue = txtAccName.Text.Trim();
                                }
                                else
                                {
                                    src.SearchValue = txtAccName.Text.Trim();
                                }

                            }
                            else if (vType.ToUpper() == "NAMED".ToUpper())
                                src.SearchValue = sp1txtAccNameD.Text.Trim();
                            else if (vType.ToUpper() == "NAMED2".ToUpper())
                                src.SearchValue = sp1txtAccNameD2.Text.Trim();
                        }
                        // The focus target is set even when vIsEmpty or vReadOnly skipped the
                        // seeding.
                        if (vType.ToUpper() == "NAME".ToUpper())
                            src.FocusedControlAfterClosed = txtAccName;
                        else if (vType.ToUpper() == "NAMED".ToUpper())
                            src.FocusedControlAfterClosed = sp1txtAccNameD;
                        else if (vType.ToUpper() == "NAMED2".ToUpper())
                            src.FocusedControlAfterClosed = sp1txtAccNameD2;
                    }
                    else if (vType.ToUpper() == "NUM".ToUpper() || vType.ToUpper() == "NUMD".ToUpper() || vType.ToUpper() == "NUMD2".ToUpper())
                    {
                        // In the number group, ACC_NUM is made searchable in Text mode and the
                        // same ACC_SUB source is used.
                        var sn = cls.Where(x => x.ColNameA == "ACC_NUM").SingleOrDefault();
                        if (sn != null)
                        { sn.IsSerchable = true; sn.SearchMode = SearchMode.Text; } 

                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", cls);
                        if (!vIsEmpty && !vReadOnly)
                        {
                            if (vType.ToUpper() == "NUM".ToUpper())
                            {
                                if (txtAccNum.Text.Trim() == "")
                                {
                                    // Same clearing as the blank-name case, so a blank main number
                                    // also drops the selected account.
                                    _OneNotRoundedInvoiceAcc.Acc_Name_A = string.Empty; 
                                    _OneNotRoundedInvoiceAcc.Acc_Name_E = string.Empty;
                                    txtAccName.Text = string.Empty; txtAccNum.Text = string.Empty; _AccId = default(decimal);
                                    src.SearchValue = txtAccNum.Text.Trim();
                                }
                                else
                                {
                                    src.SearchValue = txtAccNum.Text.Trim();
                                }
                            }
                            else if (vType.ToUpper() == "NUMD".ToUpper())
                                src.SearchValue = sp1txtAccNumD.Text.Trim();
                            else if (vType.ToUpper() == "NUMD2".ToUpper())
                                src.SearchValue = sp1txtAccNumD2.Text.Trim();
                        }
                        // After a number search, focus goes to the name box of the same group, not
                        // back to the number box.
                        if (vType.ToUpper() == "NUM".ToUpper())
                            src.FocusedControlAfterClosed = txtAccName;
                        else if (vType.ToUpper() == "NUMD".ToUpper())
                            src.FocusedControlAfterClosed = sp1txtAccNameD;
                        else if (vType.ToUpper() == "NUMD2".ToUpper())
                            src.FocusedControlAfterClosed = sp1txtAccNameD2;
                    }
                    else if (vType.ToUpper() == "NAME_HK".ToUpper())
                    {
                        // The housekeeper name search picks the name column the same way as the
                        // NAME group but uses plain Text mode.
                        SearchColumnInfo s = null;
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            s = cls.Where(x => x.ColNameA == "ACC_NAME_A").SingleOrDefault();
                        }
                        else
                            s = cls.Where(x => x.ColNameE == "ACC_NAME_E").SingleOrDefault(); 
                        if (s != null)
                        { s.IsSerchable = true; s.SearchMode = SearchMode.Text; } 

                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", cls);
                        if (!vIsEmpty && !vReadOnly)
                        {
                            src.SearchValue = txtAccNameHousekeeper.Text.Trim();
                        }
                        src.FocusedControlAfterClosed = txtAccNameHousekeeper;
                    }
                    else if (vType.ToUpper() == "NUM_HK".ToUpper())
                    {
                        // The housekeeper number search seeds from txtAccNumHousekeeper, but focus
                        // returns to the housekeeper name box.
                        var sn = cls.Where(x => x.ColNameA == "ACC_NUM").SingleOrDefault();
                        if (sn != null)
                        { sn.IsSerchable = true; sn.SearchMode = SearchMode.Text; }   

                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", cls);
                        if (!vIsEmpty && !vReadOnly)
                        {
                            src.SearchValue = txtAccNumHousekeeper.Text.Trim();
                        }
                        src.FocusedControlAfterClosed = txtAccNameHousekeeper;
                    }
                    else if (vType.ToUpper() == "NAME_SPLR".ToUpper())
                    {
                        // The supplier name search uses the same column choice and Text mode as
                        // the housekeeper branch, tied to the supplier text boxes.
                        SearchColumnInfo s = null;
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            s = cls.Where(x => x.ColNameA == "ACC_NAME_A").SingleOrDefault();
                        }
                        else
                            s = cls.Where(x => x.ColNameE == "ACC_NAME_E").SingleOrDefault();
                        if (s != null)
                        { s.IsSerchable = true; s.SearchMode = SearchMode.Text; }

                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", cls);
                        if (!vIsEmpty && !vReadOnly)
                        {
                            src.SearchValue = txtAccNameSupplier.Text.Trim();
                        }
                        src.FocusedControlAfterClosed = txtAccNameSupplier;
                    }
                    else if (vType.ToUpper() == "NUM_SPLR".ToUpper())
                    {
                        // The supplier number search seeds from txtAccNumSupplier, and focus goes
                        // to txtAccNameSupplier.
                        var sn = cls.Where(x => x.ColNameA == "ACC_NUM").SingleOrDefault();
                        if (sn != null)
                        { sn.IsSerchable = true; sn.SearchMode = SearchMode.Text; }  
                        
                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", cls);
                        if (!vIsEmpty && !vReadOnly)
                        {
                            src.SearchValue = txtAccNumSupplier.Text.Trim();
                        }
                        src.FocusedControlAfterClosed = txtAccNameSupplier;
                    }

                    // Common tail for every branch: the control is hosted in a 400x400 floating
                    // window that is registered in FloatingWinHst, and its close is routed to
                    // frmSearchOneColumn_Closed.
                    src.FloatingWindowHosted = wb;
                    wb.rootGrid.Children.Add(src);
                    wb.Width = 400; wb.Height = 400;
                    FloatingWinHst.Add(wb);
                    string vTitle = "Window ";
                    wb.Title = vTitle;
                    src.Closed += new EventHandler(frmSearchOneColumn_Closed);
                    // UserState names the field group, not the search kind, so NAME and NUM both
                    // give "ACC", and NAME_SPLR and NUM_SPLR both give "ACC_SPLR".
                    if (vType.ToUpper() == "NUM".ToUpper() || vType.ToUpper() == "NAME".ToUpper())
                        src.UserState = "ACC";
                    else if (vType.ToUpper() == "NUMD".ToUpper() || vType.ToUpper() == "NAMED".ToUpper())
                        src.UserState = "ACCD";
                    else if (vType.ToUpper() == "NUMD2".ToUpper() || vType.ToUpper() == "NAMED2".ToUpper())
                        src.UserState = "ACCD2";
                    else if (vType.ToUpper() == "NUM_HK".ToUpper() || vType.ToUpper() == "NAME_HK".ToUpper())
                        src.UserState = "ACC_HK";
                    else if (vType.ToUpper() == "NUM_SPLR".ToUpper() || vType.ToUpper() == "NAME_SPLR".ToUpper())
                        src.UserState = "ACC_SPLR";

                    // Read-only calls append "#" to the tag, for example "ACCD#" for a read-only
                    // NUMD search.
                    if (vReadOnly)
                    {
                        src.UserState = src.UserState + "#";
                    }

                    // The window is shown only after the handler and UserState are in place.
                    src.ShowAndCloseIfOneRowFound();
            }
            /// <summary>
            /// Opens the item lookup. vType is Name, Num, NumOrginal, NumBarcode or
            /// BothNumAndBarcode, optionally with "#" for read-only, and is compared
            /// case-insensitively.
            /// </summary>
            private void SearchItem(bool vIsEmpty, string vType)
            {
                 // When either quantity setting is on and the type is not a barcode type, this
                 // branch uses pgItemsSearch in a modal ChildWindow instead of SearchLargeData.
                 // Read-only "#" is stripped and not kept, and only Name, Num and NumOrginal build
                 // a page here.
                 if ((HITCommonDic.SpecialSetting["Items_Search_With_Quantity"]==1 || HITCommonDic.SpecialSetting["Items_Search_With_Quantity_Positive"]==1)
                     && vType.Replace("#", "").ToUpper() != "NumBarcode".ToUpper() && vType.Replace("#", "").ToUpper() != "BothNumAndBarcode".ToUpper())
                    {
                        // The date string stays empty unless ActiveCurrentQtyUpOnDate is 1. In
                        // that case the invoice voucher date text is converted with
                        // ToolsShare.Date_To_Char and passed to pgItemsSearch.
                        string vDteCurrentQtyUp = "";
                        if (HITCommonDic.SpecialSetting["ActiveCurrentQtyUpOnDate"] == 1)
                        {
                            vDteCurrentQtyUp = ToolsShare.Date_To_Char(dtpInvVchrDate.Text);
                        }
                        vType = vType.Replace("#", "");
                        var wnd = new RENVAREX.Silverlight.Controls.ChildWindow1();
                        RENVAREX.Silverlight.Search.pgItemsSearch pgItmSearch = null;
                     // The first argument is a prefix, "#", and the trimmed text, so "1002" in
                     // sp1txtItmNum gives "NumS#1002". vIsEmpty is not checked in this branch, so
                     // the typed text is always passed.
                     if (vType.ToUpper() == "Name".ToUpper())
                         pgItmSearch = new RENVAREX.Silverlight.Search.pgItemsSearch("NameS#" + sp1txtItmName.Text.Trim(), "",
                            vDteCurrentQtyUp);
                     else if (vType.ToUpper() == "Num".ToUpper())
                         pgItmSearch = new RENVAREX.Silverlight.Search.pgItemsSearch("NumS#" + sp1txtItmNum.Text.Trim(), "",
                            vDteCurrentQtyUp);
                     else if (vType.ToUpper() == "NumOrginal".ToUpper())
                         pgItmSearch = new RENVAREX.Silverlight.Search.pgItemsSearch("NumOrginal#" + sp1txtItmNumOrginal.Text.Trim(), "",
                            vDteCurrentQtyUp);
                     
                        // The page is placed in a 900x500 child window titled with
                        // HITMessages.Search.
                        pgItmSearch.ChildWindowHosted = wnd;
                        wnd.rootGrid.Children.Add(pgItmSearch);
                        wnd.Width = 900; wnd.Height = 500;
                        string vTitle = HITMessages.Search;
                        wnd.Title = vTitle;
                     
                        // Two handlers are wired: the page's Closed goes to frmItemsSearch_Closed,
                        // and the window's Closed goes to pgItmSearch.Event_Closed, so closing the
                        // window itself also reaches the page.
                        pgItmSearch.Closed += new EventHandler(frmItemsSearch_Closed);
                        wnd.Closed += new EventHandler(pgItmSearch.Event_Closed);
                        // This window is shown directly and is not added to FloatingWinHst.
                        wnd.Show();

                    
                }
                else
                {
                    // SearchLargeData path, used for barcode types or when neither quantity
                    // setting is on.
                    bool vReadOnly = false;
                    if (vType.Contains("#"))//#at last means to read only
                    {
                        vReadOnly = true;
                        vType = vType.Replace("#", "");
                    }
                    var cls = new List<SearchColumnInfo>();
                    // Three zero-width columns come first: the item key used as the source key
                    // below, the classification and the collecting flag.
                    cls.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
                    cls.Add(new SearchColumnInfo() { ColNameA = "COM_ID_CLASSIFICATION", ColWidth = 0 });
                    cls.Add(new SearchColumnInfo() { ColNameA = "ITM_COLLECTING_ITEM_DIRECT", ColWidth = 0 });
                    cls.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
                    // Name, Num and BothNumAndBarcode get the item number column, and NumBarcode
                    // and BothNumAndBarcode get the barcode column. Both-mode shows both columns,
                    // and NumBarcode shows only the barcode.
                    if (vType.ToUpper() == "Name".ToUpper() || vType.ToUpper() == "Num".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper() )
                        cls.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper() )
                        cls.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120 });
                    if (HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
                    {
                        // The original number column is added only when Appear_Org_Item_Num is 1.
                        cls.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM_ORGINAL", ColHeaderA = "الرقم الاصلي", ColHeaderE = "Org number", ColWidth = 100 });
                    }
                    
                    // One column carries ITM_NAME_A as ColNameA and ITM_NAME_E as ColNameE, so the
                    // Arabic and English lookups below find this same column.
                    cls.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                    cls.Add(new SearchColumnInfo() { ColNameA = "UNIT_ID", ColWidth = 0 });
                    // Length and width are added when either dimension setting is 1, and height
                    // only when the three-dimension setting is 1.
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        cls.Add(new SearchColumnInfo() { ColNameA = "ITM_LENGTH", ColWidth = 0 });
                        cls.Add(new SearchColumnInfo() { ColNameA = "ITM_WIDTH", ColWidth = 0 });
                        if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                            cls.Add(new SearchColumnInfo() { ColNameA = "ITM_HEIGHT", ColWidth = 0 });
                    }

                    var wndw = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                    RENVAREX.Silverlight.Search.SearchLargeData src = null;
                    if (vType.ToUpper() == "Name".ToUpper())
                    {
                        // Item names are searched in FullText mode against INV_ITEM SUB, filtered
                        // by "ITM_MAIN_FLAG =2".
                        SearchColumnInfo s = null;
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            s = cls.Where(x => x.ColNameA == "ITM_NAME_A").SingleOrDefault();
                        }
                        else
                            s = cls.Where(x => x.ColNameE == "ITM_NAME_E").SingleOrDefault(); 
                        if (s != null)
                        { s.IsSerchable = true; s.SearchMode = SearchMode.FullText; } 
                        
                        
                        src = new RENVAREX.Silverlight.Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", cls, "ITM_MAIN_FLAG =2");
                        if (!vIsEmpty && !vReadOnly) src.SearchValue = sp1txtItmName.Text.Trim();
                        // After a name pick, focus moves to the quantity box.
                        src.FocusedControlAfterClosed = sp1txtInvdQuantity;
                    }
                    else if (vType.ToUpper() == "Num".ToUpper())
                    {
                        // The item number column is made searchable in Text mode, whatever the
                        // Items_Search_Num_As_String setting is.
                        var sn = cls.Where(x => x.ColNameA == "ITM_NUM").FirstOrDefault();
                        if (sn != null)
                        {
                            sn.IsSerchable = true;
                            if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                            {
                                sn.SearchMode = SearchMode.Text;
                            }
                            else
                            {
                                sn.SearchMode = SearchMode.Text;
                            }
                            
                        }

                        src = new RENVAREX.Silverlight.Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", cls, "ITM_MAIN_FLAG =2");
                        if (!vIsEmpty && !vReadOnly) src.SearchValue = sp1txtItmNum.Text.Trim();
                        // After a number search, focus moves to the item name box.
                        src.FocusedControlAfterClosed = sp1txtItmName;
                    }
                    else if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                    {
                        // BothNumAndBarcode makes the number column searchable, and NumBarcode
                        // makes the barcode column searchable. Only NumBarcode sets Number mode;
                        // Both keeps the column's existing SearchMode.
                        SearchColumnInfo s = null;
                        if (vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                        {
                            s = cls.Where(x => x.ColNameA == "ITM_NUM").FirstOrDefault();
                        }
                        else
                        {
                            s = cls.Where(x => x.ColNameA == "ITM_UNIT_BCD_BARCODE").FirstOrDefault();
                        }
                        if (s != null)
                        {
                            s.IsSerchable = true;
                            if (vType.ToUpper() == "NumBarcode".ToUpper())
                            {
                                s.SearchMode = SearchMode.Number;
                            }
                            
                        }

                        // vJbql stays empty unless SearchItemsUpOnSupplier is 1 and the voucher
                        // screen is 55, 56 or 82. For _AccId 12 it becomes
                        // "JUST_CUSTOMER#12@JUST_CUSTOMER@".
                        string vJbql = "";

                        if (HITCommonDic.SpecialSetting["SearchItemsUpOnSupplier"] == 1)
                        {
                            if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56 || _VchrTypeWindowScreen == 82)
                            {
                                vJbql = "JUST_CUSTOMER#" + _AccId.ToString () + "@" + "JUST_CUSTOMER" + "@"; 
                            }
                        }

                        // Both barcode types use the ITM BARCODE source with vJbql as the extra
                        // argument and seed from the item number box.
                        src = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "BARCODE", "ITM_ID", cls, vJbql);
                        if (!vIsEmpty && !vReadOnly) src.SearchValue = sp1txtItmNum.Text.Trim();
                        src.FocusedControlAfterClosed = sp1txtItmName;
                    }

                    // Item results use a wider 800x400 floating window, also registered in
                    // FloatingWinHst.
                    src.FloatingWindowHosted = wndw;
                    wndw.rootGrid.Children.Add(src);
                    wndw.Width = 800; wndw.Height = 400;
                    FloatingWinHst.Add(wndw);
                    
                    src.Closed += new EventHandler(frmSearchOneColumn_Closed);
                    // The tag is built in order: "INV", then "#" if read-only, then "#BARCODE" for
                    // barcode types. A read-only barcode search gives "INV##BARCODE", and a normal
                    // one gives "INV#BARCODE".
                    src.UserState = "INV";
                    if (vReadOnly)
                    {
                        src.UserState = src.UserState + "#";
                    }
                    if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                    {
                        src.UserState = src.UserState + "#BARCODE";
                    }

                    // The window is shown last, after the tag is complete.
                    src.ShowAndCloseIfOneRowFound();
                }
            }
        #endregion

    }
}
