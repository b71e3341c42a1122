/*
 * A filter page for an instalment report. The user picks a date range, a paid state, an area, a
 * main account and a sub account, and the print button opens the report in a new browser window by
 * posting a form whose action URL carries every filter. Area and account boxes are lookups: a
 * LostFocus after an edit, or a search button, opens a floating search window, and its Closed
 * handler writes the chosen id or key into private fields and the display text into the boxes.
 * btnPrint_Click later reads those fields. The main account picked first narrows the sub-account
 * search.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;

#endregion Using

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalmentPrint : Page
    {
        //1. Messages
        //***************
        RENVAREXLaneguage _Lng;
        #region Menbers

        /// <summary>
        /// Host that every search window is added to. It is public and never assigned in this page,
        /// so the containing code must set it before any lookup runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// One flag shared by all five lookup text boxes through TextChangeFlag. Each LostFocus
        /// handler searches only while it is true and then resets it, so tabbing through an
        /// unedited box does not reopen a search.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);

        #endregion Menbers

        /// <summary>
        /// Order key of the chosen area. It is null at start and after a cancelled area search, and
        /// AppendFormat writes a null argument as an empty value in the report URL.
        /// </summary>
        string _MyAreaOrderkey;
        /// <summary>
        /// Id of the chosen sub account. It is null at start and 0 after a cancelled sub search,
        /// and print passes it through Nvl with a default of 0.
        /// </summary>
        decimal? _AccId;
        /// <summary>
        /// Id of the chosen main account. Besides being printed, a value above 0 adds an
        /// ACC_MAIN_ID condition to the sub-account search.
        /// </summary>
        decimal? _AccMainId;


        #region Constructors
        /// <summary>
        /// Sets the page defaults: both dates to today, the state combo to the "-1" entry, change
        /// tracking on the lookup boxes, tooltips and tab order.
        /// </summary>
        public pgInstalmentPrint()
        {
            // The language is read before anything else because the combo's display column depends
            // on it.
            _Lng = CommonValues.Lng;

            // Must run before any named control is touched, since it creates them.
            InitializeComponent();

            // Both pickers start on the current date, so an untouched form asks for a single day.
            dtpInstDDateFrom.SelectedDate = DateTime.Now;
            dtpInstDDateTo.SelectedDate = DateTime.Now;

             // Get _TextChangedFlag = true if there is a change in controls
             new Utilities.TextChangeFlag(txtAreaName, _TextChangedFlag);
             new Utilities.TextChangeFlag(txtAccNum, _TextChangedFlag);
             new Utilities.TextChangeFlag(txtAccName, _TextChangedFlag);
             new Utilities.TextChangeFlag(txtAccMainNum, _TextChangedFlag);
             new Utilities.TextChangeFlag(txtAccMainName, _TextChangedFlag);
            MyToolTips(); //Add Tool Tips 2/10/2011
            TabOrder(); //Add TabOrder Flag 2/10/2011

             //CmbStates
                List<ComboItem> siteStyle = new List<ComboItem>
                {
                 new ComboItem{Num = "1", NameA = "مسدد", NameE="Paid"},
                 new ComboItem{Num = "2", NameA = "غير مسدد", NameE="Not paid"},
                  new ComboItem{Num = "-1", NameA = "الكل", NameE="All"}
                };
                
                // Num is the value later posted as State; the list offers "1", "2" and "-1".
                cmbState.ItemsSource = siteStyle;
                cmbState.SelectedValuePath = "Num";
                // The display column follows the language. For any language other than Arabic or
                // English, DisplayMemberPath stays unset.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    cmbState.DisplayMemberPath = "NameA";
                else if (_Lng == RENVAREXLaneguage.English)
                    cmbState.DisplayMemberPath = "NameE";
                // Starts on the "-1" entry, the one labelled All.
                cmbState.SelectedValue = "-1";
        }
        #endregion Constructors

        #region MyToolTips
        /// <summary>
        /// Attaches tooltips from HITMessages to the print button and the Excel check box.
        /// </summary>
        private void MyToolTips()
        {

            ToolTipService.SetToolTip(this.btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(this.ckbToExcel, HITMessages.ckbToExcel);


        }
        #endregion MyToolTips

        #region TabOrder

        /// <summary>
        /// Kept as a field so the registered order outlives the TabOrder call.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from scratch. It clears the helper, sets scroll width and the
        /// starting count, then registers main account, sub account, area, both dates and the print
        /// button in that order. txtAreaName is then registered a second time with the "#1" flag
        /// before the count is lowered by one.
        /// </summary>
        private void TabOrder()
        {

            //  Add a functions handles tab index order
            tabOrder.ClearDics();
            //  Set value of Scroll With  
            tabOrder.ScrollWidth = 96;
            //  Set total numbers of current tab index order. (يجب تعدليل فيمة التاب الجار النهائي عند اضالة اي كنترول)            
            tabOrder.TabOderedCount = 1;

             // Use tabOrder.ControlLstAdd(Control , Flag) Function to order Tab index of controls
             tabOrder.ControlLstAdd(txtAccMainNum, "");
             tabOrder.ControlLstAdd(txtAccMainName, "");
             tabOrder.ControlLstAdd(txtAccNum, "");
             tabOrder.ControlLstAdd(txtAccName, "");
             tabOrder.ControlLstAdd(txtAreaName, "");
             tabOrder.ControlLstAdd(dtpInstDDateFrom, "");
             tabOrder.ControlLstAdd(dtpInstDDateTo, "");
             tabOrder.ControlLstAdd(btnPrint, "");

             tabOrder.ControlLstAdd(txtAreaName, "#1");

            tabOrder.TabOderedCount -= 1;
            //-------------------------------------------------------------------------------------------------
        }
        #endregion TabOrder

      
   #region Print

        /// <summary>
        /// Builds the report URL from the AppFolder init parameter plus ReportPage.aspx. r is set
        /// to the current ticks so each request URL differs, followed by name=value&amp; pairs for
        /// every filter.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

            // Example start: "<AppFolder>/ReportPage.aspx?r=638000000000000000&".
            System.Text.StringBuilder ss = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] +
            "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


            ss.AppendFormat("{0}={1}&", "RepScreen", "pgInstalmentPrint");
            // The nullable check box state goes through NvlBoolToInt with 0 as its default before
            // being written as IsToExcel.
            ss.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
          
            // A blank date box sends an empty parameter; otherwise the text is reformatted by
            // Date_To_Char.
            ss.AppendFormat("{0}={1}&", "FromDate", dtpInstDDateFrom.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpInstDDateFrom.Text) : "");
            ss.AppendFormat("{0}={1}&", "ToDate", dtpInstDDateTo.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpInstDDateTo.Text) : "");
            ss.AppendFormat("{0}={1}&", "MyAreaOrderkey",  _MyAreaOrderkey); 
            ss.AppendFormat("{0}={1}&", "AccMainId",  ToolsShare.Nvl(_AccMainId,0)); 
            ss.AppendFormat("{0}={1}&", "AccId",  ToolsShare.Nvl(_AccId,0)); 
            // Sends the selected Num, for example "1" for the Paid entry or "-1" for All.
            ss.AppendFormat("{0}={1}&", "State",  ToolsShare.Nvl(ToolsShare.Nvl(cmbState.SelectedValue, 0),""));
            
            


            // Drops the '&' left by the last AppendFormat, e.g. "...&State=-1&" becomes
            // "...&State=-1".
            ss.Remove(ss.Length - 1, 1);
            // A temporary HTML form is posted with target _blank so the report opens in a new
            // window. The form has no fields; all filters travel in the action URL's query string.
            HtmlDocument doc = HtmlPage.Document;
            var body = doc.Body;

            var form = doc.CreateElement("form");
            form.SetAttribute("action", ss.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            // The builder's text has already been copied into the action attribute, so clearing it
            // here does not affect the submit.
            ss.Clear();
            form.Invoke("submit");
            // The form is removed after submitting so repeated prints do not pile up forms in the
            // host page.
            form.Parent.RemoveChild(form);

        }
   #endregion Print

        #region ckbToExcel

        /// <summary>
        /// Switches the print button image to the Excel icon and moves focus to the button.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        /// <summary>
        /// Restores the print icon when Excel output is turned off, again focusing the button.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        #endregion ckbToExcel

        #region Area
        // Search by Area
        #region Search

        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs the lookup only if a tracked box was edited since the last search.
            if (_TextChangedFlag.Value == true)
            {
                // false means the typed text becomes the search value.
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }

        }
        /// <summary>
        /// The button searches with true, so the typed text is not used as a search value.
        /// </summary>
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }
        #endregion Search


        #region SearchArea
        /// <summary>
        /// Opens an area search over GEN_MY_AREA_V keyed by MY_AREA_ID in a 400 by 400 floating
        /// window. The Closed handler copies the result back to the page.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchList = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // Width 0 hides a column while still returning its value. MY_AREA_ORDERKEY, hidden
            // below, is read back by the Closed handler.
            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "MY_AREA_ID",
                ColWidth = 0
            });

            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "MY_AREA_ORDERKEY",
                ColWidth = 0
            });
            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "MY_AREA_NUM",
                ColHeaderA = "رقم المنطقة",
                ColHeaderE = "Area no",
                ColWidth = 100
            });

            // The only searchable column, using NumberBeginning mode. ColNameE names the English
            // column for the same field.
            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "MY_AREA_NAME_A",
                ColNameE = "MY_AREA_NAME_E",
                ColHeaderA = "اسم المنطقة",
                ColHeaderE = "Area name",
                ColWidth = 200,

                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
                IsFocused = true
            });


            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "MAIN_NAME_A",
                ColNameE = "MAIN_NAME_E",
                ColHeaderA = "اسم الرئيسي",
                ColHeaderE = "Main name",
                ColWidth = 200
            });

            Silverlight.Controls.FloatingWindow1 FloatingWin = new Silverlight.Controls.FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData Search = null;
            Search = new RENVAREX.Silverlight.Search.SearchLargeData("GEN_MY_AREA_V", "ALL"
                        , "MY_AREA_ID", SearchList, "");
            // With vIsEmpty false, the current box text is handed to the search.
            if (!vIsEmpty)
                Search.SearchValue = txtAreaName.Text;
            // After the search closes, focus moves to the From date, the next field in the form.
            Search.FocusedControlAfterClosed = dtpInstDDateFrom;

            //5
            //***
            Search.FloatingWindowHosted = FloatingWin;
            // The search control is placed in the window's root grid before the window is added to
            // the host.
            FloatingWin.rootGrid.Children.Add(Search);

            FloatingWin.Width = 400;
            FloatingWin.Height = 400;
            //to show fliding window
            FloatingWinHst.Add(FloatingWin);
            // get caption form messages
            string wCaptionMsg = HITMessages.pgAreaSearch;
            FloatingWin.Title = wCaptionMsg;

            // The handler is attached before the search is shown so it is in place whenever the
            // search closes.
            Search.Closed += new EventHandler(frmSearchOneColumn_Closed);
            Search.ShowAndCloseIfOneRowFound();


        }

        /// <summary>
        /// On an accepted result, stores the order key and shows the area name in the current
        /// language. Any other result clears both, so the printed key never disagrees with an empty
        /// box.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {

            // The sender is the search control, cast to SearchBasic to reach DialogResult and
            // ReValueDic.
            RENVAREX.Silverlight.Utilities.SearchBasic frm = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                _MyAreaOrderkey = ToolsShare.Nvl(frm.ReValueDic["MY_AREA_ORDERKEY"], "");
                txtAreaName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");
           }
            else
            {
                _MyAreaOrderkey = null;
                txtAreaName.Text = "";
            }
         
        }
        #endregion SearchArea
        #endregion Area
        #region Acc
            // Search by Acc
            #region SearchAcc
        /// <param name="vType"> Num Or Name</param>
        private void SearchAcc(bool vIsEmpty,string vType,string mainSubFlag)
        {

            // vType picks the searchable column: "Num" makes ACC_NUM searchable in Number mode,
            // "Name" makes the name column searchable in NumberBeginning mode. mainSubFlag picks
            // the source. Both are compared case-insensitively through ToUpper, and callers here
            // pass only "Num"/"Name" and "main"/"sub".
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchList = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });

            SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            // Both branches return number and name; only which one is searchable and focused
            // differs.
            if (vType.ToUpper()==("Num".ToUpper()))
            {
                SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    IsFocused = true
                });

                SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
            }
            else if (vType.ToUpper() == ("Name".ToUpper()))
            {
                SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                SearchList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });
            }

            Silverlight.Controls.FloatingWindow1 FloatingWin = new Silverlight.Controls.FloatingWindow1();
            
            RENVAREX.Silverlight.Search.SearchLargeData Search = null;
            // A main-account search reads ACC with ACC_LEVEL1 and fills from the main account
            // boxes.
            if (mainSubFlag.ToUpper()== "main".ToUpper())
            {
                Search = new RENVAREX.Silverlight.Search.SearchLargeData("ACC", "ACC_LEVEL1"
                    , "ACC_ID", SearchList, "");
                if (!vIsEmpty)
                {
                    if (vType.ToUpper() == ("Num".ToUpper()))
                        Search.SearchValue = txtAccMainNum.Text;
                    else if (vType.ToUpper() == ("Name".ToUpper()))
                        Search.SearchValue = txtAccMainName.Text;
                }

                // After closing, focus lands on the main account name box.
                Search.FocusedControlAfterClosed = txtAccMainName;
               
            }
            else if(mainSubFlag.ToUpper() == "sub".ToUpper())
            {
                // A sub-account search reads ACC_SUB with AREA, optionally narrowed by the chosen
                // main account.
                string  wFilter = "" ;
                // Example: with _AccMainId 15 the filter is " AND ACC_MAIN_ID =15 ". A null or 0
                // id leaves the filter empty.
                if (ToolsShare.Nvl( _AccMainId ,0)> 0)
                    wFilter += string.Format(@" AND ACC_MAIN_ID ={0} ", ToolsShare.Nvl(_AccMainId, 0));

                Search = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "AREA"
                    , "ACC_ID", SearchList, wFilter);

                if (!vIsEmpty)
                {
                   
                    if (vType.ToUpper() == ("Num".ToUpper()))
                        Search.SearchValue = txtAccNum.Text;
                    else if (vType.ToUpper() == ("Name".ToUpper()))
                        Search.SearchValue = txtAccName.Text;
                }
                Search.FocusedControlAfterClosed = txtAccName;
            }

            //5
            //***
            Search.FloatingWindowHosted = FloatingWin;
            FloatingWin.rootGrid.Children.Add(Search);
            // Records "MAIN" or "SUB" on the search so the shared Closed handler knows which boxes
            // and field to fill.
            Search.UserState = mainSubFlag.ToUpper();
                    
            FloatingWin.Width = 400;
            FloatingWin.Height = 400;
            //to show fliding window
            FloatingWinHst.Add(FloatingWin);
            // get caption form messages
            string wCaptionMsg = HITMessages.PgAccSearch;
            FloatingWin.Title = wCaptionMsg;

            Search.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            Search.ShowAndCloseIfOneRowFound();


        }

        /// <summary>
        /// Fills the main or sub account fields according to the UserState set in SearchAcc. The
        /// number and the name in the current language go into the boxes and ACC_ID into the
        /// matching id field.
        /// </summary>
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frm = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                if (ToolsShare.Nvl(frm.UserState,"").ToUpper() == "sub".ToUpper())
                {
                    // The (decimal)0 default keeps the value typed as decimal for the nullable
                    // decimal field.
                    _AccId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "main".ToUpper())
                {
                    _AccMainId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccMainNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccMainName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                }
            }
            else
            {
                // A cancelled search clears the boxes and sets the id to 0, which print sends the
                // same way as an unset id. Cancelling a main search leaves the sub account
                // untouched.
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "sub".ToUpper())
                {
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                    _AccId = 0;
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "main".ToUpper())
                {
                    txtAccMainNum.Text = "";
                    txtAccMainName.Text = "";
                    _AccMainId = 0;
                }
            }
            
        }
        #endregion SearchAcc
        #region Events
        /// <summary>
        /// Main account by number, only after an edit.
        /// </summary>
        private void txtAccMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false,"Num","main");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Main account by name, only after an edit.
        /// </summary>
        private void txtAccMainName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name","main");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// The button always searches by name without the typed text.
        /// </summary>
        private void btnAccMainNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name","main");
        }

        /// <summary>
        /// Sub account by number; the search is narrowed by any chosen main account.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "sub");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Sub account by name, only after an edit.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "sub");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// The button always searches sub accounts by name without the typed text.
        /// </summary>
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "sub");
        }
        #endregion Events
        #endregion Acc
}
}
