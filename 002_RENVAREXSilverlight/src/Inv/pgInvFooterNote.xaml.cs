/*
 * Lets the user view, edit and store a footer or note text for one record, choosing the backing
 * service by a page-type code and a numeric type. The constructor either starts an asynchronous
 * load (invoices, logistics or clear-bills service) or, for some types, shows the note passed in;
 * each load handler puts the returned text into the text box and clears the busy indicator. Save
 * either sends the text back to the same service, or, for the types not loaded from a service,
 * stores it in ReVal, sets Result and closes the hosting floating window so the caller can read
 * them. Search and Add open further pages in floating windows on the shared host, and a chosen
 * search row replaces the edited text.
 */
using RENVAREX.Silverlight.Utilities;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Collections.Generic;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvFooterNote : Page
    {
       

        /// <summary>
        /// Record key passed unchanged to every load and save call.
        /// </summary>
        private decimal _InvId;
        /// <summary>
        /// Numeric type code sent to the services; together with _PgType it picks which branch
        /// runs, and in the search it filters rows by INV_FOOTER_TYPE.
        /// </summary>
        private int _Type;
        /// <summary>
        /// Page-type code ("INV", "LGS_BL", "INV_DG" or "BL"), with null turned into an empty
        /// string; it is compared again in Save, Search and LanguageTranslation.
        /// </summary>
        private string _PgType;
        /// <summary>
        /// Text handed back to the caller; it is filled only on the save branches that close the
        /// window without a service call (LGS_BL types 5 and 6, INV_DG types 7 to 9).
        /// </summary>
        private string _ReVal;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Set to true after a successful server save or a local confirm; it stays false if the
        /// server reports an error or the page is closed another way.
        /// </summary>
        private bool _Result;

        /// <summary>
        /// Host that the search and add windows are added to; the caller has to assign it before
        /// either button is used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Keeps the Closed event from being raised twice; it is set only at the moment the event
        /// is actually raised.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Floating window that contains this page; MethodClosed closes and signals only when this
        /// has been set.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public event EventHandler Closed;
        public string ReVal
        {
            get { return  _ReVal; }  
        }
        public bool Result
        {
            get { return  _Result; }
        }
        public object UserState { get; set; }
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value;}
        }
        /// <summary>
        /// Stores the key, applies the layout direction, turns the busy indicator on, then per page
        /// type either starts an async load whose handler clears the busy state or copies note
        /// straight into the text box. Example: pgType "LGS_BL" with vType 3 loads the text from
        /// the logistics service, while vType 5 shows note with no server call.
        /// </summary>
        public pgInvFooterNote(decimal vInvId,int vType,string pgType, string note)
        {
           
            _InvId = vInvId;
            _Type = vType;
            _PgType = ToolsShare.Nvl(pgType, "");
            // Has to run before LayoutRoot, MybusyIndicator and the label are used below.
            InitializeComponent();
            _Lng = CommonValues.Lng;
            // Any other language value leaves the flow direction as set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _ReVal = "";
            _Result = false;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if(ToolsShare.Nvl(pgType,"")== "INV")
            {
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient _Client = 
                                                                RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();               
                _Client.GetInvFooterNoteCompleted += new EventHandler<InvInvoicesService.GetInvFooterNoteCompletedEventArgs>(GetInvFooterNote_Completed);
                // The text arrives later in GetInvFooterNote_Completed; the busy indicator stays
                // on until then.
                _Client.GetInvFooterNoteAsync(_InvId, _Type);
            }
            else if (ToolsShare.Nvl(pgType, "") == "LGS_BL")
            {
                // This label is replaced again by LanguageTranslation at the end of the
                // constructor.
                lblFrmName.Content = "النص";
                if(vType == 3 || vType == 4) //منصرف او عودة منصرف
                {
                    RENVAREX.Silverlight.LgsLgsService.svcLgsClient _Client =
                                                                    RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                    _Client.GetLgsFooterNoteCompleted += new EventHandler<LgsLgsService.GetLgsFooterNoteCompletedEventArgs>(GetLgsFooterNote_Completed);
                    _Client.GetLgsFooterNoteAsync(_InvId, _Type);
                }
                else if (vType == 5 || vType == 6) //محول صادر او عودة محول صادر
                {
                    // No call is made for these types, so the busy indicator is cleared here and
                    // the caller-supplied note is shown; a null note becomes empty text.
                    MybusyIndicator.IsBusy = false;
                    txtInvFooterNote.Text = ToolsShare.Nvl(note, "");
                }              
            }
            else if (ToolsShare.Nvl(pgType, "") == "INV_DG")
            {
                lblFrmName.Content = "البيان";
                if (vType == 7 || vType == 8 || vType == 9) //مستودع وارد او رد او محول وارد
                {
                    MybusyIndicator.IsBusy = false;
                    txtInvFooterNote.Text = ToolsShare.Nvl(note, "");
                }
            }
            else if (ToolsShare.Nvl(pgType, "") == "BL")
            {
                lblFrmName.Content = "البيان";
                // The load result comes back in GetBlNote2_Completed.
                RENVAREX.Silverlight.AccClearBillsService.svcClearBillsClient _Client = RenvarexWcfFactory.Create<AccClearBillsService.svcClearBillsClient>();
                _Client.GetBlNote2Completed += GetBlNote2_Completed;
                _Client.GetBlNote2Async(_InvId, _Type);
            }
            // Runs last, so its label text wins over the labels set in the branches above.
            LanguageTranslation();
        }

        /// <summary>
        /// Checks the answer with Tools.IsErrorEntity; anything other than "CONTINUE" is shown as a
        /// message and leaves the text box unchanged. If reading e.Result throws (generated async
        /// event args rethrow a failed call there), the busy indicator is cleared first so the page
        /// is not left blocked, and the exception then propagates.
        /// </summary>
        private void GetBlNote2_Completed(object sender, RENVAREX.Silverlight.AccClearBillsService.GetBlNote2CompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(ToolsShare.Nvl(e.Result, ""));
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // A null answer that passed the check is shown as empty text.
            if (e.Result != null)
            {
                txtInvFooterNote.Text = e.Result;
            }
            else
            {
                txtInvFooterNote.Text = "";
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Same flow as GetBlNote2_Completed, for logistics notes of types 3 and 4.
        /// </summary>
        private void GetLgsFooterNote_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetLgsFooterNoteCompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(ToolsShare.Nvl(e.Result, ""));
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (e.Result != null)
            {
                txtInvFooterNote.Text = e.Result;
            }
            else
            {
                txtInvFooterNote.Text = "";
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Same flow as GetBlNote2_Completed, for the "INV" page type.
        /// </summary>
        private void GetInvFooterNote_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.GetInvFooterNoteCompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(ToolsShare.Nvl(e.Result, ""));
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (e.Result != null)
            {              
                txtInvFooterNote.Text = e.Result;
            }
            else
            {              
                txtInvFooterNote.Text = "";
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Nothing happens on navigation; all loading is started in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Turns the busy indicator on and then saves by the same page-type and type split as the
        /// constructor, so each kind of text goes back to the place it came from.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (ToolsShare.Nvl(_PgType, "") == "INV")
            {
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient _Client = 
                                                                RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();          
                _Client.SaveInvFooterNoteCompleted += new EventHandler<InvInvoicesService.SaveInvFooterNoteCompletedEventArgs>(SaveInvFooterNote_Completed);
                // Completion only sets Result; the window stays open and ReVal keeps its empty
                // value.
                _Client.SaveInvFooterNoteAsync(_InvId, ToolsShare.Nvl(txtInvFooterNote.Text, ""), _Type);
            }
            else if (ToolsShare.Nvl(_PgType, "") == "LGS_BL")
            {
                if(ToolsShare.Nvl(_Type,0)==3 || ToolsShare.Nvl(_Type, 0) == 4) // منصرف او عودة منصرف
                {
                    RENVAREX.Silverlight.LgsLgsService.svcLgsClient _Client = 
                                                            RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                    _Client.SaveLgsBlFooterNoteCompleted += new EventHandler<LgsLgsService.SaveLgsBlFooterNoteCompletedEventArgs>(SaveLgsBlFooterNote_Completed);
                    _Client.SaveLgsBlFooterNoteAsync(_InvId, ToolsShare.Nvl(txtInvFooterNote.Text,""), _Type);
                }
                else if (ToolsShare.Nvl(_Type, 0) == 5 || ToolsShare.Nvl(_Type, 0) == 6) //محول صادر او عودة محول صادر
                {
                    MybusyIndicator.IsBusy = false;
                    // For types not saved on the server, the edited text is returned through ReVal
                    // and Result, and MethodClosed closes the host window and raises Closed so the
                    // caller can pick them up.
                    _Result = true;
                    _ReVal = ToolsShare.Nvl(txtInvFooterNote.Text, "");
                    MethodClosed(true);
                }          
            }
            else if (ToolsShare.Nvl(_PgType, "") == "INV_DG")
            {
                if (ToolsShare.Nvl(_Type, 0) == 7 || ToolsShare.Nvl(_Type, 0) == 8 || ToolsShare.Nvl(_Type, 0) == 9) 
                {
                    MybusyIndicator.IsBusy = false;
                    _Result = true;
                    _ReVal = ToolsShare.Nvl(txtInvFooterNote.Text, "");
                    MethodClosed(true);
                }             
            }
            else if (ToolsShare.Nvl(_PgType, "") == "BL")
            {
                // For "BL" only type 10 is saved on the server; any other type just clears the
                // busy indicator and leaves Result false.
                if (ToolsShare.Nvl(_Type, 0) != 10)
                {
                    MybusyIndicator.IsBusy = false;
                }
                if (ToolsShare.Nvl(_Type, 0) == 10)
                {
                    RENVAREX.Silverlight.AccClearBillsService.svcClearBillsClient _Client = RenvarexWcfFactory.Create<AccClearBillsService.svcClearBillsClient>();
                    _Client.SaveBlNote2Completed += SaveBlNote2_Completed;
                    _Client.SaveBlNote2Async(_InvId, ToolsShare.Nvl(txtInvFooterNote.Text, ""), _Type);
                }                
            }
        }
        /// <summary>
        /// Save answers are numeric, so a null answer is turned into 0 before the error check. On
        /// "CONTINUE" Result is set and the busy indicator cleared, but the window is not closed
        /// and ReVal is not filled.
        /// </summary>
        private void SaveBlNote2_Completed(object sender, RENVAREX.Silverlight.AccClearBillsService.SaveBlNote2CompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(ToolsShare.Nvl(e.Result, 0M));
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            _Result = true;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Same flow as SaveBlNote2_Completed, for logistics types 3 and 4.
        /// </summary>
        private void SaveLgsBlFooterNote_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsBlFooterNoteCompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(ToolsShare.Nvl(e.Result, 0M));
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            _Result = true;
            MybusyIndicator.IsBusy = false;
        }  
        /// <summary>
        /// Same flow as SaveBlNote2_Completed, for the "INV" page type.
        /// </summary>
        private void SaveInvFooterNote_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.SaveInvFooterNoteCompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(ToolsShare.Nvl(e.Result, 0M));
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            _Result = true;
            MybusyIndicator.IsBusy = false;
        }  
        /// <summary>
        /// Builds the column layout for a search over stored footer texts of the current type, then
        /// opens it in a floating window on FloatingWinHst; the chosen text is applied in
        /// frmSearchOneColumn_Closed.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e) 
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> listSearchColumnInfo;
            listSearchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // Key column with width 0, so it travels with the row but is not seen.
            RENVAREX.Entities.OtherEntities.SearchColumnInfo colINV_FOOTER_ID = new RENVAREX.Entities.OtherEntities.SearchColumnInfo 
            { ColNameA = "INV_FOOTER_ID", ColWidth = 0 };
            listSearchColumnInfo.Add(colINV_FOOTER_ID);
            RENVAREX.Entities.OtherEntities.SearchColumnInfo colRowNo = new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            { ColNameA = "RowNo", ColWidth = 20 };
            listSearchColumnInfo.Add(colRowNo);

            // Only the header of the note column changes by page type; its name stays
            // INV_FOOTER_NOTE, which is the key frmSearchOneColumn_Closed reads.
            if (ToolsShare.Nvl(_PgType, "") == "LGS_BL")
            {
                RENVAREX.Entities.OtherEntities.SearchColumnInfo colINV_FOOTER_NOTE = new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                { ColNameA = "INV_FOOTER_NOTE", ColHeaderA = "النص", ColHeaderE = "Footer", 
                ColWidth = 480, SearchMode = SearchMode.Text, IsSerchable = true};
                listSearchColumnInfo.Add(colINV_FOOTER_NOTE);
            }
            else if (ToolsShare.Nvl(_PgType, "") == "INV_DG")
            {
                RENVAREX.Entities.OtherEntities.SearchColumnInfo colINV_FOOTER_NOTE = new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                { ColNameA = "INV_FOOTER_NOTE", ColHeaderA = "البيان", ColHeaderE = "Footer", 
                ColWidth = 480, SearchMode = SearchMode.Text, IsSerchable = true };
                listSearchColumnInfo.Add(colINV_FOOTER_NOTE);
            }
            else if (ToolsShare.Nvl(_PgType, "") == "BL")
            {
                RENVAREX.Entities.OtherEntities.SearchColumnInfo colINV_FOOTER_NOTE = new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                { ColNameA = "INV_FOOTER_NOTE", ColHeaderA = "البيان", ColHeaderE = "Footer",
                ColWidth = 480, SearchMode = SearchMode.Text, IsSerchable = true };
                listSearchColumnInfo.Add(colINV_FOOTER_NOTE);
            }
            else
            {
                RENVAREX.Entities.OtherEntities.SearchColumnInfo colINV_FOOTER_NOTE = new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                { ColNameA = "INV_FOOTER_NOTE", ColHeaderA = "التذيل", ColHeaderE = "Footer", 
                ColWidth = 480, SearchMode = SearchMode.Text, IsSerchable = true };
                listSearchColumnInfo.Add(colINV_FOOTER_NOTE);
            }
            RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumn = null;
            // Searches INV_FOOTER keyed by INV_FOOTER_ID with a filter built from _Type; for _Type
            // 3 the filter text is "INV_FOOTER_TYPE =3".
            frmSearchOneColumn = new Search.SearchLargeData("INV_FOOTER", "ALL", "INV_FOOTER_ID", listSearchColumnInfo, "INV_FOOTER_TYPE =" + _Type.ToString());
            frmSearchOneColumn.SearchValue = "";
            // After the search closes, focus goes back to the note text box.
            frmSearchOneColumn.FocusedControlAfterClosed = txtInvFooterNote;
            frmSearchOneColumn.FloatingWindowHosted = _FloatingWindow;
            _FloatingWindow.rootGrid.Children.Add(frmSearchOneColumn);            
            // Same window size as the one opened by btnAdd_Click.
            _FloatingWindow.Width = 640;
            _FloatingWindow.Height = 432;
            FloatingWinHst.Add(_FloatingWindow);
            _FloatingWindow.Title = "Window ";
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Copies the chosen row's INV_FOOTER_NOTE into the text box only when the search ended
        /// with DialogResult true; a null value becomes empty text, and nothing is stored until
        /// Save is clicked.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                txtInvFooterNote.Text = ToolsShare.Nvl(frmSearch.ReValueDic["INV_FOOTER_NOTE"],"");              
            }
        }
        /// <summary>
        /// Opens pgInvoiceFooterNote for the same type and page type in a new floating window on
        /// the shared host and passes that host on to it; nothing is read back from it here.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgInvoiceFooterNote pgFooterNote = new pgInvoiceFooterNote(_Type,_PgType);
            _FloatingWindow.rootGrid.Children.Add(pgFooterNote);
            _FloatingWindow.Width = 640;
            _FloatingWindow.Height = 432;
            pgFooterNote.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow);
            _FloatingWindow.Title = "Window ";
            _FloatingWindow.Show();
        }
        /// <summary>
        /// Raises this page's Closed event at most once. If nobody is subscribed, IsClosed stays
        /// false, so a later call can still raise it.
        /// </summary>
        public  void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }

        }
        /// <summary>
        /// Closes the hosting floating window and then raises Closed once, using the same IsClosed
        /// guard as Event_Closed; with no hosting window set, neither happens.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {

            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }

        }   
        /// <summary>
        /// Sets the label and the Save, Search and Add captions, choosing Arabic or English text
        /// through TransStruct.SelectTrans; an unknown page type leaves the label as it was.
        /// </summary>
        private void LanguageTranslation()
        {          
            if (ToolsShare.Nvl(_PgType, "") == "INV")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "تذيل الفاتورة", En = "Inv Footer" }, "LanguageTranslation");
            }
            else if (ToolsShare.Nvl(_PgType, "") == "LGS_BL")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "النص", En = "Text" }, "LanguageTranslation");
            }
            else if (ToolsShare.Nvl(_PgType, "") == "INV_DG")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "البيان", En = "Note" }, "LanguageTranslation");
            }
            else if (ToolsShare.Nvl(_PgType, "") == "BL")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "البيان", En = "Note" }, "LanguageTranslation");
            }          
            // The button captions are set for every page type, unlike the label above.
            btlSave.Text = TransStruct.SelectTrans(new TransStruct { Ar = "حفظ", En = "Save" }, "LanguageTranslation");
            btlSearch.Text = TransStruct.SelectTrans(new TransStruct { Ar = "بحث", En = "Srch" }, "LanguageTranslation");
            txbAdd.Text = TransStruct.SelectTrans(new TransStruct { Ar = "اضافة", En = "Add" }, "LanguageTranslation"); 
        }
    }
}
