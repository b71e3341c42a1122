/*
 * Runs voucher printing and the account and price-list lookup popups of the car shipping cars
 * page. Printing takes two steps: the print button asks the car shipping service for the voucher
 * ids of the current car record, and the completion handler joins them into a comma list and posts
 * it to the report page in a new browser window. Each lookup builds a column list, hosts a
 * SearchLargeData in a floating window and waits for its Closed event. SearchAcc stores an
 * upper-cased key in UserState so one Closed handler can route the chosen account to the right
 * field pair or grid row, and the _AccId it sets also narrows the price-list search. The
 * price-list handler needs no key because it always fills the same four text boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;
using RENVAREX.Silverlight.Search;
using System.ServiceModel;
namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars : Page
    {
        #region Events

        /// <summary>
        /// Starts the voucher lookup only when the print-voucher box is ticked; otherwise the click
        /// does nothing. The call is asynchronous, so the result arrives in
        /// GetVchrIdCarShip_Completed.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so comparing with true treats both unchecked and
            // indeterminate as not ticked.
            if (ckbPrintVoucher.IsChecked == true)
            {
                // Each click creates a new service client and attaches a new completion handler to
                // it.
                svcCarShippingClient cS = RenvarexWcfFactory.Create<svcCarShippingClient>();
                cS.GetVchrIdCarShipCompleted += new EventHandler<GetVchrIdCarShipCompletedEventArgs>(GetVchrIdCarShip_Completed);
                // A record with no id yet sends zero, because Nvl replaces a null id with
                // decimal.Zero.
                cS.GetVchrIdCarShipAsync(ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, decimal.Zero));
            }
        }
        /// <summary>
        /// Receives the voucher ids for the current car record and turns them into one
        /// comma-separated list for PrintVoucher.
        /// </summary>
        private void GetVchrIdCarShip_Completed(object sender, GetVchrIdCarShipCompletedEventArgs e)
        {
            try
            {
                // A null Result makes FirstOrDefault throw here. The catch clears the busy
                // indicator; a failed call shows its error and returns, otherwise execution
                // falls through to the null check below. Any first
                // element that Tools.IsErrorEntity does not map to "CONTINUE" is treated as a
                // server error: its text is shown and nothing is printed.
                if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    // The busy indicator is cleared only on the error paths here. The success path
                    // below leaves it as it is.
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            // This is reached when the first element passed the check, or when the catch found no
            // e.Error.
            if (e.Result != null)
            {
                // Each id is written with a leading comma, and Substring(1) strips the first one.
                // For example, ids 12 and 15 give ",12,15", which becomes "12,15".
                String lstVchrId = "";
                foreach (decimal i in e.Result)
                {
                    lstVchrId += "," + ToolsShare.Nvl(i, decimal.Zero);
                }

                // An empty result leaves the string empty, so the user is told there is nothing to
                // print instead of getting an empty report.
                if (lstVchrId.Length > 0)
                    PrintVoucher(lstVchrId.Substring(1));
                else
                    MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
                
            }
        }      
        /// <summary>
        /// Opens the voucher report in a new browser window. It builds a temporary HTML form in the
        /// host page, submits it and removes it again.
        /// </summary>
        private void PrintVoucher(String vlstVchrIDs)
        {
            System.Windows.Browser.HtmlDocument doc;
            doc = HtmlPage.Document;

            HtmlElement body = doc.Body;

            // AppFolder comes from the Silverlight init parameters. The current tick count in r
            // gives each request its own URL.
            System.Text.StringBuilder strQstr =
                new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"]
                + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            // Every pair ends with "&" so pairs can be added in any number. The Remove call below
            // drops the trailing "&" after the last one. Example result:
            // ".../ReportPage.aspx?r=<ticks>&RepScreen=pgVouchersALL&lstVchrIds=12,15".
            strQstr.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            strQstr.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            strQstr.Remove(strQstr.Length - 1, 1);
            // The parameters travel in the action URL's query string, not in form fields. The form
            // itself is posted with an empty body.
            HtmlElement htmlForm = doc.CreateElement("form");
            htmlForm.SetAttribute("action", strQstr.ToString());
            htmlForm.SetAttribute("method", "POST");
            // With the target set to _blank, the report opens in a new window or tab and the
            // Silverlight page stays loaded.
            htmlForm.SetAttribute("target", "_blank");

            // The form is added to the document body before it is submitted.
            body.AppendChild(htmlForm);
            // The action attribute already holds the finished URL string, so clearing the builder
            // here does not change it.
            strQstr.Clear();
            htmlForm.Invoke("submit");

            // Removing the form after submit keeps repeated prints from stacking hidden forms in
            // the page.
            htmlForm.Parent.RemoveChild(htmlForm);
        }

        /// <summary>
        /// Opens the account lookup for one of five field pairs. vType chooses which text box seeds
        /// the search, which column is searchable and where focus goes afterwards. vIsEmpty true
        /// opens the search without a seed value. vType is matched case-insensitively and must be
        /// one of the keys below. With any other value Sch is still null when the shared code after
        /// the chain uses it.
        /// </summary>
        private void SearchAcc(Boolean vIsEmpty, String vType)
        {
            List<SearchColumnInfo> lstSchColInf = new List<SearchColumnInfo>();

            // ACC_ID has width 0, so it is not visible in the grid. It is still one of the values
            // the Closed handler reads from ReValueDic.
            lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSchColInf.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData Sch = null;

            // In each pair, the Name variant makes the name column searchable and seeds it from
            // the name box. The Num variant makes the number column searchable and seeds it from
            // the number box.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,
                    IsSerchable = true});


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtAccName.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 , IsSerchable = true });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtAccNum.Text.Trim();
                }
                // Focus goes back to the name box even when the search started from the number
                // box. The same holds for every Num branch below.
                Sch.FocusedControlAfterClosed = txtAccName;
            }

            else if (vType.ToUpper() == "NameLocalAmount".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,
                    IsSerchable = true
                });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtAccNameLocalAmount.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = txtAccNameLocalAmount;
            }
            else if (vType.ToUpper() == "NumLocalAmount".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtAccNumLocalAmount.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = txtAccNameLocalAmount;
            }
            

            else if (vType.ToUpper() == "Sp1_Name_Ex".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,
                    IsSerchable = true
                });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = sp1txtAccNameEx.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = sp1txtAccNameEx;
            }



            else if (vType.ToUpper() == "Sp1_Num_Ex".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = sp1txtAccNumEx.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = sp1txtAccNameEx;
            }


            else if (vType.ToUpper() == "Sp1_Name".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,
                    IsSerchable = true
                });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = sp1txtAccName.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = sp1txtAccName;
            }
            else if (vType.ToUpper() == "Sp1_Num".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = sp1txtAccNum.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = sp1txtAccName;
            }


            else if (vType.ToUpper() == "dg1_Name".ToUpper())
            {
                // The dg1 variants work on the grid row at dg1.SelectedIndex, so a row must be
                // selected when they run.
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,
                    IsSerchable = true
                });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    // The Arabic name is used when the page language is Arabic. For every other
                    // language the English name is used.
                    Sch.SearchValue = _Lng == RENVAREXLaneguage.Arabic ?
                       ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Name_A, "").Trim() :
                       ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Name_E, "").Trim();
                }
                Sch.FocusedControlAfterClosed = dg1;
            }
            else if (vType.ToUpper() == "dg1_Num".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                Sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSchColInf);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Num, "").Trim();
                }
                Sch.FocusedControlAfterClosed = dg1;
            }

            // The code from here to the end is shared by all branches. It places the search
            // control in a new 400 by 400 floating window registered with the page's window host.
            Sch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(Sch);
            fw.Width = 400;
            fw.Height = 400;
            this.FloatingWinHst.Add(fw);
            // The title uses the host's window count after this window has been added, so the
            // first window is titled "Window 1".
            fw.Title = "Window " + this.FloatingWinHst.Windows.Count.ToString();
            // The upper-cased key tells frmSearchOneColumn_Closed which fields receive the result.
            // Its comparisons also upper-case both sides, so the case of the caller's key does not
            // matter.
            Sch.UserState = vType.ToUpper();
            // The Closed handler is attached before ShowAndCloseIfOneRowFound is called, so it is
            // in place even if the search closes straight away.
            Sch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            Sch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Routes the result of an account search by its UserState key. On DialogResult true, it
        /// copies ACC_ID, ACC_NUM and the name for the current language into the target. On any
        /// other result, it clears the same target. The Num and Name keys of a pair always write to
        /// the same target.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // The as cast gives null if the sender is not a SearchBasic. The next line then
            // dereferences vFrm.
            SearchBasic vFrm = sender as SearchBasic;
            if (vFrm.DialogResult == true)
            {
                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Name".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(vFrm.ReValueDic["ACC_ID"], decimal.Zero);
                    txtAccNum.Text = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NUM"], "");
                    // The name key follows the page language, so the text box shows ACC_NAME_A in
                    // Arabic and ACC_NAME_E otherwise.
                    txtAccName.Text = ToolsShare.Nvl(vFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else
                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "NumLocalAmount".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "NameLocalAmount".ToUpper())
                {
                    _AccIdLocalAmount = ToolsShare.Nvl(vFrm.ReValueDic["ACC_ID"], decimal.Zero);
                    txtAccNumLocalAmount.Text = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NUM"], "");
                    txtAccNameLocalAmount.Text = ToolsShare.Nvl(vFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }

                else
                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Num_Ex".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Name_Ex".ToUpper())
                {
                    _sp1AccIdEx = ToolsShare.Nvl(vFrm.ReValueDic["ACC_ID"], decimal.Zero);
                    sp1txtAccNumEx.Text = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameEx.Text = ToolsShare.Nvl(vFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else
                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Num".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Name".ToUpper())
                {
                    _sp1AccId = ToolsShare.Nvl(vFrm.ReValueDic["ACC_ID"], decimal.Zero);
                    sp1txtAccNum.Text = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(vFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else
                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "dg1_Num".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "dg1_Name".ToUpper())
                {
                    // Updates the grid row that is selected when the search closes, which is
                    // assumed to be the row that opened it.
                    _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Id = ToolsShare.Nvl(vFrm.ReValueDic["ACC_ID"], decimal.Zero);
                    _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Num = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NUM"], "");
                    // Unlike the seed in SearchAcc, only Arabic or English writes a name here. Any
                    // other language value leaves both name fields unchanged.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Name_A = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Name_E = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NAME_E"], "");
                    }
                    // Returns focus to the grid and reopens edit mode so the user can go on
                    // editing the row.
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
            else
            {
                // A cancelled or closed search also resets the account id to zero. This keeps the
                // stored id from disagreeing with the now-empty text boxes.
                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Name".ToUpper())
                {
                    _AccId = decimal.Zero;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
                    else
                    if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "NumLocalAmount".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "NameLocalAmount".ToUpper())
                    {
                        _AccIdLocalAmount = decimal.Zero;
                        txtAccNumLocalAmount.Text = "";
                        txtAccNameLocalAmount.Text = "";
                    }

                    else
                        if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Name_Ex".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Num_Ex".ToUpper())
                        {
                            _sp1AccIdEx = decimal.Zero;
                            sp1txtAccNumEx.Text = "";
                            sp1txtAccNameEx.Text = "";
                        }


                        else
                            if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Name".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "Sp1_Num".ToUpper())
                            {
                                _sp1AccId = decimal.Zero;
                                sp1txtAccNum.Text = "";
                                sp1txtAccName.Text = "";
                            }

                            else
                                if (ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "dg1_Num".ToUpper() || ToolsShare.Nvl(vFrm.UserState, "").ToUpper() == "dg1_Name".ToUpper())
                                {
                                    // Clears the selected row's account in the same way a chosen
                                    // account would have filled it.
                                    _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Id = decimal.Zero;
                                    _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Num = "";
                                    if (_Lng == RENVAREXLaneguage.Arabic)
                                    {
                                        _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Name_A = "";
                                    }
                                    else if (_Lng == RENVAREXLaneguage.English)
                                    {
                                        _CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Acc_Name_E = "";
                                    }
                                    dg1.Focus();
                                    dg1.BeginEdit();
                                }
            }
        }

        /// <summary>
        /// Opens the price-list lookup filtered by the selected country, the price type and, for
        /// price type 3, the chosen account. vType (CITY, PROVINCE or PORT, any case) decides which
        /// column is searchable, which text box seeds the search and where focus returns. Any other
        /// vType leaves Sch null.
        /// </summary>
        private void SearchPriceList(Boolean vIsEmpty, String vType)
        {
            List<SearchColumnInfo> lstSchColInf = new List<SearchColumnInfo>();

            // The id and country columns have width 0, so they are not shown.
            lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_ID", ColWidth = 0 });
            lstSchColInf.Add(new SearchColumnInfo { ColNameA = "COUNTRY_ID", ColWidth = 0 });
            lstSchColInf.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData Sch = null;
            // Each condition is added as " AND column=value" and handed to SearchLargeData as its
            // filter. Example: country 5, price type 3 and _AccId 120 give " AND COUNTRY_ID=5 AND
            // CAR_SHIP_PRC_TYPE=3 AND ACC_ID=120".
            String vFilter = "";

            // A country is required. With none selected, an alert is shown and the method returns
            // before any window is created, whichever button the user presses.
            if (ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero) > decimal.Zero)
            {
                vFilter += " AND COUNTRY_ID=" + ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
            }
            else
            {
                MessageBoxPopUp Msg = new MessageBoxPopUp();
                Msg.Show("Alert", RENVAREXMessages.EmptyCountry, Buttons.OkCancel);
                return;
            }
            // A price type of zero or null adds no type filter, so all price types are listed.
            if (ToolsShare.Nvl(cmbCarShipPrcType.SelectedValue, decimal.Zero) > decimal.Zero)
            {
                vFilter += " AND CAR_SHIP_PRC_TYPE=" + ToolsShare.Nvl(cmbCarShipPrcType.SelectedValue, decimal.Zero);
            }
            // Only price type 3 is narrowed to an account, and only once the main account search
            // has set _AccId to a positive value.
            if (ToolsShare.Nvl(cmbCarShipPrcType.SelectedValue, decimal.Zero) == 3 &&
                ToolsShare.Nvl(_AccId, decimal.Zero) > decimal.Zero)
            {
                vFilter += " AND ACC_ID=" + ToolsShare.Nvl(_AccId, decimal.Zero);
            }
            // Whichever branch runs, the client-name column is searchable as well as the branch's
            // own column.
            if (vType.ToUpper() == "CITY".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_PROVINCE", ColHeaderA = "الولاية", ColHeaderE = "Province", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_CITY", ColHeaderA = "المدينة", ColHeaderE = "City", ColWidth = 100, 
                    IsSerchable = true });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_PORT", ColHeaderA = "الميناء", ColHeaderE = "City", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_TRANSFER_PRICE", ColHeaderA = "سعر النقل", ColHeaderE = "Transfer price", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "العميل", ColHeaderE = "Client", ColWidth = 100,
                    IsSerchable = true 
                });


                Sch = new SearchLargeData("CAR_SHIPPING", "PRICE_LIST", "CAR_SHIP_PRC_ID", lstSchColInf, vFilter);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtCarShipCarCity.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = txtCarShipCarCity;
            }
            else if (vType.ToUpper() == "PROVINCE".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_PROVINCE", ColHeaderA = "الولاية", ColHeaderE = "Province", ColWidth = 100, 
                    IsSerchable = true 
                });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_CITY", ColHeaderA = "المدينة", ColHeaderE = "City", ColWidth = 100  });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_PORT", ColHeaderA = "الميناء", ColHeaderE = "City", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_TRANSFER_PRICE", ColHeaderA = "سعر النقل", ColHeaderE = "Transfer price", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "العميل", ColHeaderE = "Client", ColWidth = 100,
                    IsSerchable = true 
                });

                Sch = new SearchLargeData("CAR_SHIPPING", "PRICE_LIST", "CAR_SHIP_PRC_ID", lstSchColInf, vFilter);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtCarShipCarProvince.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = txtCarShipCarProvince;
            }
            else if (vType.ToUpper() == "PORT".ToUpper())
            {
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_PROVINCE", ColHeaderA = "الولاية", ColHeaderE = "Province", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_CITY", ColHeaderA = "المدينة", ColHeaderE = "City", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_PORT", ColHeaderA = "الميناء", ColHeaderE = "City", ColWidth = 100,
                    IsSerchable = true 
                });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_PRC_TRANSFER_PRICE", ColHeaderA = "سعر النقل", ColHeaderE = "Transfer price", ColWidth = 100 });
                lstSchColInf.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "العميل", ColHeaderE = "Client", ColWidth = 100,
                    IsSerchable = true 
                });

                Sch = new SearchLargeData("CAR_SHIPPING", "PRICE_LIST", "CAR_SHIP_PRC_ID", lstSchColInf, vFilter);
                if (!vIsEmpty)
                {
                    Sch.SearchValue = txtCarShipCarPort.Text.Trim();
                }
                Sch.FocusedControlAfterClosed = txtCarShipCarPort;
            }
            

            Sch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(Sch);
            fw.Width = 400;
            fw.Height = 400;
            this.FloatingWinHst.Add(fw);
            fw.Title = "Window " + this.FloatingWinHst.Windows.Count.ToString();
            // No UserState is set here, because frmSearchPriceList_Closed handles every price-list
            // search the same way.
            Sch.Closed += new EventHandler(frmSearchPriceList_Closed);
            Sch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Copies the chosen price-list row into the province, city, port and transfer price boxes
        /// together, whichever field started the search. A cancelled search leaves all four boxes
        /// unchanged.
        /// </summary>
        private void frmSearchPriceList_Closed(object sender, EventArgs e)
        {
            SearchBasic vFrm = sender as SearchBasic;
            if (vFrm.DialogResult == true)
            {
                txtCarShipCarProvince.Text = ToolsShare.Nvl(vFrm.ReValueDic["CAR_SHIP_PRC_PROVINCE"], "");
                txtCarShipCarCity.Text = ToolsShare.Nvl(vFrm.ReValueDic["CAR_SHIP_PRC_CITY"], "");
                txtCarShipCarPort.Text = ToolsShare.Nvl(vFrm.ReValueDic["CAR_SHIP_PRC_PORT"], "");
                // A missing transfer price becomes 0.0 before it is formatted with the
                // application's digit format.
                txtCarShipCarTransferPrice.Text = ToolsShare.Nvl(vFrm.ReValueDic["CAR_SHIP_PRC_TRANSFER_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
            }
        }

	    #endregion
    }
}
