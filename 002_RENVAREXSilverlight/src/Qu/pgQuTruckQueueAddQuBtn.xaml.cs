/*
 * A dialog that loads one truck request and its current queue entry, lets the user pick a
 * different queue number through a search popup, and saves the new link. The constructor fetches
 * the record asynchronously, and GetTrckReq_TrckQu_Clr_ComFromTrckReqId_Completed fills the text
 * boxes and remembers the old queue id. Editing the queue number and leaving the box opens a
 * search over TRCK_QU, and the search's closed handler checks how old the chosen entry is,
 * possibly asking whether to delete it. OK sends the new and old queue ids to UpdateReq, opens a
 * report in a new browser tab, raises SubmitClicked and closes. _SaveFlag and
 * _TrckReq_TrckQu_Clr_Com are shared across these asynchronous steps.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations; //Validation
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Qu
{
	public partial class pgQuTruckQueueAddQuBtn : ChildWindow
    {
        /// <summary>
        /// Passed to the TextChangeFlag helper with txtTrckQuNum; txtTrckQuNum_LostFocus reads it
        /// to decide whether to search and sets it back to false afterwards.
        /// </summary>
        Utilities.RefBool _TextChangedFlag = new Silverlight.Utilities.RefBool(false);
        Utilities.TabInexOrder tabOrder = new Silverlight.Utilities.TabInexOrder();
        bool _DeleteFlag;
        /// <summary>
        /// Queue id chosen in the search popup, kept so messageBox_Closed can either delete that
        /// entry or copy it into the record.
        /// </summary>
        decimal _TrckQuIdDel;
        /// <summary>
        /// Queue id the request had when loaded, sent to UpdateReq as the old id next to the newly
        /// chosen one.
        /// </summary>
        decimal _Trck_Qu_Id_Old;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set to 1 while the queue search is open; btnOK_Click only saves while it is 0, and every
        /// path out of the search sets it back to 0.
        /// </summary>
        private int _SaveFlag;

        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Starts as an empty instance, so if the load returns no rows the OK path still runs, with
        /// its ids read through Nvl with a zero default.
        /// </summary>
        TrckReq_TrckQu_Clr_Com _TrckReq_TrckQu_Clr_Com = new TrckReq_TrckQu_Clr_Com();

        public pgQuTruckQueueAddQuBtn(decimal vTrckReqId)
        {
            this.InitializeComponent();

            // The width fields are hidden here, though the completed handler still fills
            // txtTrckReqTrckWidth.
            lblTrckReqTrckWidth.Visibility = System.Windows.Visibility.Collapsed;
            txtTrckReqTrckWidth.Visibility = System.Windows.Visibility.Collapsed;

            _TrckQuIdDel = 0;
            _Trck_Qu_Id_Old = 0;
            _SaveFlag = 0;

            new Utilities.TextChangeFlag(txtTrckQuNum, _TextChangedFlag);

            // The busy indicator stays on until GetTrckReq_TrckQu_Clr_ComFromTrckReqId_Completed
            // turns it off.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            MyValidation();
            TabOrder();
            QuTruckQueueService.svcTruckQueueClient proSvc = Utilities.HitWcfFactory.Create<QuTruckQueueService.svcTruckQueueClient>();
            proSvc.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompleted += new EventHandler<QuTruckQueueService.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedEventArgs>(GetTrckReq_TrckQu_Clr_ComFromTrckReqId_Completed);
            proSvc.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdAsync(vTrckReqId.Nvl(decimal.Zero));
        }

        /// <summary>
        /// Registers the queue number box and the two buttons, in that order, with the shared
        /// tab-order helper.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            
            //Tab Header1
            tabOrder.ControlLstAdd(txtTrckQuNum, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Only the first returned row is used; with an empty result the boxes stay blank and the
        /// default record is kept.
        /// </summary>
        private void GetTrckReq_TrckQu_Clr_ComFromTrckReqId_Completed(object sender, Silverlight.QuTruckQueueService.GetTrckReq_TrckQu_Clr_ComFromTrckReqIdCompletedEventArgs e)
        {
            if (e.Result.Count != 0)
            {
                _TrckReq_TrckQu_Clr_Com = e.Result[0];
                // Captured before any search can change Trck_Qu_Id, so UpdateReq receives both the
                // old and new values.
                _Trck_Qu_Id_Old = _TrckReq_TrckQu_Clr_Com.Trck_Qu_Id.Nvl(decimal.Zero);

                txtTrckQuNum.Text = _TrckReq_TrckQu_Clr_Com.Trck_Qu_Num.Nvl("");
                txtTrckReqNum.Text = _TrckReq_TrckQu_Clr_Com.Trck_Req_Num.Nvl(0).Nvl("");
                dtpTrckReqDate.Text = Tools.Char_To_Date(_TrckReq_TrckQu_Clr_Com.Trck_Req_Date).Nvl("");
                txtClrNameA.Text = _TrckReq_TrckQu_Clr_Com.Clr_Name_A.Nvl("");
                txtTrckReqTrckLength.Text = _TrckReq_TrckQu_Clr_Com.Trck_Req_Trck_Length.Nvl("");
                txtTrckReqTrckWeight.Text = _TrckReq_TrckQu_Clr_Com.Trck_Req_Trck_Weight.Nvl("");
                txtTrckReqTrckWidth.Text = _TrckReq_TrckQu_Clr_Com.Trck_Req_Trck_Width.Nvl("");
                txtComIdTruckType.Text = _TrckReq_TrckQu_Clr_Com.Com_Name_A.Nvl("");
            }

            MybusyIndicator.IsBusy = false;
            // Focus and select the queue number so the user can type a replacement straight away.
            this.txtTrckQuNum.Focus();
            txtTrckQuNum.SelectAll();
        }

         private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Forces the required-on-save check on the queue number so an empty box appears in the
            // validation summary before it is tested.
            txtTrckQuNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            // Nothing is sent while a search is still open or when the queue number is empty.
            if (_SaveFlag == 0 && txtTrckQuNum.Text.Nvl("") != "")
            {
                QuTruckRequestService.svcTruckRequestClient prosevUp = Utilities.HitWcfFactory.Create<QuTruckRequestService.svcTruckRequestClient>();
                prosevUp.UpdateReqCompleted += new EventHandler<QuTruckRequestService.UpdateReqCompletedEventArgs>(UpdateReq_Completed);
                // The request id is passed twice; UpdateReq_Completed reads e.UserState as the
                // request id for the report address.
                prosevUp.UpdateReqAsync(_TrckReq_TrckQu_Clr_Com.Trck_Req_Id.Nvl(decimal.Zero), _TrckReq_TrckQu_Clr_Com.Trck_Qu_Id.Nvl(decimal.Zero), _Trck_Qu_Id_Old.Nvl(decimal.Zero), _TrckReq_TrckQu_Clr_Com.Trck_Req_Id.Nvl(decimal.Zero));
            }
        }

         /// <summary>
         /// A negative result is mapped by Tools.IsErrorEntity to a message, and any code other
         /// than "CONTINUE" stops here. Reading e.Result can throw, and the catch shows that
         /// exception's message instead.
         /// </summary>
         private void UpdateReq_Completed(object sender, QuTruckRequestService.UpdateReqCompletedEventArgs e)
         {
            try
            {
                //In Case Error The Sp return -999
                if (e.Result.Nvl(0) < 0)
                {
                    string reFrmCode = Tools.IsErrorEntity(e.Result);
                    if (reFrmCode != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(reFrmCode);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

             // Only a positive result opens the report; zero still closes the dialog as a success.
             if (e.Result > 0)
             {
                 HtmlDocument doc = HtmlPage.Document;
                 HtmlElement body = doc.Body;
                 // The r parameter uses the current ticks so each address differs. The result
                 // looks like
                 // AppFolder/ReportPage.aspx?r=123&RepScreen=pgQuTruckRequest&TrckReqId=45, where
                 // each pair is appended with a trailing '&' and the last one is removed below.
                 System.Text.StringBuilder stbuAddValue = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
                 stbuAddValue.AppendFormat("{0}={1}&", "RepScreen", "pgQuTruckRequest");
                 stbuAddValue.AppendFormat("{0}={1}&", "TrckReqId", e.UserState.Nvl(decimal.Zero));
                 stbuAddValue.Remove(stbuAddValue.Length - 1, 1);
                 // A temporary POST form with target _blank is added to the page, submitted so the
                 // report opens in a new tab, then removed again.
                 HtmlElement myform = doc.CreateElement("form");
                 myform.SetAttribute("action", stbuAddValue.ToString());
                 myform.SetAttribute("method", "POST");
                 myform.SetAttribute("target", "_blank");
                 body.AppendChild(myform);
                 stbuAddValue.Clear();
                 myform.Invoke("submit");
                 myform.Parent.RemoveChild(myform);
             }

            MybusyIndicator.IsBusy = false;
            // Listeners are told about the save before DialogResult closes the window.
            if (SubmitClicked != null)
                SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
         }

         private void MyValidation()
         {
             // The queue number is required only on save, and the request date gets the custom
             // check below.
             Controls.CustomValidation myValTruckType = new Controls.CustomValidation();
             txtTrckQuNum.SetValidation(myValTruckType, ValidationType.NotNullOnSave);

             Controls.CustomValidationHIT myValForm = new Controls.CustomValidationHIT();
             myValForm.customDel = new Controls.CustomValidationHIT.CustomDel(dtpTrckReqDate_Validation);
             dtpTrckReqDate.SetValidationDtp(myValForm);
         }

        /// <summary>
        /// Throws a ValidationException when the date text is empty or the selected date falls
        /// outside CommonValues.FromDate to ToDate, and otherwise returns the value unchanged.
        /// </summary>
        public string dtpTrckReqDate_Validation(string vStrValue)
        {
            if (dtpTrckReqDate.Text.Trim().Length == 0)
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            // Formatting as yyyyMMdd and converting to an integer makes later dates larger
            // numbers, so a plain integer range check works.
            int FormDateCH = Convert.ToDateTime(dtpTrckReqDate.SelectedDate).ToString("yyyyMMdd").Nvl(0);
            if (FormDateCH < CommonValues.FromDate.Nvl(0) || FormDateCH > CommonValues.ToDate.Nvl(0))
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            return vStrValue;
        }

        private void txtTrckQuNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // When the loaded record's queue status equals this code, the edit is refused and
                // the box is restored to the loaded number.
                int QuIstpendCode = 244;
                if (_TrckReq_TrckQu_Clr_Com.Com_Id_Trck_Qu_Status == QuIstpendCode)
                {
                      MessageBox.Show(HITMessages.CompleteQuStatus);
                      txtTrckQuNum.Text = _TrckReq_TrckQu_Clr_Com.Trck_Qu_Num.Nvl("");
                      MybusyIndicator.IsBusy = false;
                      return;
                }

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // Blocks OK until frmSearchClrOne_Closed runs.
                _SaveFlag = 1;
                // The zero-width id, date and time columns are listed so frmSearchClrOne_Closed
                // can read them from ReValueDic.
                List<SearchColumnInfo> ListColumn = new List<SearchColumnInfo>
                {
                    new SearchColumnInfo { ColNameA = "TRCK_QU_ID", ColWidth = 0 },
                    new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 },
                    new SearchColumnInfo { ColNameA = "TRCK_QU_TIME", ColWidth = 0 },
                    new SearchColumnInfo { ColNameA = "TRCK_QU_DATE", ColWidth = 0 },
                    new SearchColumnInfo { ColNameA = "TRCK_QU_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 },
                     new SearchColumnInfo { ColNameA = "TRCK_QU_DRV_NAME_A",ColNameE = "TRCK_QU_DRV_NAME_E",ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 },
                     new SearchColumnInfo { ColNameA = "COM_NAME_A",ColNameE = "COM_NAME_A",ColHeaderA = "التوع", ColHeaderE = "Type", ColWidth = 200 }
                };

                Silverlight.Controls.ChildWindow1 cwMeanTypcCard = new Silverlight.Controls.ChildWindow1();
                Silverlight.Search.SearchLargeData ctcMeaTypParBu = null;
                // Lets the number column be searched by the start of the number, using the text
                // typed into the box.
                SearchColumnInfo SearchByColN = ListColumn.Where(s => s.ColNameA == "TRCK_QU_NUM").SingleOrDefault();
                if (SearchByColN != null)
                {
                    SearchByColN.IsSerchable = true;
                    SearchByColN.SearchMode = SearchMode.NumberBeginning;
                }

                // The search runs over TRCK_QU keyed on TRCK_QU_ID, limited by the extra condition
                // TRCK_STOP_FLAG=0.
                ctcMeaTypParBu = new Silverlight.Search.SearchLargeData("TRCK_QU", "ALL", "TRCK_QU_ID", ListColumn, " AND TRCK_STOP_FLAG=0 ");
                ctcMeaTypParBu.SearchValue = txtTrckQuNum.Text.Trim();
                ctcMeaTypParBu.ChildWindowHosted = cwMeanTypcCard;
                cwMeanTypcCard.rootGrid.Children.Add(ctcMeaTypParBu);
                cwMeanTypcCard.Width = 400;
                cwMeanTypcCard.Height = 400;
                cwMeanTypcCard.Title = "Window ";
                ctcMeaTypParBu.Closed += new EventHandler(frmSearchClrOne_Closed);
                ctcMeaTypParBu.ShowAndCloseIfOneRowFound();
            }
            // Reset so that leaving the box again without another edit does not reopen the search.
            _TextChangedFlag.Value = false;
        }

         /// <summary>
         /// On acceptance, builds the queue entry's timestamp from TRCK_QU_DATE (yyyyMMdd) and
         /// TRCK_QU_TIME, split on ':' into hour and minute. If the date does not parse, dateTime
         /// keeps its default value.
         /// </summary>
         private void frmSearchClrOne_Closed(object sender, EventArgs e)
         {
             var child = sender as Utilities.SearchBasic;
             if (child.DialogResult == true)
             {
                 _TrckQuIdDel = child.ReValueDic["TRCK_QU_ID"].Nvl(decimal.Zero);

                 string sDate = child.ReValueDic["TRCK_QU_DATE"].Nvl("");
                 string[] sTime = child.ReValueDic["TRCK_QU_TIME"].Nvl("").Split(':');

                 System.DateTime dateTime = new System.DateTime();
                 DateTime.TryParseExact(sDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateTime);
                 System.DateTime quTime = new System.DateTime(dateTime.Year, dateTime.Month, dateTime.Day, sTime[0].Nvl(0), sTime[1].Nvl(0), 00);

                 System.DateTime currentDateTime = System.DateTime.Now;
                 string[] differenceDateTime = Tools.GetDifferenceHour(quTime, currentDateTime).Split(':');
                 
                 txtTrckQuNum.Text = child.ReValueDic["TRCK_QU_NUM"].Nvl("");
                 // The difference is compared as hours then minutes: 192:00 passes, while 192:01
                 // or 193:00 triggers the prompt.
                 if (differenceDateTime[0].Nvl(0) > 192 || (differenceDateTime[0].Nvl(0) == 192 && differenceDateTime[1].Nvl(0) > 0))
                 {
                     MessageBoxPopUp messageBox = new MessageBoxPopUp();
                     messageBox.Closed += new EventHandler(messageBox_Closed);
                     // The chosen id is not yet stored in the record; messageBox_Closed decides
                     // what happens to it.
                     messageBox.Show(HITMessages.Alert, HITMessages.TimeRunOut, Buttons.YesNoCancel);
                     MybusyIndicator.IsBusy = false;
                 }
                 else
                 {
                     // Within the limit, the chosen queue id becomes the new Trck_Qu_Id that
                     // btnOK_Click sends as the new queue id.
                     _TrckReq_TrckQu_Clr_Com.Trck_Qu_Id = child.ReValueDic["TRCK_QU_ID"].Nvl(decimal.Zero);
                     btnOK.Focus();
                 }
             }
             else
             {
                 // A cancelled search clears the box and returns focus to it.
                 txtTrckQuNum.Text = "";
                 this.txtTrckQuNum.Focus();
             }
             _SaveFlag = 0;
             MybusyIndicator.IsBusy = false;
         }

         /// <summary>
         /// When the prompt returns true, the box is cleared and the chosen queue entry is deleted
         /// on the server. Otherwise the chosen id is kept as the request's queue anyway.
         /// </summary>
         private void messageBox_Closed(object sender, EventArgs e)
         {
             if ((sender as MessageBoxPopUp).DialogResult == true)
             {
                 txtTrckQuNum.Text = "";
                 QuTruckQueueService.svcTruckQueueClient prosevUp = Utilities.HitWcfFactory.Create<QuTruckQueueService.svcTruckQueueClient>();
                 prosevUp.DeleteRunOutTimeQuCompleted += new EventHandler<QuTruckQueueService.DeleteRunOutTimeQuCompletedEventArgs>(DeleteRunOutTimeQu_Completed);
                 prosevUp.DeleteRunOutTimeQuAsync(_TrckQuIdDel.Nvl(decimal.Zero));
             }
             else
             {
                 _TrckReq_TrckQu_Clr_Com.Trck_Qu_Id = _TrckQuIdDel.Nvl(decimal.Zero);
                 _SaveFlag = 0;
                 MybusyIndicator.IsBusy = false;
                 btnOK.Focus();
             }
         }

         /// <summary>
         /// After the delete the box is already empty, so focus returns to it for a new choice.
         /// </summary>
         private void DeleteRunOutTimeQu_Completed(object sender, QuTruckQueueService.DeleteRunOutTimeQuCompletedEventArgs e)
         {
             _SaveFlag = 0;
             MybusyIndicator.IsBusy = false;
             this.txtTrckQuNum.Focus();
         }
         private void btnCancel_Click(object sender, RoutedEventArgs e)
         {
             // Closes without saving and without raising SubmitClicked.
             this.DialogResult = false;
         }

         /// <summary>
         /// Raised only from UpdateReq_Completed after the error checks pass, just before the
         /// dialog closes.
         /// </summary>
         public event EventHandler SubmitClicked;
    }
}
