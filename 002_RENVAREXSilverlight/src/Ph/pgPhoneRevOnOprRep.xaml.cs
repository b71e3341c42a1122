/*
 * Report page where the user picks a phone location by number or by name, adds an optional date
 * range, and opens a printable report in a new browser window. Leaving either text box after an
 * edit runs a search filtered by the typed text, while the search buttons open the search window
 * unfiltered. The search window's Closed handler copies the chosen row into the location fields,
 * or resets them to zero when nothing is confirmed. Print validates both text boxes, builds a
 * query string from those fields and the date pickers, and posts it through a temporary form.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;

using System.Text;



namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneRevOnOprRep : Page
    {
        #region Properties
        RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;


        /// <summary>
        /// One flag is shared by both TextChangeFlag helpers created in the constructor. The
        /// LostFocus handlers search only while it is set and clear it afterwards, so leaving an
        /// unedited box does not search again.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// These hold the selected location's values, copied from the search result. Zero means no
        /// location is chosen, and the values are sent to the report unchanged.
        /// </summary>
        private Nullable<decimal> _PhLocId;
        private Nullable<decimal> _AccId;
        private Nullable<double> _PhLocProfitPrc;
        private Nullable<double> _PhLocMaxAmount;


        #endregion

        #region Constructor
        public pgPhoneRevOnOprRep()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Both helpers get the same RefBool instance, so whichever box loses focus first
            // consumes the flag.
            new TextChangeFlag(txtPhLocNum, _TextChangedFlag);
            new TextChangeFlag(txtPhLocName, _TextChangedFlag);
            
            _PhLocId = 0;
            _AccId = 0;
            _PhLocProfitPrc = 0;
            _PhLocMaxAmount = 0;

            MyToolTips();
            MyValidation();

            // Runs after InitializeComponent because it registers the XAML controls.
            TabOrder();
        }
        #endregion
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }
        private void MyValidation()
        {
            CustomValidation validator = new CustomValidation();
            txtPhLocNum.SetValidation(validator, ValidationType.NotNullOnSave);
            txtPhLocName.SetValidation(validator, ValidationType.NotNullOnSave);
        }


        #region Button Events
        private void txtPhLocNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Passing false makes the typed text the search value, so a unique match can be
                // filled in directly.
                SearchPhLoc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnPhLocNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchPhLoc(true, "Num");
        }
        private void txtPhLocName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value )
            {
                SearchPhLoc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnPhLocNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchPhLoc(true, "Name");
        }
        /// <summary>
        /// vIsEmpty true opens the search with no starting value. vType, compared
        /// case-insensitively, chooses which column is searchable and focused. Any other vType adds
        /// only the five hidden and row-number columns and sets no search value.
        /// </summary>
        private void SearchPhLoc(bool vIsEmpty, string vType)
         {
            #region 
            List<SearchColumnInfo> obj = new List<SearchColumnInfo>();
            // Zero-width columns are requested so their values come back in ReValueDic, where
            // frmSearchOneColumn_ClosedPhLoc reads them by these same names.
            obj.Add(new SearchColumnInfo { ColNameA = "PH_LOC_ID", ColWidth = 0 });
            obj.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            obj.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            obj.Add(new SearchColumnInfo { ColNameA = "PH_LOC_PROFIT_PRC", ColWidth = 0 });
            obj.Add(new SearchColumnInfo { ColNameA = "PH_LOC_MAX_AMOUNT", ColWidth = 0 });

            if (vType.ToUpper() == "Num".ToUpper())
            {
                obj.Add(new SearchColumnInfo
                {
                    ColNameA = "PH_LOC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });
                obj.Add(new SearchColumnInfo
                {
                    ColNameA = "PH_LOC_NAME_A",
                    ColNameE = "PH_LOC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                obj.Add(new SearchColumnInfo
                {
                    ColNameA = "PH_LOC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                });
                obj.Add(new SearchColumnInfo
                {
                    ColNameA = "PH_LOC_NAME_A",
                    ColNameE = "PH_LOC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });
            }

            FloatingWindow1 FW = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData SearchGrd = null;

            SearchGrd = new RENVAREX.Silverlight.Search.SearchLargeData("PHONE", "LOCATION", "PH_LOC_ID", obj, "");

            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                    SearchGrd.SearchValue = txtPhLocNum.Text;
                else if (vType.ToUpper() == "Name".ToUpper())
                    SearchGrd.SearchValue = txtPhLocName.Text;
            }

            // After the search closes, focus moves to the start-date picker, the next input after
            // the location fields.
            SearchGrd.FocusedControlAfterClosed = dtpDateFrom;
            SearchGrd.FloatingWindowHosted = FW;
            FW.rootGrid.Children.Add(SearchGrd);
            FW.Width = 400;
            FW.Height = 400;
            FloatingWinHst.Add(FW);
            string strTitle = HITMessages.PgPhLocSearch;
            FW.Title = strTitle;
            // The handler is subscribed before the show call, so a close raised during that call
            // is still handled.
            SearchGrd.Closed += new EventHandler(frmSearchOneColumn_ClosedPhLoc);
            SearchGrd.ShowAndCloseIfOneRowFound();
            #endregion
        }
        private void frmSearchOneColumn_ClosedPhLoc(object sender, EventArgs e)
        {
            #region PhLoc
            SearchBasic Src = sender as SearchBasic;
            // ReValueDic keys are the ColNameA values configured in SearchPhLoc, plus the
            // language-specific name column.
            if (Src.DialogResult == true)
            {
                 _PhLocId = ToolsShare.Nvl(Src.ReValueDic["PH_LOC_ID"], decimal.Zero);
                 _AccId = ToolsShare.Nvl(Src.ReValueDic["ACC_ID"], decimal.Zero);
                 _PhLocProfitPrc = ToolsShare.Nvl(Src.ReValueDic["PH_LOC_PROFIT_PRC"], 0d);
                 _PhLocMaxAmount = ToolsShare.Nvl(Src.ReValueDic["PH_LOC_MAX_AMOUNT"], 0d);

                 txtPhLocNum.Text = ToolsShare.Nvl(Src.ReValueDic["PH_LOC_NUM"], "");
                 // The displayed name comes from the Arabic or English column to match the UI
                 // language, e.g. PH_LOC_NAME_E when the language is not Arabic.
                 txtPhLocName.Text = ToolsShare.Nvl(Src.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "PH_LOC_NAME_A" : "PH_LOC_NAME_E"], "");
            }
            else
            {
                // A cancelled or empty search clears both the ids and the texts together, so the
                // report never gets an id that does not match the shown text.
                _PhLocId = 0;
                _AccId = 0;
                _PhLocProfitPrc = 0;
                _PhLocMaxAmount = 0;

                txtPhLocNum.Text = "";
                txtPhLocName.Text = "";
            }
            #endregion
        }
        #endregion

        #region Executable Events
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            #region Print
            // Validation runs first. With either box empty, the NotNullOnSave rules show errors
            // and printing stops.
            txtPhLocNum.RaiseValidationError();
            txtPhLocName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;
            // Appending the current ticks makes every request URL different.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "pgPhoneRevOnOprRep");          
            url.AppendFormat("{0}={1}&", "IsToExcel", "0");
            url.AppendFormat("{0}={1}&", "PhLocId", _PhLocId.Nvl(0m));
            url.AppendFormat("{0}={1}&", "AccId", _AccId.Nvl(0m));
            // The texts are URL-encoded because they may contain Arabic letters or characters such
            // as '&'. The numeric fields need no encoding.
            url.AppendFormat("{0}={1}&", "PhLocNum", HttpUtility.UrlEncode(txtPhLocNum.Text.Nvl("")));
            url.AppendFormat("{0}={1}&", "PhLocName", HttpUtility.UrlEncode(txtPhLocName.Text.Nvl("")));
            url.AppendFormat("{0}={1}&", "PhLocProfitPrc", _PhLocProfitPrc.Nvl(0d));
            url.AppendFormat("{0}={1}&", "PhLocMaxAmount", _PhLocMaxAmount.Nvl(0d));
            // An empty date picker sends an empty value rather than a converted date.
            url.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.Text != "" ? dtpDateFrom.Text.Date_To_Char() : "");
            url.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.Text != "" ? dtpDateTo.Text.Date_To_Char() : "");
            // Drops the trailing '&' left by the last AppendFormat.
            url.Remove(url.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // A temporary form posts to the URL with target _blank, so the report opens in a new
            // window. All parameters travel in the action query string, and the form has no
            // fields. It is attached to the body so it can be submitted, then removed so repeated
            // prints do not leave forms behind.
            HtmlElement iframe2 = doc.CreateElement("form");
            iframe2.SetAttribute("action", url.ToString());
            iframe2.SetAttribute("method", "POST");
            iframe2.SetAttribute("target", "_blank");
            body.AppendChild(iframe2);
            url.Clear();
            iframe2.Invoke("submit");
            iframe2.Parent.RemoveChild(iframe2);
            #endregion
        }

        #endregion

        #region Tab Order
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Controls are registered in the order Tab moves through them, from the location number to
        /// Print. txtPhLocNum is added again with "#1", and TabOderedCount is stepped back by one
        /// after that extra entry.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtPhLocNum, "");
            tabOrder.ControlLstAdd(btnPhLocNumSearch, "");
            tabOrder.ControlLstAdd(txtPhLocName, "");
            tabOrder.ControlLstAdd(btnPhLocNameSearch, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(txtPhLocNum, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion
    }
}
