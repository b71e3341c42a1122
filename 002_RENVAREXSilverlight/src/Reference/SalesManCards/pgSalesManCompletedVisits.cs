/*
 * Shows the rounds a chosen salesman made on one chosen day, with the time spent at each position.
 * The salesman is picked through a search popup opened when the number or name box loses focus
 * after an edit. The popup's result fills both boxes and `_SalesManId`. The Execute button then
 * sends that id and the selected date to the salesman service. The async reply is reshaped and
 * bound to `dg1`, and any later edit to the inputs clears the grid so old rows are not shown
 * against new criteria.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.RefSalesManService;
using RENVAREX.Entities.OtherEntities;
using  RENVAREX.Entities.Reference;
using  RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Reference.SalesManCards
{
    public partial class pgSalesManCompletedVisits : Page
    {
        #region 'Variables & Controls defined in project'
         
        public event EventHandler SubmitClicked;
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
       
        /// <summary>
        /// Not read anywhere on this page.
        /// </summary>
        private bool _FirstTime = true; // for all
        private ObservableCollection<InvSalesManVisits> _ListVisits = new ObservableCollection<InvSalesManVisits>();
        /// <summary>
        /// One flag shared by the number box, the name box and the date picker, each wrapped by a
        /// TextChangeFlag in the constructor. An edit in any of them sets it, and whichever of the
        /// three loses focus next consumes it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        private ObservableCollection<ComboEntity> listCombos;
 
        private Utilities.SearchBasic _SrchBsic;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private ObservableCollection<InvSalesManRoundPositions> _ListInvSalesManRoundPositions;
        private ObservableCollection<string> _ListDates;
     
        private LangPermSetting _LangPermSetting;

        private InvSalesManVisits _SalesManVisits;
        /// <summary>
        /// Set only by the search popup's result. It stays null until a salesman is picked and
        /// becomes 0 when the popup is cancelled; LoadDGData sends 0 for null.
        /// </summary>
        private decimal? _SalesManId;

        #region 'New, Destroy '

        
        public pgSalesManCompletedVisits()
        {
            InitializeComponent() ;
 
            // Create TextChange Classes to detect any change in controls ( to know if data are saved )
            TextChangeFlag tmpTcf = new TextChangeFlag(txtSalesManNum, _TextChangedFlag);
            tmpTcf = new TextChangeFlag(txtSalesManName, _TextChangedFlag);
            // The TextChangeFlag instances are not kept in a field; only the shared flag they
            // write to is read later.
            tmpTcf = new TextChangeFlag(dtpVisitedDate, _TextChangedFlag);

            ClearFields();
            ConverterDg();

        }


        private void ClearFields()
        {
 
            txtSalesManName.Text = "";
            txtSalesManNum.Text = "";
            dtpVisitedDate.Text = "";

        }

        /// <summary>
        /// Replaces the round date column's XAML binding with one that passes the "Round_Date"
        /// value through a DateConverter in both directions. It must run after InitializeComponent,
        /// because it looks the column up in the generated `dg1`.
        /// </summary>
        private void ConverterDg()
        {
            DateConverter<InvSalesManRoundPositions> DtCnverter = new DateConverter<InvSalesManRoundPositions>();
            
            dg1txtRoundDate = Tools.GetColFromColName(dg1, "dg1txtRoundDate") as DataGridTextColumn;
            dg1txtRoundDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = DtCnverter,
                ConverterParameter = "Round_Date",
                Mode = BindingMode.TwoWay
            };

            
          
        }

        #endregion

        #endregion

        #region 'Navigation'

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
 
        }
        #endregion

        #region 'Events Page'
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void Page_GotFocus(object sender, RoutedEventArgs e)
        {
        }


        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            MyToolTips();
            
            
        }

       
     
        #endregion
        #region "Private Functions"
        private void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void LoadDGData()
        {
           
            svcSalesManClient dsWCF = RenvarexWcfFactory.Create<svcSalesManClient>();
            // Both timeouts are raised to 20 minutes so a slow query for a busy day does not fail
            // on the default timeout.
            dsWCF.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            dsWCF.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            dsWCF.GetListInvSalesManRoundPositionsCompleted += new EventHandler<GetListInvSalesManRoundPositionsCompletedEventArgs>(GetListInvSalesManRoundPositions_Completed);

            string DtStr;
            if ((dtpVisitedDate != null) && (dtpVisitedDate.SelectedDate.HasValue))
            {
                // The date is sent as eight digits (year, month, day) with no separators. A
                // missing date sends an empty string, though btnExecute never calls this without
                // one.
                DtStr = dtpVisitedDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                DtStr = "";
            }

             
            // The call is asynchronous; the grid is filled later in
            // GetListInvSalesManRoundPositions_Completed.
            dsWCF.GetListInvSalesManRoundPositionsAsync(ToolsShare.Nvl( _SalesManId,0m) , DtStr );


       
        }

        private void GetListInvSalesManRoundPositions_Completed(object sender, GetListInvSalesManRoundPositionsCompletedEventArgs e)
        {
            // On a service error only the message is shown, and the grid keeps whatever it held
            // before.
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            _ListInvSalesManRoundPositions = e.Result;
             

            foreach( InvSalesManRoundPositions Item in _ListInvSalesManRoundPositions)
            {
                // Time spent is computed only when both in and out stamps are present, and it must
                // happen before the truncation below. The parse needs the seconds that the
                // truncation removes. Example: in "… 09:15:00" and out "… 10:45:30" give
                // Time_Spent "01:30:30".
                if (Item.Pos_Date_Time_In != null && Item.Pos_Date_Time_In.Trim().Length > 0  && Item.Pos_Date_Time_Out != null && Item.Pos_Date_Time_Out.Trim().Length > 0)
                {
                    DateTime DtIn = DateTime.ParseExact(Item.Pos_Date_Time_In, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    DateTime DtOut =   DateTime.ParseExact(Item.Pos_Date_Time_Out, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                    Item.Time_Spent =   DtOut.Subtract(DtIn ).ToString();
                }

                if  (   Item.Pos_Date_Time_Out != null && Item.Pos_Date_Time_Out.Trim().Length > 0   )
                {
                    // Keeps the first 16 characters, "yyyy-MM-dd HH:mm", so the grid shows stamps
                    // to the minute; the seconds are dropped.
                    Item.Pos_Date_Time_Out = Item.Pos_Date_Time_Out.Substring(0, 16);
                }

                if ( Item.Pos_Date_Time_In != null && Item.Pos_Date_Time_In.Trim().Length > 0 )
                {
                    Item.Pos_Date_Time_In = Item.Pos_Date_Time_In.Substring(0, 16);
                }
            }

            // Bound only after every item is reshaped, so the grid never shows raw stamps.
            dg1.ItemsSource = _ListInvSalesManRoundPositions; 
        }
        #endregion

        #region Search

        #endregion

        /// <summary>
        /// Runs only after an edit: it opens the search filtered by number, then resets the flag so
        /// a later focus loss without edits does nothing.
        /// </summary>
        private void txtSalesManNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchSalesMan("Num");
                _TextChangedFlag.Value = false;
                // The criteria changed, so rows from the previous salesman are removed until
                // Execute is pressed again.
                ClearDg1();
            }
        }

        private void txtSalesManName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchSalesMan("Name");
                _TextChangedFlag.Value = false;
                ClearDg1();
            }
        }

      
        #region 'Search '
        /// <summary>
        /// Opens a modal search over the salesman table. `vType` "Name" makes the name column
        /// searchable and seeds it with the name box; any other value searches by number. The id
        /// column has width 0, so it is hidden but is still returned to frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchSalesMan(string vType)
        {

            List<SearchColumnInfo> srchColInfo = new List<SearchColumnInfo>();
            
            srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
            srchColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
             
            ChildWindow1 cw = new ChildWindow1(); SearchLargeData frmSearchOneColumn = null;

            if (vType.Equals("Name"))
            {
                srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode=SearchMode.Text, IsSerchable=true});

                frmSearchOneColumn = new SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", srchColInfo, "");
            }
            else
            {
                srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                frmSearchOneColumn = new SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", srchColInfo, "");
            }

            if (vType.Equals("Name"))
            {
                frmSearchOneColumn.SearchValue = txtSalesManName.Text.Trim();
            }
            else
            {
                frmSearchOneColumn.SearchValue = txtSalesManNum.Text.Trim();
            }

            // Focus goes back to the name box whichever box started the search.
            frmSearchOneColumn.FocusedControlAfterClosed = txtSalesManName;
            frmSearchOneColumn.ChildWindowHosted = cw;

            cw.rootGrid.Children.Add(frmSearchOneColumn);
            cw.Width = 400;
            cw.Height = 400;
            string winTitle = "Window ";

            cw.Title = winTitle;
            // Two hooks are wired. The search control's own Closed event delivers the pick to this
            // page, and closing the host window forwards into the search control's Event_Closed.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            cw.Closed += new EventHandler(frmSearchOneColumn.Event_Closed);
            cw.Show();
        }

        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // Reads the picked row through ReValueDic by column name. The name is taken from the
            // Arabic or English column according to `_Lng`, which this page sets to Arabic.
            SearchBasic SenderWindow = sender as SearchBasic;

            if (SenderWindow.DialogResult == true)
            {
                _SalesManId = ToolsShare.Nvl(SenderWindow.ReValueDic["SALES_MAN_ID"], 0m); 
                txtSalesManNum.Text = ToolsShare.Nvl(SenderWindow.ReValueDic["SALES_MAN_NUM"], "");
                txtSalesManName.Text = ToolsShare.Nvl(SenderWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "SALES_MAN_NAME_A" : "SALES_MAN_NAME_E"], "");
                return;
            }
            else
            {
                // A cancelled search clears the salesman entirely, so the boxes never show a name
                // that does not match `_SalesManId`.
                _SalesManId = 0;
                txtSalesManNum.Text = ""; 
                txtSalesManName.Text = "";
            }
        }
        #endregion


        #region "Actions"

        
        /// <summary>
        /// A date change does not open a search; it only clears the grid so its rows cannot be
        /// mistaken for the new day's.
        /// </summary>
        private void dtpVisitedDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                ClearDg1();
            }
            
        }

        private void ClearDg1()
        {
            dg1.ItemsSource = null;
        }

        #endregion

        
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {

            // The date is mandatory. The salesman is not checked, so with none picked the request
            // goes out with id 0.
            if ((dtpVisitedDate == null) || (!dtpVisitedDate.SelectedDate.HasValue))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInDate);
                return;
            }

            LoadDGData();
        }

        private void TabOrder()
        {

            // The tab order is rebuilt from scratch on every Page_Loaded, so reloading the page
            // does not add the controls twice.
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtSalesManNum, "");
            tabOrder.ControlLstAdd(txtSalesManName, "");
            tabOrder.ControlLstAdd(dtpVisitedDate, "");
            tabOrder.ControlLstAdd(btnExecute, "");

            // The number box is registered a second time with the tag "#1" after the button.
            // TabOderedCount is set to 1 before the registrations and lowered by 1 after them.
            tabOrder.ControlLstAdd(txtSalesManNum, "#1");
             
            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        { 
        }

    }

}
