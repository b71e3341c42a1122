/*
 * Edits one car record and its driver assignment by calling the car web service asynchronously;
 * every call's result comes back in a matching _Completed handler. The constructor asks for the
 * two combo lists and for the record whose key is in _MovCarInfoId. Saving is a chain:
 * SaveMovCarInfo checks the form and sends the car record, then SaveMovCarInfo_Completed stores
 * the returned key and calls SaveMovCarDriver, which sends a driver record built from the same
 * date pickers. _MovCarInfoId is the shared state that ties loading, saving, searching and the
 * duplicate-number check together.
 */
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MovCarService;
using RENVAREX.Entities.MOV;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovCarInfo : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the whole reply from the combo service, so both combos are prepared from a single
        /// response keyed by table name.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        ObservableCollection<ComboEntity> listData = new ObservableCollection<ComboEntity>();

        /// <summary>
        /// Key of the car record on screen. A value of 0 or null means the record has not been
        /// saved. Search, load and save set it; New and ClearFields reset it to null.
        /// </summary>
        decimal? _MovCarInfoId = 0;
        private MovCarInfo _MovCarInfo;
        private MovCarDriver _MovCarDriver;
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        /// <summary>
        /// One flag shared by the three controls that get a TextChangeFlag in the constructor. The
        /// lost-focus handlers of the number and year boxes test it and reset it to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Employee id taken from the loaded record by ImplementCarInfo and copied into both the
        /// car and the driver objects when saving.
        /// </summary>
        decimal? _EmpId;
       
        /// <summary>
        /// Filled by TabOrder when the page has loaded.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        public pgMovCarInfo()
        {
            InitializeComponent();
            // Each TextChangeFlag helper links a control to the shared _TextChangedFlag instance,
            // so the lost-focus handlers can tell whether an edit took place.
            new TextChangeFlag(txtMovCarInfoNum, this._TextChangedFlag);
            new TextChangeFlag(txtMovCarInfoManufacturYear, this._TextChangedFlag);
            new TextChangeFlag(dtpMovCarInfoDriverStartDate, this._TextChangedFlag);

            // Both requests are asynchronous, and their callbacks can arrive in either order.
            GetComboes();
            
            LoadData();
            // Set after the load request starts. GetMovCarInfo_Completed clears it.
            MybusyIndicator.IsBusy = true;
        }
        private void LoadData()
        {
            try
            {
                svcMovCarClient proxy = RenvarexWcfFactory.Create<svcMovCarClient>();
                proxy.GetMovCarInfoCompleted += new EventHandler<GetMovCarInfoCompletedEventArgs>(GetMovCarInfo_Completed);                
                // On first construction _MovCarInfoId is 0, so the form asks for record 0.
                proxy.GetMovCarInfoAsync(_MovCarInfoId);
            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                throw;
            }
        }
        private void GetMovCarInfo_Completed(object sender, GetMovCarInfoCompletedEventArgs e)
        {
            try
            {
                // A null result leaves the controls as they are, and the finally block still
                // clears the busy indicator.
                if (e.Result != null)
                {
                    this._MovCarInfo = e.Result;
                    this.ImplementCarInfo(this._MovCarInfo);
                }
            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Copies a loaded record into the controls. Nvl supplies an empty string or 0 for missing
        /// values, so missing combo keys select value 0.
        /// </summary>
        private void ImplementCarInfo(MovCarInfo vMovCarInfo)
        {

            txtMovCarInfoNum.Text = vMovCarInfo.Mov_Car_Info_Num.Nvl("");
            _EmpId = vMovCarInfo.Emp_Id;
            txtEmpNum.Text = vMovCarInfo.Emp_Num.Nvl("");
            txtEmpName.Text = vMovCarInfo.Emp_Name.Nvl("");
            cmbMovFuelTypeId.SelectedValue = vMovCarInfo.Mov_Fuel_Type_Id.Nvl(0m);
            cmbMovCarTypeId.SelectedValue = vMovCarInfo.Mov_Car_Type_Id.Nvl(0m);
            // Dates are stored as strings. The driver start and end dates are converted only when
            // they are not blank; otherwise the picker keeps whatever it showed before.
            if (vMovCarInfo.Mov_Car_Info_Driver_Start_Date.Nvl("").Trim().Length > 0) dtpMovCarInfoDriverStartDate.SelectedDate = Tools.CharToDataTime(vMovCarInfo.Mov_Car_Info_Driver_Start_Date);
            if (vMovCarInfo.Mov_Car_Info_Driver_End_Date.Nvl("").Trim().Length > 0) dtpMovCarInfoDriverEndDate.SelectedDate = Tools.CharToDataTime(vMovCarInfo.Mov_Car_Info_Driver_End_Date);
            dtpMovCarInfoDate.SelectedDate = Tools.CharToDataTime(vMovCarInfo.Mov_Car_Info_Date);
            txtMovCarInfoNotesDriver.Text = vMovCarInfo.Mov_Car_Info_Notes_Driver.Nvl("");
            txtMovCarInfoManufacturYear.Text = vMovCarInfo.Mov_Car_Info_Manufactur_Year.Nvl("");
            // Taking the key from the loaded record makes the next save send it, so the save
            // targets this record.
            this._MovCarInfoId = vMovCarInfo.Mov_Car_Info_Id.Nvl(0m);
        }
        #region Load Combo Data
        /// <summary>
        /// Each AddCombo entry names a table, its key column and its display column, and both lists
        /// go out in one request.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> listCombosParameters = new ObservableCollection<ComboEntityParameter>();
            listCombosParameters.Add(Tools.AddCombo("MOV_CAR_TYPES", "MOV_CAR_TYPE_ID", "MOV_CAR_TYPE_NAME_A"));
            listCombosParameters.Add(Tools.AddCombo("MOV_FUEL_TYPES", "MOV_FUEL_TYPE_ID", "MOV_FUEL_TYPE_NAME_A"));

            svcFillComboEntityClient proxy = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            proxy.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            proxy.FillComboEntityAsync(listCombosParameters);
        }
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // PrepareCombo picks each combo's items out of listCombos by the table name given
                // as the third argument. The first item is then selected.
                listCombos = e.Result;
                Tools.PrepareCombo(cmbMovCarTypeId, listCombos, "MOV_CAR_TYPES");
                cmbMovCarTypeId.SelectedIndex = 0;
                Tools.PrepareCombo(cmbMovFuelTypeId, listCombos, "MOV_FUEL_TYPES");
                cmbMovFuelTypeId.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
            DateConverter<MovCarDriver> converter = new DateConverter<MovCarDriver>();
        }
        #endregion

        /// <summary>
        /// Does nothing on navigation, because loading is started from the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            return;
        }
        /// <summary>
        /// The three dates are checked in order, and each missing one shows its own message and
        /// stops the save. Dates are sent as eight-digit yyyyMMdd strings (year, then month, then
        /// day). The manufacture year must lie between YearLimt and next calendar year, inclusive;
        /// outside that range only a message is shown and nothing is sent.
        /// </summary>
        private void SaveMovCarInfo()
        {
            const int YearLimt = 1990;
            if (!dtpMovCarInfoDriverStartDate.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show("تاريخ الاستلام غير مدخل  ");
                return;
            }
            if (!dtpMovCarInfoDriverEndDate.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show("تاريخ التسليم غير مدخل  ");
                return;
            }
            if (!dtpMovCarInfoDate.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.YouHaveToEnterDate);
                return;
            }
            // This local shadows the _MovCarInfo field, so the field still holds the last loaded
            // record.
            MovCarInfo _MovCarInfo = new MovCarInfo();
            _MovCarInfo.Mov_Car_Info_Date = dtpMovCarInfoDate.SelectedDate.Value.ToString("yyyyMMdd");
            _MovCarInfo.Mov_Car_Info_Driver_Start_Date = dtpMovCarInfoDriverStartDate.SelectedDate.Value.ToString("yyyyMMdd");           
            _MovCarInfo.Mov_Car_Info_Driver_End_Date = dtpMovCarInfoDriverEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            _MovCarInfo.Emp_Id = _EmpId;
            _MovCarInfo.Mov_Car_Info_Notes_Driver = txtMovCarInfoNotesDriver.Text.Nvl("");
            _MovCarInfo.Mov_Car_Info_Num = txtMovCarInfoNum.Text.Nvl("");
            _MovCarInfo.Mov_Fuel_Type_Id = cmbMovFuelTypeId.SelectedValue.Nvl(0m);
            _MovCarInfo.Mov_Car_Type_Id = cmbMovCarTypeId.SelectedValue.Nvl(0m);
            _MovCarInfo.Mov_Car_Info_Manufactur_Year = txtMovCarInfoManufacturYear.Text.Nvl(0m);
            // The key is set only for a record that already has a positive key. For a new record
            // it keeps the entity's default.
            if (_MovCarInfoId.Nvl(0m)>0)
            {
                _MovCarInfo.Mov_Car_Info_Id = _MovCarInfoId.Nvl(0m);  
            }
            // The upper bound moves with the clock: with the current year Y, the years 1990 to Y+1
            // pass.
            if (_MovCarInfo.Mov_Car_Info_Manufactur_Year >= YearLimt && _MovCarInfo.Mov_Car_Info_Manufactur_Year <= (decimal)DateTime.Now.AddYears(1).Year)
            {
                svcMovCarClient proxy = RenvarexWcfFactory.Create<svcMovCarClient>();
                proxy.SaveMovCarInfoCompleted += new EventHandler<SaveMovCarInfoCompletedEventArgs>(SaveMovCarInfo_Completed);
                proxy.SaveMovCarInfoAsync(_MovCarInfo);
                this.MybusyIndicator.IsBusy = true;
            }
            else
            {
                MessageBoxPopUp.Show("خطأ في حقل سنة الصنع");
            }
        }

        /// <summary>
        /// Runs only from SaveMovCarInfo_Completed once a positive key has been stored. The guard
        /// stops a driver save when no car key exists. SelectedDate.Value relies on SaveMovCarInfo
        /// having already checked both driver dates.
        /// </summary>
        private void SaveMovCarDriver()
        {
            if(_MovCarInfoId.Nvl(0m)==0)
            {
                MessageBoxPopUp.Show("لم يتم حفظ معلومات السيارة ");
                return;
            }
            MovCarDriver _MovCarDriver = new MovCarDriver();
            _MovCarDriver.Mov_Car_Info_Id=_MovCarInfoId.Nvl(0m);
            _MovCarDriver.Mov_Car_Driver_Start_Date = dtpMovCarInfoDriverStartDate.SelectedDate.Value.ToString("yyyyMMdd");
            _MovCarDriver.Emp_Id = _EmpId ;
            _MovCarDriver.Emp_Name = txtEmpName.Text.Nvl("");
            _MovCarDriver.Emp_Num = txtEmpNum.Text.Nvl("");
            _MovCarDriver.Mov_Car_Driver_End_Date = dtpMovCarInfoDriverEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            _MovCarDriver.Mov_Car_Driver_Notes = txtMovCarDriverNotes.Text.Nvl("");
            svcMovCarClient proxy = RenvarexWcfFactory.Create<svcMovCarClient>();
            proxy.SaveMovCarDriverCompleted += new EventHandler<SaveMovCarDriverCompletedEventArgs>(SaveMovCarDriver_Completed);
            proxy.SaveMovCarDriverAsync(_MovCarDriver);
            this.MybusyIndicator.IsBusy = true;
        }
        private void SaveMovCarDriver_Completed(object sender, SaveMovCarDriverCompletedEventArgs e)
        {
            try
            {
                // The service replies with a string. Only the exact value "OK" clears the driver
                // notes and the busy indicator, and the reply text is shown either way.
                if (e.Result.Equals("OK"))
                {
                    txtMovCarDriverNotes.Text = "";
                    MybusyIndicator.IsBusy = false;
                }
                MessageBoxPopUp.Show(e.Result);
            }
            catch
            {
                throw;
            }

        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            SaveMovCarInfo();
        }
        /// <summary>
        /// A positive result is the car record's key. It becomes _MovCarInfoId before
        /// SaveMovCarDriver runs, because the driver record needs it.
        /// </summary>
        private void SaveMovCarInfo_Completed(object sender, SaveMovCarInfoCompletedEventArgs e)
        {
            try
            {
                // A result of zero or less ends the chain with no message.
                if (e.Result.Nvl(0m)>0)
                {
                    {
                        _MovCarInfoId = e.Result.Nvl(0m);
                        SaveMovCarDriver();
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs after SaveMovCarDriver has set the busy indicator, so the indicator is
                // cleared here as soon as the driver request has been sent.
                this.MybusyIndicator.IsBusy = false;
            }
            return;
        }
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMovCar();
        }
        /// <summary>
        /// Builds the column list for the search window: a row number and the key, both hidden with
        /// width 0, and the car number, which can be searched by its leading digits. The search
        /// control is hosted inside a 400 by 400 ChildWindow1.
        /// </summary>
        private void SearchMovCar()
        {
            List<SearchColumnInfo> listSearchInfo = new List<SearchColumnInfo>();
            ChildWindow1 _childWindow1 = new ChildWindow1();
            SearchLargeData _frmSearchLargeData = null;

            listSearchInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            listSearchInfo.Add(new SearchColumnInfo() { ColNameA = "MOV_CAR_INFO_ID", ColNameE = "MOV_CAR_INFO_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 0 });
            listSearchInfo.Add(new SearchColumnInfo() { ColNameA = "MOV_CAR_INFO_NUM", ColNameE = "MOV_CAR_INFO_NUM", ColHeaderA = "رقم السيارة", ColHeaderE = "Car Num", ColWidth = 60, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            _frmSearchLargeData = new SearchLargeData("MOV_CAR_INFO", "NUM", "MOV_CAR_INFO_ID", listSearchInfo);
            _frmSearchLargeData.ChildWindowHosted = _childWindow1;
            _childWindow1.rootGrid.Children.Add(_frmSearchLargeData);
            _childWindow1.Width = 400;
            _childWindow1.Height = 400;
           
            _childWindow1.Title = "Window ";
            _frmSearchLargeData.Closed += new EventHandler(frmSearchLargeDataDep_Closed);
            // Closing the host window forwards to the search control's own close handler, and the
            // search control's Closed event then reaches frmSearchLargeDataDep_Closed.
            _childWindow1.Closed += new EventHandler(_frmSearchLargeData.Event_Closed);
            _frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Only a confirmed dialog (DialogResult true) changes anything. The chosen MOV_CAR_INFO_ID
        /// is read from ReValueDic and reloaded into the form.
        /// </summary>
        void frmSearchLargeDataDep_Closed(object sender, EventArgs e)
        {
            SearchBasic _frmParent = sender as SearchBasic;
            if (_frmParent == null) return;
            if (_frmParent.DialogResult == true)
            {
                _MovCarInfoId = _frmParent.ReValueDic["MOV_CAR_INFO_ID"].Nvl(0m);
                LoadData();
            }
        }

        /// <summary>
        /// Resets every control, and sets the key to null so the next save does not send an
        /// existing key.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            txtMovCarInfoNum.Text = "";
            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            cmbMovFuelTypeId.SelectedIndex = 0;
            cmbMovCarTypeId.SelectedIndex = 0;
            dtpMovCarInfoDate.Text = "";
            dtpMovCarInfoDriverStartDate.Text = "";
            dtpMovCarInfoDriverEndDate.Text = "";
            txtMovCarInfoNotesDriver.Text = "";
            txtMovCarDriverNotes.Text = "";
            txtMovCarInfoManufacturYear.Text ="";
            _MovCarInfoId = null;


        }

        /// <summary>
        /// Runs the duplicate check only when one of the tracked controls has changed, then clears
        /// the flag so leaving the box again does not send the request again.
        /// </summary>
        private void txtMovCarInfoNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindMovCarInfoByNum();
                _TextChangedFlag.Value = false;
               
            }
        }
        private void FindMovCarInfoByNum()
        {
            string movCarInfoNum = txtMovCarInfoNum.Text;
            svcMovCarClient proxy = RenvarexWcfFactory.Create<svcMovCarClient>();
            proxy.FindMovCarInfoByNumCompleted += new EventHandler<FindMovCarInfoByNumCompletedEventArgs>(FindMovCarInfoByNum_Completed);
            // Sends the typed number together with the current key, which is 0 when no record is
            // loaded.
            proxy.FindMovCarInfoByNumAsync(movCarInfoNum, _MovCarInfoId.Nvl(0m));
            this.MybusyIndicator.IsBusy = true;
        }
        private void FindMovCarInfoByNum_Completed(object sender, FindMovCarInfoByNumCompletedEventArgs e)
        {
            try
            {
                // Any non-null reply counts as a clash and only shows a message; the save is not
                // blocked.
                if (e.Result != null )
                {
                    MessageBoxPopUp.Show("رقم السياره مكرر");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        private void txtMovCarInfoManufacturYear_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Uses the same 1990 to next-year range as SaveMovCarInfo but only warns. The save
                // repeats the check and is where an out-of-range year is actually refused.
                if (!(txtMovCarInfoManufacturYear.Text.Nvl(0)>=1990 && txtMovCarInfoManufacturYear.Text.Nvl(0)<= DateTime.Now.AddYears(1).Year))
                {
                    MessageBoxPopUp.Show("خطأ في حقل سنة الصنع");
                  
                }
                _TextChangedFlag.Value=false; 
                
            }
        }

        /// <summary>
        /// Same reset as btnNew_Click: every control cleared and the key set to null.
        /// </summary>
        private void ClearFields()
        {
            txtMovCarInfoNum.Text = "";
            txtMovCarInfoNotesDriver.Text = "";
            txtMovCarDriverNotes.Text = "";
            txtMovCarInfoManufacturYear.Text = "";
            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            cmbMovFuelTypeId.SelectedIndex = 0;
            cmbMovCarTypeId.SelectedIndex = 0;
            dtpMovCarInfoDate.Text = "";
            dtpMovCarInfoDriverStartDate.Text = "";
            dtpMovCarInfoDriverEndDate.Text = "";
          _MovCarInfoId = null;
            
        }
        /// <summary>
        /// Rebuilds the navigation sequence each time the page loads: the dictionaries are cleared
        /// first, then the controls are registered in the order listed, ending with btnSave tagged
        /// "#1".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtMovCarInfoNum, "");
            tabOrder.ControlLstAdd(cmbMovCarTypeId, "");
            tabOrder.ControlLstAdd(txtMovCarInfoManufacturYear, "");
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(dtpMovCarInfoDriverStartDate, "");
            tabOrder.ControlLstAdd(dtpMovCarInfoDriverEndDate, "");
            tabOrder.ControlLstAdd(txtMovCarDriverNotes, "");
            tabOrder.ControlLstAdd(cmbMovFuelTypeId, "");
            tabOrder.ControlLstAdd(dtpMovCarInfoDate, "");
            tabOrder.ControlLstAdd(txtMovCarInfoNotesDriver, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount-=1;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        void DeleteMovCarInfo_Completed(object sender, DeleteMovCarInfoCompletedEventArgs e)
        {
            try
            {
                // On success the form reloads using the current _MovCarInfoId.
                if (e.Result == true)
                {
                    MessageBox.Show(RENVAREXMessages.Deleted);
                    LoadData();
                }
                else
                {
                    MessageBox.Show(RENVAREXMessages.DeleteError);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Sends the given record to the delete service and shows the busy indicator until
        /// DeleteMovCarInfo_Completed clears it.
        /// </summary>
        private void DeleteMovCarInfo(MovCarInfo xMovCarInfo)
        {
            svcMovCarClient proxy = RenvarexWcfFactory.Create<svcMovCarClient>();
            proxy.DeleteMovCarInfoCompleted += new EventHandler<DeleteMovCarInfoCompletedEventArgs>(DeleteMovCarInfo_Completed);
            proxy.DeleteMovCarInfoAsync(xMovCarInfo);
            this.MybusyIndicator.IsBusy = true;
        }

        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {

        }

       

        private void dtpMovCarInfoEndDate_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void dtpMovCarInfoDriverStartDate_LostFocus(object sender, RoutedEventArgs e)
        {
        }







    }
}
