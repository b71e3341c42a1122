/*
 * Lets the user enter, save and look up office letters (books) and see each one's transfer rows.
 * On construction it fetches the firm, type and procedure lists in one service call and fills the
 * combo boxes, and only then loads book 0 and its transfers. Each office call creates its own
 * svcOfficeClient and answers in an async Completed handler. The state carried between calls is
 * _OffBookId, which save, search and load write and which the transfer and image calls read.
 * Lost-focus handlers ask the service whether the typed number or date is already used, gated by
 * one shared change flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using RENVAREX.Entities.OFF;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.OfficeService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.RefGenImages;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Off
{
    public partial class pgOffOffice : Page
    {
        /// <summary>
        /// Public and set from outside the page; btnImgViewer_Click adds the viewer window to it
        /// and passes it to the viewer page.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREX.Silverlight.Controls.FloatingWindow1 window;
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Id of the book on screen; null or 0 means nothing saved or loaded yet, so the next save
        /// sends no id.
        /// </summary>
        decimal? _OffBookId;
        ObservableCollection<GenImages> _ListGenImages;
        ObservableCollection<OffBooksTrans> _ListOffBooksTrans;
        public Dictionary<int, RENVAREX.Silverlight.Controls.UploadControl> UploadingDic { get; private set; }
        public int UploadingNext { get; private set; }
        string _ImgFileName = "";
        /// <summary>
        /// Wrapped in RefBool so the TextChangeFlag helper and both LostFocus handlers share one
        /// value; each handler resets it after acting.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        TabInexOrder tabOrder = new TabInexOrder();
        public pgOffOffice()
        {
            InitializeComponent();
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtBookNum, _TextChangedFlag);
            // GetComboes only starts an async call; the first book load is made from its
            // completion, so the combos are filled before any SelectedValue is set.
            GetComboes();
            Converter();
        }

        #region  Get Combos  From refComboEntity

        // Get All combo at First Once
        
        private void GetComboes()
        {
        

            // Each entry names a table, its key column and its display column; the completion
            // handler picks each list back out by the table name.
            ObservableCollection<ComboEntityParameter> ListCombosParameters = new ObservableCollection<ComboEntityParameter>();

            ListCombosParameters.Add(Tools.AddCombo("OFF_FIRMS", "OFF_FIRM_ID", "OFF_FIRM_NAME_A"));
            ListCombosParameters.Add(Tools.AddCombo("OFF_TYPES", "OFF_TYPE_ID", "OFF_TYPE_NAME_A"));
            ListCombosParameters.Add(Tools.AddCombo("OFF_PROCEDURES", "OFF_PROCEDURE_ID", "OFF_PROCEDURE_NAME_A"));

            var svc = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            svc.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svc.FillComboEntityAsync(ListCombosParameters);
        }
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // The OFF_FIRMS list feeds both the sender and the receiver combo.
                listCombos = e.Result;
                Tools.PrepareCombo(cmbFirmNameFrom, listCombos, "OFF_FIRMS");
                Tools.PrepareCombo(cmbFirmNameTo, listCombos, "OFF_FIRMS");
                Tools.PrepareCombo(cmbBookType, listCombos, "OFF_TYPES");
                Tools.PrepareCombo(cmbTransProcedure, listCombos, "OFF_PROCEDURES");
                cmbFirmNameFrom.SelectedIndex = 0; cmbFirmNameTo.SelectedIndex = 0;
                cmbBookType.SelectedIndex = 0;
                cmbTransProcedure.SelectedIndex = 0;
            }

            catch
            {
                throw;
            }
            finally
            {
                // In finally, so book 0 is still requested when filling the combos throws; the
                // exception is rethrown after this runs.
                GetOffBookInfo(0);
            }

        }
        #endregion

        #region  Implementatation   Form Events
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        #endregion

        #region Page Events
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        #endregion

        #region Buttoms Events

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        // CLEAR ALL FIELDS
        private void ClearFields()
        {
            // Clearing the id makes the next save go out without an Off_Book_Id.
            _OffBookId =null;
            dtpBookDate.SelectedDate = DateTime.Today.Date;
            txtBookNum.Text = "";
            txtOffBookSubject.Text = "";
            // Cast to decimal because the combo keys are read back as decimal in btnSave_Click,
            // and a boxed int 0 does not equal a boxed decimal 0.
            cmbFirmNameFrom.SelectedValue = (decimal)0;
            cmbFirmNameTo.SelectedValue = (decimal)0;
            txtOffBookNotes.Text = "";
            cmbTransProcedure.SelectedValue = (decimal)0;
            dg1.ItemsSource = null;

        }
        
        // save 
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            OffBooks Book = new OffBooks();
            // The date is stored as an eight-digit yyyyMMdd string with no separators, and
            // ImplementOffBook turns it back through Char_To_Date. An empty picker stops the
            // save.
            if (!dtpBookDate.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.YouHaveToEnterDate);
                return;
            }
            Book.Off_Book_Date = dtpBookDate.SelectedDate.Value.ToString("yyyyMMdd");
            // Nvl puts "" or decimal 0 in place of empty controls, so an unset combo is sent as id
            // 0 rather than null.
            Book.Off_Book_Num = ToolsShare.Nvl(txtBookNum.Text, ""); ;
            Book.Off_Book_Subject = ToolsShare.Nvl(txtOffBookSubject.Text, ""); ;
            Book.Off_Firm_From_Id = ToolsShare.Nvl(cmbFirmNameFrom.SelectedValue, (decimal)0);
            Book.Off_Firm_To_Id = ToolsShare.Nvl(cmbFirmNameTo.SelectedValue, (decimal)0);
            Book.Off_Book_Type_Id = ToolsShare.Nvl(cmbBookType.SelectedValue, (decimal)0);
            Book.Off_Book_Notes = ToolsShare.Nvl(txtOffBookNotes.Text, ""); ;
            Book.Off_Trans_Procedure = ToolsShare.Nvl(cmbTransProcedure.SelectedValue, (decimal)0);
            // Only a positive id is copied: with _OffBookId null, Nvl gives 0 and Off_Book_Id is
            // left unset; with 15 the book goes out as id 15.
            if (ToolsShare.Nvl(_OffBookId, 0) > 0)
            {
                Book.Off_Book_Id = ToolsShare.Nvl(_OffBookId, 0);
            }
            try
            {
                var svc = RenvarexWcfFactory.Create<svcOfficeClient>();
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                // Cleared in SaveOffBook_Completed, or in the catch if starting the call throws.
                MybusyIndicator.IsBusy = true;
                svc.SaveOffBookCompleted += new EventHandler<SaveOffBookCompletedEventArgs>(SaveOffBook_Completed);
                svc.SaveOffBookAsync(Book);
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
           


        }


        //SAVE COMPLETED
        private void SaveOffBook_Completed(object sender, SaveOffBookCompletedEventArgs e)
        {
            try
            {
               
                // The service answers with the saved book's id; a positive value becomes the
                // current id and reloads the transfer grid, while 0 or less drops the id so the
                // form counts as unsaved.
                if (e.Result > 0)
                {
                    _OffBookId = e.Result;
                    GetOffBookTrans(ToolsShare.Nvl(_OffBookId, 0));
                }
                else
                {
                    _OffBookId = null;
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                }


            }
            catch (Exception)
            {
                
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBook();
        }
        private void SearchBook()
        {
            var ListOfColumns = new List<SearchColumnInfo>();
            // RowNo and OFF_BOOK_ID have no headers; OFF_BOOK_ID is carried at width 0 so the
            // chosen row's id comes back in ReValueDic for frmSearchOneColumn_Closed.
            ListOfColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ListOfColumns.Add(new SearchColumnInfo { ColNameA = "OFF_BOOK_ID", ColWidth = 0});
            ListOfColumns.Add(new SearchColumnInfo { ColNameA = "OFF_BOOK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            ListOfColumns.Add(new SearchColumnInfo { ColNameA = "OFF_BOOK_DATE", ColNameE = "OFF_BOOK_DATE", ColHeaderA = "تاريخ الكتاب", ColHeaderE = "Book Date", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });


            var childWindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            var frm = new SearchLargeData("OFF_BOOKS", "NUM", "OFF_BOOK_ID", ListOfColumns);
            frm.ChildWindowHosted = childWindow;

            childWindow.rootGrid.Children.Add(frm);
            childWindow.Width = 400.000;
            childWindow.Height = 400.000;
            childWindow.Title = "Window ";
            frm.Closed += new EventHandler(frmSearchOneColumn_Closed);
            childWindow.Closed += new EventHandler(frm.Event_Closed);  // For dispose object on colsed or clicked cancel
            frm.ShowAndCloseIfOneRowFound();


        }

        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // The sender is cast to SearchBasic, whose DialogResult and ReValueDic hold the
            // choice.
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                // A missing value becomes 0, and GetOffBook_Completed clears the form when no book
                // comes back for the id.
                _OffBookId = ToolsShare.Nvl(frm.ReValueDic["OFF_BOOK_ID"], 0);

                GetOffBookInfo(_OffBookId);

            }
            else
            {
                // Cancelling leaves the current id and the fields as they were.
            }


        }
        // Get OffBook Information Load book not in transfer
        private void GetOffBookInfo(decimal? vId)
        {
            var svc = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            svc.GetOffBookCompleted += new EventHandler<GetOffBookCompletedEventArgs>(GetOffBook_Completed);
            // A null id goes out as 0, the same request made at start-up.
            svc.GetOffBookAsync(ToolsShare.Nvl(vId, 0));
            MybusyIndicator.IsBusy = true;
        }
        private void GetOffBook_Completed(object sender, GetOffBookCompletedEventArgs e)
        {
            try
            {
                // No book for the id resets the form and turns off the indicator left on by
                // GetOffBookInfo; otherwise it stays on until the transfers arrive.
                if (e.Result != null)
                {
                    OffBooks xBook = e.Result;
                    ImplementOffBook(xBook);
                    // ImplementOffBook has just set _OffBookId from the loaded book.
                    GetOffBookTrans(ToolsShare.Nvl(_OffBookId,0));
                }
                else
                {
                    ClearFields();
                    MybusyIndicator.IsBusy = false;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
           
        }
        private void GetOffBookTrans(decimal  vId)
        {
            var svc = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            svc.GetOffBookTransCompleted += new EventHandler<GetOffBookTransCompletedEventArgs>(GetOffBookTrans_Completed);
            // The request takes the _OffBookId field, not vId; every caller sets that field first,
            // so both hold the same number.
            svc.GetOffBookTransAsync(ToolsShare.Nvl(_OffBookId, 0));
            MybusyIndicator.IsBusy = true;

        }

        private void GetOffBookTrans_Completed(object sender, GetOffBookTransCompletedEventArgs e)
        {
            try
            {
                _ListOffBooksTrans = e.Result;
                // Its date column is shown through the converter bound in Converter.
                dg1.ItemsSource = _ListOffBooksTrans;
               

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        // Present Information from Off Book Model
        private void ImplementOffBook(OffBooks xBook)
        {
            // From here a later save carries this id.
            _OffBookId = ToolsShare.Nvl(xBook.Off_Book_Id, 0);
            txtBookNum.Text = ToolsShare.Nvl(xBook.Off_Book_Num, "");
            // The stored yyyyMMdd string is turned back into display text by Char_To_Date and set
            // through Text, not SelectedDate.
            dtpBookDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(xBook.Off_Book_Date, ""));
            txtOffBookSubject.Text = ToolsShare.Nvl(xBook.Off_Book_Subject, "");
            txtOffBookNotes.Text = ToolsShare.Nvl(xBook.Off_Book_Notes, "");
            cmbFirmNameFrom.SelectedValue = ToolsShare.Nvl(xBook.Off_Firm_From_Id, (decimal)0);
            cmbFirmNameTo.SelectedValue = ToolsShare.Nvl(xBook.Off_Firm_To_Id, (decimal)0);
            cmbBookType.SelectedValue = ToolsShare.Nvl(xBook.Off_Book_Type_Id, (decimal)0);
            cmbTransProcedure.SelectedValue = ToolsShare.Nvl(xBook.Off_Trans_Procedure, (decimal)0);
         

        }
        private void txtBookNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only after a change since the flag was last reset, so tabbing through without
            // typing sends no request.
            if (_TextChangedFlag.Value)
            {
                FindOffBookByNum();
                _TextChangedFlag.Value = false;
            }

            
        }
        private void dtpBookDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reads the flag the constructor ties to txtBookNum, which txtBookNum_LostFocus also
            // resets, so whichever box loses focus first consumes it.
            if (_TextChangedFlag.Value)
            {
                CheckOffBookDate();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>Asks whether a letter stands on the typed date; one that does is only reported.</summary>
        private void CheckOffBookDate()
        {
            var svc = RenvarexWcfFactory.Create<svcOfficeClient>();
            svc.CheckOffBookDateCompleted += (s, e) =>
            {
                MybusyIndicator.IsBusy = false;
                // Errors and empty answers show nothing; only a match with a positive id shows
                // that book's number.
                if (e.Error == null && e.Result != null && e.Result.Off_Book_Id > 0)
                    MessageBoxPopUp.Show(e.Result.Off_Book_Num);
            };
            // Sent as the picker's display text, not in the yyyyMMdd form used for saving.
            svc.CheckOffBookDateAsync(dtpBookDate.Text);
            MybusyIndicator.IsBusy = true;
        }

        private void FindOffBookByNum()
        {
            var svc = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            svc.FindOffBookByNumCompleted += new EventHandler<FindOffBookByNumCompletedEventArgs>(FindOffBookByNum_Completed);
            // The current id, 0 for a new book, goes with the number.
            svc.FindOffBookByNumAsync(ToolsShare.Nvl(txtBookNum.Text, ""), ToolsShare.Nvl(_OffBookId, 0));
            MybusyIndicator.IsBusy = true;

        }
        #endregion


        private void Converter()
        {
            // Gives the transfer date column a OneWay binding through DateConverter with
            // Off_Trans_Date as parameter, replacing the column's existing binding.
            DateConverter<OffBooksTrans> dt1 = new DateConverter<OffBooksTrans>();
            // The column is found in dg1 by name and stored in the dg1OffTransDate field.
            dg1OffTransDate = Tools.GetColFromColName(dg1, "dg1OffTransDate") as DataGridTextColumn;
            dg1OffTransDate.Binding = new System.Windows.Data.
                 Binding { Converter = dt1, ConverterParameter = "Off_Trans_Date", Mode = System.Windows.Data.BindingMode.OneWay };
         
        }
        #region HandleEvent

 

        private void FindOffBookByNum_Completed(object sender, FindOffBookByNumCompletedEventArgs e)
        {

            try
            {
                // Any non-null answer is reported as a duplicate number; null shows nothing.
                if (e.Result != null)
                {
                    MessageBoxPopUp.Show("رقم الكتاب موجود");
                }
             
              

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }



           

        }
        #endregion



        private void SavePics_Completed(object sender, SavePicsCompletedEventArgs e)
        {
            // Only the first element's Img_Status is read: "OK" shows nothing, "9999" shows the
            // quota message, any other text is shown as is.
            if (!e.Result.FirstOrDefault().Img_Status.Equals("OK"))
            {
                if (e.Result.FirstOrDefault().Img_Status.Equals("9999"))
                {
                    MessageBox.Show(RENVAREXMessages.You_Exceed_Your_Quota);
                }
                else
                {
                    MessageBox.Show(e.Result.FirstOrDefault().Img_Status);
                }
            }
        }

        private void TabOrder()
        {
            // Runs on each Loaded event; starts with ClearDics, then registers txtBookNum and
            // btnSave in that order with TabOderedCount raised to 1 and lowered again after.
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtBookNum, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        private void cmbBookType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            // Images go by book id, so the book must be saved or loaded first; null and 0 both
            // stop here.
            if (ToolsShare.Nvl(_OffBookId, 0) == 0)
            {
                MessageBoxPopUp.Show("يرجى حفظ المعلومات اولا او   ID  غير موجود");
                return;
            }


            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // The viewer gets the current id with the page name and the "OffDocs" string.
            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer pgImgViewr = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_OffBookId, "pgOffOffice", "OffDocs");
            window.rootGrid.Children.Add(pgImgViewr);
            window.Width = 800.000;
            window.Height = 400.000;

            pgImgViewr.FloatingWinHst = FloatingWinHst;

            FloatingWinHst.Add(window);
            window.Show();

        }
    }
}
