/*
 * Shows the footer notes of one type in a grid and lets the user add, edit and delete them through
 * the asynchronous calls of svcInvoiceFooterNoteClient. The constructor starts the permission and
 * list loads, and each completion handler fills the grid or reports an error before clearing the
 * busy indicator. The grid rows are held in _obsInvInvoiceFooter, and _InvFooterId together with
 * _RowIndex decides whether a save adds a row or replaces one. The edit click loads a row into
 * txtInvFooterNote, the add click sends the entity, and Save_Completed puts that same entity into
 * the collection.
 */
#region *************** using statements ************
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.InvInvoiceFooterNoteService;
using RENVAREX.Entities.INV;


#endregion
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoiceFooterNote : Page
    {
        #region *************  تعريف المتغيرات  *************

        /// <summary>
        /// The language is read once from CommonValues.Lng, and it sets both the layout direction
        /// and the captions of the add button.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        /// <summary>
        /// Holds the position in _obsInvInvoiceFooter of the row being edited; it is only used when
        /// _InvFooterId is greater than zero.
        /// </summary>
        int _RowIndex;
        /// <summary>
        /// A value of 0 means the next save adds a new note, and a positive value is the id of the
        /// note being edited, which is sent with the save.
        /// </summary>
        decimal _InvFooterId;
        /// <summary>
        /// Filters the list request and is stamped on every entity this page saves.
        /// </summary>
        int _Type;    
        ObservableCollection<InvInvoiceFooter> _obsInvInvoiceFooter;
        /// <summary>
        /// Built fresh on each add click and kept until Save_Completed appends it or places it at
        /// _RowIndex.
        /// </summary>
        InvInvoiceFooter _InvInvoiceFooterOne;
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();


        #region ********  للإغلاق في حالة النافذة العائمة  ********

        /// <summary>
        /// نافذة الشاشة العائمة
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private Controls.FloatingWindow1 _FloatingWindowHosted;

        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion

        #endregion

        DeletedEntityInfo DeletedEntitiesInfo = new DeletedEntityInfo();

        #region ************  بداية الشاشة والبيانات   **********

        /// <summary>
        /// vType selects which notes are listed and saved, and pgType selects the captions.
        /// </summary>
        public pgInvoiceFooterNote(int vType,string pgType)
        {
            _Type = vType;
            //تحديد اسم الشاشة 
            _ScreenPerm = "mnuInvoiceFooterNote";  
            
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)     // اذا اللغه عربية                
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)  // اذالغة انجليزية
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight; //تحديد الاتجاه من اليسار لليمين                        

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");           
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permission settings and set the opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Nvl("") turns a null pgType into an empty string, which matches no branch here or in
            // LanguageTranslation.
            if (pgType.Nvl("") == "LGS_BL")
            {
                lblFrmName.Content = "النص";
            }
            else if (pgType.Nvl("") == "INV_DG")
            {
                // Fetches the note column by name so its header can be set.
                dg1txtInvFooterNote = Tools.GetColFromColName(dg1, "dg1txtInvFooterNote") as DataGridTextColumn;
                lblFrmName.Content = "البيان";
                dg1txtInvFooterNote.Header = _Lng == RENVAREXLaneguage.Arabic ? "البيان" : "Note";
            }
            

            _obsInvInvoiceFooter = new ObservableCollection<InvInvoiceFooter>();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // From this point the busy indicator stays on until ListInvInvoiceFooter_Completed
            // clears it, which it does on every path.
            var client = Utilities.RenvarexWcfFactory.Create<svcInvoiceFooterNoteClient>();
            client.ListInvInvoiceFooterCompleted += ListInvInvoiceFooter_Completed;
            client.ListInvInvoiceFooterAsync(_Type);

            // Runs after the branches above, so it assigns lblFrmName and the note column header
            // again with its own texts.
            LanguageTranslation(pgType);            
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language texts are filled first, then the screen edit setting is read, and only then
            // is the page shown.
            _LangPermSetting.FillLanuagesControls();
            //لاستدعاء دالة قراءة قابلية التعديل
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        #endregion


        #region ************   تعريف ادوات التحكم   **************

        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            txtInvFooterNote.Focus();
        }

        #endregion

        #region ************  دالة تنفيذية عند تحميل الخدمة   **********

        void ListInvInvoiceFooter_Completed(object sender, ListInvInvoiceFooterCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
                // A null result passes null to IsErrorEntity; any answer other than "CONTINUE" is
                // shown as the error.
                var Error = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
                if (Error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Error);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // Clears the indicator before rethrowing so the page is not left busy.
                throw;
            }
            
            if (e.Result != null)
            {
                _obsInvInvoiceFooter = e.Result;
                dg1.ItemsSource = _obsInvInvoiceFooter;
            }
            MybusyIndicator.IsBusy = false;
            txtInvFooterNote.Focus();
        }

        #endregion

        #region *************** دالة أمر زر  إضافة صنف ************            

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // When the summary shows errors the save is never sent and the entry stays in edit or
            // add mode.
            Extensions.RaiseValidationError(txtInvFooterNote);
            if (validationSummary.HasDisplayedErrors) return;

            _InvInvoiceFooterOne = new InvInvoiceFooter();
            // An id of 0 makes the service add a note, and the id taken from an edited row makes
            // it update that note.
            _InvInvoiceFooterOne.Inv_Footer_Id = _InvFooterId.Nvl(0m);
            _InvInvoiceFooterOne.Inv_Footer_Note = txtInvFooterNote.Text.Nvl("");
            _InvInvoiceFooterOne.Inv_Footer_Type = _Type;            

            var client = Utilities.RenvarexWcfFactory.Create<svcInvoiceFooterNoteClient>();
            client.SaveCompleted += Save_Completed;
            client.SaveAsync(_InvInvoiceFooterOne);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        #endregion

        #region ************* دالة تنفيذية عند انتهاء عمل الخدمة ***********        

        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Any positive result counts as success; for a new note it is the id the service
            // assigned.
            if (e.Error == null && e.Result > 0)
            {
                if (_InvFooterId == 0)
                {
                    // A new row gets the returned id before it is appended, so a later edit or
                    // delete of it sends the right id.
                    _InvInvoiceFooterOne.Inv_Footer_Id = e.Result;    
                    _obsInvInvoiceFooter.Add(_InvInvoiceFooterOne);
                }
                else if (_InvFooterId > 0)
                {
                    // Replaces the item at _RowIndex with the new entity. For example, if row 2
                    // was edited, slot 2 now holds the saved text.
                    _obsInvInvoiceFooter[_RowIndex] = null;
                    _obsInvInvoiceFooter[_RowIndex] = _InvInvoiceFooterOne;
                }
                // Resets the page to add mode, so the next save creates a new note.
                ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic)     // اذا اللغه عربية                
                    btlAddRow.Text = "اضافة";
                else if (_Lng == RENVAREXLaneguage.English)  // اذالغة انجليزية
                    btlAddRow.Text = "Add";
                dg1.ItemsSource = _obsInvInvoiceFooter;
            }
            else
                MessageBox.Show(RENVAREXMessages.SaveError);
            btnAddRow.Focus();
        }

        #endregion

        #region ********  IsHosted  ********

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #endregion

        #region ************ دالة تهيئة الحقول *************

        /// <summary>
        /// Setting _InvFooterId to 0 is what switches the next save back to adding.
        /// </summary>
        private void ClearField()
        {
            txtInvFooterNote.Text = "";
            _RowIndex = 0;
            _InvFooterId = 0;
        }

        #endregion

        #region ************************ التحكم بآلية حذف السطر  من شبكة البيانات **************************       

        // لتنفيذ أمر  النقر على صورة الحذف ضمن شبكة البيانات   
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Deletion only happens in messageBox_Closed when the user confirms; no dialog is
            // shown if the language is neither Arabic nor English.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += messageBox_Closed;
            if (_Lng == RENVAREXLaneguage.Arabic)     // اذا اللغه عربية                
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English)  // اذالغة انجليزية
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);            
        }

        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {                                
                DeletedEntityInfo EntityInfo = new DeletedEntityInfo();
                // Reads the row at the grid selection as it stands when the dialog closes, and
                // sends only its id.
                EntityInfo.ColumnData = _obsInvInvoiceFooter[dg1.SelectedIndex].Inv_Footer_Id.Nvl(0m);
                var DeleteClient = Utilities.RenvarexWcfFactory.Create<InvInvoiceFooterNoteService.svcInvoiceFooterNoteClient>();
                DeleteClient.DeleteCompleted += Delete_Completed;
                DeleteClient.DeleteAsync(EntityInfo);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            try
            {
                // A result of 1 means the service deleted the note, and the row at the current
                // selection is then removed.
                if (e.Result == 1)
                {
                    int DelIndex = dg1.SelectedIndex;
                    _obsInvInvoiceFooter.Remove(_obsInvInvoiceFooter[DelIndex]);
                    // Keeps _RowIndex on the same edited entity. For example, if row 3 is being
                    // edited and row 1 is deleted, _RowIndex becomes 2; if the edited row itself
                    // is deleted, it drops to 0.
                    if (DelIndex < _RowIndex) _RowIndex--;
                    else if (DelIndex == _RowIndex) _RowIndex = 0;
                }
            }
            catch {; }
            finally
            {
                // Any exception raised while removing is ignored, and this finally block still
                // clears the busy indicator.
                MybusyIndicator.IsBusy = false;
            }

        }

        #endregion

        #region ********* دالة حدث التعديل على السطر  ********        

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Enters edit mode by storing the selected row's index and id and loading its text;
            // the next add click then saves over that row.
            _RowIndex = dg1.SelectedIndex;
            _InvFooterId = _obsInvInvoiceFooter[dg1.SelectedIndex].Inv_Footer_Id.Nvl(0m);
            txtInvFooterNote.Text = _obsInvInvoiceFooter[dg1.SelectedIndex].Inv_Footer_Note.Nvl("");

            if (_Lng == RENVAREXLaneguage.Arabic)     // اذا اللغه عربية                
                btlAddRow.Text = "تعديل";
            else if (_Lng == RENVAREXLaneguage.English)  // اذالغة انجليزية
                btlAddRow.Text = "Edit";
        }

        #endregion

        #region ************  التحكم في إلغاء دفعة التسجيل  **********

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Drops the shown validation errors and returns to add mode without calling the
            // service.
            validationSummary.Errors.Clear();
            ClearField();
            if (_Lng == RENVAREXLaneguage.Arabic)     // اذا اللغه عربية                
                btlAddRow.Text = "اضافة";
            else if (_Lng == RENVAREXLaneguage.English)  // اذالغة انجليزية
                btlAddRow.Text = "Add";
        }

        #endregion
        
        #region ************ LanguageTranslation ***********        

        private void LanguageTranslation(string pgType)
        {
            if (pgType.Nvl("") == "INV")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "تذيل الفاتورة", En = "Inv Footer" }, "LanguageTranslation");
            }
            else if (pgType.Nvl("") == "LGS_BL")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "النص", En = "Text" }, "LanguageTranslation");
            }
            else if (pgType.Nvl("") == "INV_DG" || pgType.Nvl("") == "BL")
            {
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "البيان", En = "Note" }, "LanguageTranslation");
            }
            // Every page type gets the same add caption and the same delete, edit and note column
            // headers.
            btlAddRow.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "اضافة", En = "Add" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvFooterNote")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الملاحظة", En = "Note" }, "LanguageTranslation");
        }
        #endregion

        #region ************* TAB ORDER *************                             

        private void TabOrder()
        {
            // Called from LayoutRoot_Loaded; the earlier registrations are cleared first, and the
            // count is set to 1 before the controls are added.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtInvFooterNote, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            // The text box is added a second time with the "#1" tag after the add button, and the
            // count is then decremented.
            tabOrder.ControlLstAdd(txtInvFooterNote, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion

        #region ********* MyToolTips *******
        private void MyToolTips()
        {
            // Sets RENVAREXMessages.AddRow as the tooltip of the add button.
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }
        #endregion

        #region ********* MyValidation *********
        void MyValidation()
        {
            CustomValidation InvFooter_Note = new CustomValidation();
            // Registers a CustomValidation of type NotNullOnSave on the note text box.
            txtInvFooterNote.SetValidation(InvFooter_Note, ValidationType.NotNullOnSave);
        }

        #endregion
    }
}
