/*
 * Lets the user record car trips for a chosen year and month: list them in the grid, add or edit
 * one through the entry fields, delete one, and post a report request. Each server call goes
 * through a service client made by RenvarexWcfFactory, and its Completed handler updates the grid
 * or the form and turns off MybusyIndicator. The car, driver, from-area and to-area ids are held
 * in private fields filled by lookups, and SaveMovCarMoving reads them back. One shared change
 * flag gates every LostFocus handler, so a lookup or check runs only after text has changed, and
 * the handler then clears the flag. Loading a row for editing stores its id, so the next save
 * carries that id instead of creating a new record.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.MovCarService;
using RENVAREX.Entities.MOV;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using System.Text;
using System.Windows.Browser;
using System.Linq;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovCarMoving : Page
    {
        #region vars

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private decimal? _MovCarMovingId;
        private decimal? _EmpId;
        private decimal? _AreaIdFrom;
        private decimal? _AreaIdTo;
        private decimal? _MovCarInfoId;
        private MovFuel _MovFuel;
        ObservableCollection<ComboEntity> listCombos;
        ObservableCollection<ComboEntity> listData = new ObservableCollection<ComboEntity>();

        private SearchBasic _SrchBsic;

        /// <summary>
        /// A single instance is handed to every TextChangeFlag built in the constructor, so all
        /// watched text boxes share one flag. Each LostFocus handler acts only when it is set and
        /// then resets it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Holds "From" or "To", set by the area LostFocus handlers just before SearchArea.
        /// fromSearchOneColumn_Closed1 reads it to decide which area id and text boxes get the
        /// chosen row.
        /// </summary>
        private string _FromTo;

        /// <summary>
        /// Only assigned here, so the search-close handlers always read the Arabic name columns
        /// (EMP_NAME_A_FULL, AREA_NAME_A).
        /// </summary>
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;

        MovCarMoving _MovCarMoving = null;
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        public pgMovCarMoving()
        {
            InitializeComponent();
            // All eleven watched boxes share _TextChangedFlag. A change in one box can therefore
            // let the LostFocus handler of another box run its lookup.
            new TextChangeFlag(txtMovCarInfoNum, _TextChangedFlag);
            new TextChangeFlag(txtMovCarMovingCounterFinal, _TextChangedFlag);
            new TextChangeFlag(txtMovCarMovingCounterPresent, _TextChangedFlag);
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            new TextChangeFlag(txtMovCarMovingTimeGo, _TextChangedFlag);
            new TextChangeFlag(txtMovCarMovingTimeBack, _TextChangedFlag);
            new TextChangeFlag(txtAreaNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtAreaNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtAreaNumTo, _TextChangedFlag);
            new TextChangeFlag(txtAreaNameTo, _TextChangedFlag);
            // Stays on until GetListMovCarMoving_Completed clears it; the combo load does not
            // clear it.
            MybusyIndicator.IsBusy = true;

            // Month items are the plain strings "1" to "12" with no leading zero. The year-period
            // check in SaveMovCarMoving depends on that.
            for (int i = 1; i <= 12; i++)
            {
                cmbMovCarMovingMonth.Items.Add(i.ToString());
            }
            // Seven years around today, e.g. 2021 to 2027 when the current year is 2024.
            for (int i = -3; i <= 3; i++)
            {
                cmbMovCarMovingYear.Items.Add((DateTime.Today.Date.Year + i) + "");
            }
            // Preselects the current period so the first LoadData asks for this month's trips.
            cmbMovCarMovingYear.SelectedValue = (DateTime.Today.Date.Year).ToString();
            cmbMovCarMovingMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            GetComboes();
            LoadData();

        }

        /// <summary>
        /// Asks the service for the trips of the year and month selected in the combos. The grid is
        /// filled later, when GetListMovCarMoving_Completed runs.
        /// </summary>
        private void LoadData()
        {
            try
            {
                svcMovCarClient client = RenvarexWcfFactory.Create<svcMovCarClient>();
                client.GetListMovCarMovingCompleted += new EventHandler<GetListMovCarMovingCompletedEventArgs>(GetListMovCarMoving_Completed);
                // Only the call setup is inside the try. If it throws, the busy indicator is
                // cleared before rethrowing, because no Completed event would ever arrive to clear
                // it.
                client.GetListMovCarMovingAsync(Tools.Nvl(cmbMovCarMovingYear.SelectedValue,0),Tools.Nvl(cmbMovCarMovingMonth.SelectedValue,0));

            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }

        private void GetListMovCarMoving_Completed(object sender, GetListMovCarMovingCompletedEventArgs e)
        {
            try
            {
                // A null result leaves the grid showing its previous rows, but the finally block
                // still clears the busy indicator.
                if (e.Result != null)
                {
                    dg1.ItemsSource = e.Result;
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

        private void GetComboes()
        {

            ObservableCollection<ComboEntityParameter> xParamLst = new ObservableCollection<ComboEntityParameter>();
            // Asks for one combo list, keyed "MOV_CAR_TYPES", with the type id as value and the
            // Arabic name as text. The same key picks the list back out in
            // FillComboEntity_Completed.
            xParamLst.Add(Tools.AddCombo("MOV_CAR_TYPES", "MOV_CAR_TYPE_ID", "MOV_CAR_TYPE_NAME_A"));
            svcFillComboEntityClient client = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            client.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            client.FillComboEntityAsync(xParamLst);
        }

        private void FillComboEntity_Completed(object sender,
            FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbMovCarTypeId, listCombos, "MOV_CAR_TYPES");
                cmbMovCarTypeId.SelectedIndex = 0;

            }
            catch (Exception)
            {

                throw;
            }

            // The date column is rebound only after the combo reply arrives. It uses a one-way
            // DateConverter with parameter "Mov_Car_Moving_Date", so the grid shows a converted
            // form of the stored date string instead of the raw value.
            DateConverter<MovCarMoving> cnvt = new DateConverter<MovCarMoving>();
            dg1txtMovCarMovingDate = Tools.GetColFromColName(dg1, "dg1txtMovCarMovingDate") as System.Windows.Controls.DataGridTextColumn;
            dg1txtMovCarMovingDate.Binding = new System.Windows.Data.Binding
            {
                Converter = cnvt,
                ConverterParameter = "Mov_Car_Moving_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
        }

        /// <summary>
        /// Clears the id fields as well as the text. With _MovCarMovingId back to null, the next
        /// save is sent without an id and so does not update the row that was last edited.
        /// </summary>
        private void ClearFields()
        {
            txtMovCarInfoNum.Text = "";
            txtAreaNumFrom.Text = "";
            txtAreaNameFrom.Text = "";
            txtAreaNumTo.Text = "";
            txtAreaNameTo.Text = "";
            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            dtpMovCarMovingDate.Text = "";
            txtMovCarMovingCounterPresent.Text = "";
            txtMovCarMovingCounterFinal.Text = "";
            txtMovCarMovingTimeGo.Text = "";
            txtMovCarMovingTimeBack.Text = "";
            _MovCarInfoId = null;
            _AreaIdFrom = null;
            _AreaIdTo = null;
            _MovCarMovingId = null;
            _EmpId = null;
        }

        private void SaveMovCarMoving()
        {
            // Checks run in a fixed order and stop at the first failure, each with its own Arabic
            // message. The order is: car, date, go time, back time, date within the selected
            // period, from-area, to-area. The driver is not checked, so Emp_Id may be null or 0.
            if (Tools.Nvl(_MovCarInfoId, 0M) == 0M)
            {
                MessageBoxPopUp.Show(" السياره غير موجود");
                return;
            }
            if(!dtpMovCarMovingDate.SelectedDate.HasValue || Tools.Nvl(dtpMovCarMovingDate.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لم يتم ادخال التاريخ");
                return;
            }
            if (Tools.Nvl(txtMovCarMovingTimeGo.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لم يتم ادخال وقت الذهاب ");
                return;
            }
            if (Tools.Nvl(txtMovCarMovingTimeBack.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لم يتم ادخال وقت العوده ");
                return;
            }
            // The picked date, formatted as year followed by a month with no padding, must equal
            // the year combo text joined to the month combo text. For example, 15 March 2024 gives
            // "20243", which matches year "2024" plus month "3"; a date in April would not match.
            if(dtpMovCarMovingDate.SelectedDate.Value.ToString("yyyyM") != Tools.Nvl(cmbMovCarMovingYear.SelectedValue,"") + Tools.Nvl( cmbMovCarMovingMonth.SelectedValue,""))
            {
                MessageBoxPopUp.Show("التاريخ خارج الفتره المحدده");
                return;
            }
            if (Tools.Nvl(_AreaIdFrom, 0M) == 0M)
            {
                MessageBoxPopUp.Show("(لم يتم ادخال حقل (من المنطقه  ");
                return;
            }
            if (Tools.Nvl(_AreaIdTo, 0M) == 0M)
            {
                MessageBoxPopUp.Show("(لم يتم ادخال حقل (الى منطقه  ");
                return;
            }
            MovCarMoving info = new MovCarMoving();
            // Dates are sent as eight-digit yyyyMMdd strings, e.g. "20240315".
            // dg1btnEditDGRow_Click turns them back into a date with Tools.CharToDataTime.
            info.Mov_Car_Moving_Date = (dtpMovCarMovingDate.SelectedDate.Value).ToString("yyyyMMdd");
            info.Mov_Car_Info_Id = Tools.Nvl( _MovCarInfoId, 0M);
            info.Emp_Id = _EmpId;
            info.Mov_Car_Moving_Month = Tools.Nvl(cmbMovCarMovingMonth.SelectedValue, 0);
            info.Mov_Car_Moving_Year = Tools.Nvl(cmbMovCarMovingYear.SelectedValue, 0);
            info.Area_Id_From = Tools.Nvl(_AreaIdFrom, 0M);
            info.Area_Id_To = Tools.Nvl(_AreaIdTo, 0M);
            info.Mov_Car_Moving_Counter_Present = Tools.Nvl(txtMovCarMovingCounterPresent.Text, 0M);
            info.Mov_Car_Moving_Counter_Final = Tools.Nvl(txtMovCarMovingCounterFinal.Text, 0M);
            info.Mov_Car_Moving_Time_Go = Tools.Nvl(txtMovCarMovingTimeGo.Text, "");
            info.Mov_Car_Moving_Time_Back = Tools.Nvl(txtMovCarMovingTimeBack.Text, "");

            // Only a stored id above zero is copied, so the server gets an id only when a grid row
            // was loaded for editing.
            if (Tools.Nvl(_MovCarMovingId, 0M) > 0)
            {
                info.Mov_Car_Moving_Id = Tools.Nvl(_MovCarMovingId, 0M);
            }

            svcMovCarClient client = RenvarexWcfFactory.Create<svcMovCarClient>();
            client.SaveMovCarMovingCompleted += new EventHandler<SaveMovCarMovingCompletedEventArgs>(SaveMovCarMoving_Completed);
            client.SaveMovCarMovingAsync(info);
            // Turned on after the async call has started; SaveMovCarMoving_Completed turns it off
            // in its finally block.
            MybusyIndicator.IsBusy = true;

        }

        private void SaveMovCarMoving_Completed(object sender, SaveMovCarMovingCompletedEventArgs e)
        {
            try
            {
                // The server replies with a message string. Only the exact text "OK" reloads the
                // grid and clears the form, and the reply is shown to the user in every case.
                if (e.Result.Equals("OK"))
                {
                    LoadData();
                    ClearFields();
                }
                MessageBoxPopUp.Show(e.Result);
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

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            SaveMovCarMoving();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MovCarMoving xMovCarMoving = dg1.SelectedItem as MovCarMoving;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The row is read when the button is clicked and kept by this closure. Deletion runs
            // only if the user confirms and that row has an id above zero.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true && Tools.Nvl(xMovCarMoving.Mov_Car_Moving_Id, 0M) > 0)
                {
                    DeleteMovCarMoving(xMovCarMoving);
                }
            };
        }

        private void DeleteMovCarMoving_Completed(object sender, DeleteMovCarMovingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == true)
                {
                    System.Windows.MessageBox.Show(RENVAREXMessages.Deleted);
                    LoadData();
                }
                else
                {
                    System.Windows.MessageBox.Show(RENVAREXMessages.DeleteError);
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

        /// <summary>
        /// Sends the whole row object, not just its id. DeleteMovCarMoving_Completed reloads the
        /// grid only when the service returns true.
        /// </summary>
        private void DeleteMovCarMoving(MovCarMoving xMovCarMoving)
        {
            svcMovCarClient client = RenvarexWcfFactory.Create<svcMovCarClient>();
            client.DeleteMovCarMovingCompleted += new EventHandler<DeleteMovCarMovingCompletedEventArgs>(DeleteMovCarMoving_Completed);
            client.DeleteMovCarMovingAsync(xMovCarMoving);
            MybusyIndicator.IsBusy = true;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            MovCarMoving xItem = dg1.SelectedItem as MovCarMoving;
            if (Tools.Nvl(xItem.Mov_Car_Moving_Id, 0M) > 0)
            {
                _MovCarMovingId = Tools.Nvl(xItem.Mov_Car_Moving_Id, 0M);
                txtMovCarInfoNum.Text = Tools.Nvl(xItem.Mov_Car_Info_Num, "");
                // The stored yyyyMMdd string is turned back into a date for the picker.
                dtpMovCarMovingDate.SelectedDate = Tools.CharToDataTime(xItem.Mov_Car_Moving_Date);
                _EmpId = xItem.Emp_Id;
                txtEmpNum.Text = Tools.Nvl(xItem.Emp_Num, "");
                txtEmpName.Text = Tools.Nvl(xItem.Emp_Name, "");
                _AreaIdFrom = Tools.Nvl(xItem.Area_Id_From, 0M);
                _AreaIdTo = Tools.Nvl( xItem.Area_Id_To, 0M);
                txtAreaNumFrom.Text = Tools.Nvl(xItem.Area_Num_From, "");
                txtAreaNameFrom.Text = Tools.Nvl(xItem.Area_Name_From, "");
                txtAreaNumTo.Text = Tools.Nvl(xItem.Area_Num_To, "");
                txtAreaNameTo.Text = Tools.Nvl(xItem.Area_Name_To, "");
                txtMovCarMovingCounterPresent.Text = Tools.Nvl(xItem.Mov_Car_Moving_Counter_Present, "");
                txtMovCarMovingCounterFinal.Text = Tools.Nvl(xItem.Mov_Car_Moving_Counter_Final, "");
                txtMovCarMovingTimeGo.Text = Tools.Nvl(xItem.Mov_Car_Moving_Time_Go, "");
                txtMovCarMovingTimeBack.Text = Tools.Nvl(xItem.Mov_Car_Moving_Time_Back, "");
                cmbMovCarTypeId.SelectedValue = Tools.Nvl(xItem.Mov_Car_Type_Id, 0M);
                // Loads every id field along with the text, so saving without further lookups
                // sends the same car, driver and areas back with this row's id.
                _MovCarInfoId = Tools.Nvl(xItem.Mov_Car_Info_Id, 0M);
            }
        }

        /// <summary>
        /// Registers the entry controls in keyboard order, from the car number through the to-area
        /// fields to the add button tagged "#1". ClearDics runs first, so each call begins from an
        /// empty registration.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtMovCarInfoNum, "");
            tabOrder.ControlLstAdd(cmbMovCarTypeId, "");
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(txtMovCarMovingCounterPresent, "");
            tabOrder.ControlLstAdd(txtMovCarMovingCounterFinal, "");
            tabOrder.ControlLstAdd(dtpMovCarMovingDate, "");
            tabOrder.ControlLstAdd(txtMovCarMovingTimeGo, "");
            tabOrder.ControlLstAdd(txtMovCarMovingTimeBack, "");
            tabOrder.ControlLstAdd(txtAreaNumTo, "");
            tabOrder.ControlLstAdd(txtAreaNameTo, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void txtMovCarInfoNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The car lookup runs only when some watched box has changed since the flag was last
            // cleared.
            if (_TextChangedFlag.Value)
            {
                FindMovCarInfoByNum();
                _TextChangedFlag.Value = false;
            }
        }

        private void FindMovCarInfoByNum()
        {
            string Mov_Car_Info_Num = txtMovCarInfoNum.Text;
            svcMovCarClient client = RenvarexWcfFactory.Create<svcMovCarClient>();
            client.FindMovCarInfoByNumCompleted += new EventHandler<FindMovCarInfoByNumCompletedEventArgs>(FindMovCarInfoByNum_Completed);
            // Sends both the typed car number and the current car id. The reply is handled in
            // FindMovCarInfoByNum_Completed.
            client.FindMovCarInfoByNumAsync(Mov_Car_Info_Num, Tools.Nvl(_MovCarInfoId, 0M));
            MybusyIndicator.IsBusy = true;
        }

        private void FindMovCarInfoByNum_Completed(object sender, FindMovCarInfoByNumCompletedEventArgs e)
        {
            try
            {
                // When no car comes back, the previous car id and type selection stay as they
                // were.
                if (e.Result != null)
                {
                    cmbMovCarTypeId.SelectedValue = Tools.Nvl(e.Result.Mov_Car_Type_Id, 0M);
                    _MovCarInfoId = Tools.Nvl(e.Result.Mov_Car_Info_Id, 0M);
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

        /// <summary>
        /// Only warns when the counter box is empty. It neither blocks nor clears anything.
        /// </summary>
        private void TestCaounter(string xCounter)
        {
            if (Tools.Nvl(xCounter,"").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لم يتم ادخال العداد ");
            }
        }

        /// <summary>
        /// Acts only when both counter boxes have text. It compares them as numbers and shows a
        /// warning when the final counter is below the present one; nothing is computed or stored.
        /// </summary>
        private void calculateDistance()
        {
            if(Tools.Nvl(txtMovCarMovingCounterFinal.Text,"").Trim().Length > 0 && Tools.Nvl( txtMovCarMovingCounterPresent.Text,"").Trim().Length > 0)
            {
                if(Tools.Nvl(txtMovCarMovingCounterFinal.Text,0M) < Tools.Nvl(txtMovCarMovingCounterPresent.Text, 0M))
                {
                    MessageBoxPopUp.Show("قيمه العداد الحالي اقل من النهائي");
                    return;
                }
            }
        }

    /// <summary>
    /// Checks for an empty counter first, then compares the two counters, then resets the shared
    /// flag.
    /// </summary>
    private void txtMovCarMovingCounterPresent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                TestCaounter(txtMovCarMovingCounterPresent.Text);
                calculateDistance();
                _TextChangedFlag.Value = false;
            }
        }

        private void txtMovCarMovingCounterFinal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                TestCaounter(txtMovCarMovingCounterFinal.Text);
                calculateDistance();
                _TextChangedFlag.Value = false;
            }
        }

        private void cmbMovCarMovingMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadData();
        }

        private void cmbMovCarMovingYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadData();
        }

        private void txtMovCarMovingTimeGo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // An empty box returns early without clearing the shared flag, so the next
                // LostFocus of any watched box will still find it set.
                if(Tools.Nvl(txtMovCarMovingTimeGo.Text, "").Length == 0)
                {
                    return;
                }
                txtMovCarMovingTimeGo.Text = GetTimeWFormat(txtMovCarMovingTimeGo.Text);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtMovCarMovingTimeBack_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Unlike the go-time handler, the flag is cleared before the empty check, so an
                // empty back time leaves it cleared.
                _TextChangedFlag.Value = false;
                 
                if (Tools.Nvl(txtMovCarMovingTimeBack.Text, "").Length == 0)
                {
                    return;
                }
                txtMovCarMovingTimeBack.Text = GetTimeWFormat(txtMovCarMovingTimeBack.Text);
                // Compares times as numbers after removing the colon. For example, back "8:30"
                // becomes 830 and go "17:05" becomes 1705, so 830 < 1705 shows the warning. The
                // formatted text is kept either way.
                if(Tools.Nvl(txtMovCarMovingTimeBack.Text.Replace(":", ""),0M) < Tools.Nvl(txtMovCarMovingTimeGo.Text.Replace(":", ""),0M))
                {
                    MessageBoxPopUp.Show("وقت العوده اقل من وقت الذهاب ");
                    return;
                }
            }
        }

        /// <summary>
        /// Normalises typed times to hour:minute. "8.5" goes through CheckTime, a bare "8" becomes
        /// "8:00", and a one-digit minute after a colon is right-padded with '0', so "8:5" becomes
        /// "8:50". A value containing '-' is left without ":00" being added.
        /// </summary>
        private string GetTimeWFormat(string vTime)
        {
            if(vTime.IndexOf(".") > 0)
            {
                vTime = CheckTime(vTime);
            }
            else if(vTime.IndexOf(":")  == -1 && vTime.IndexOf("-") == -1)
            {
                vTime = vTime + ":00";
            }
            // Runs after the dot or bare-hour step above, so a value already converted there is
            // checked again here. It is only changed when it splits into exactly two parts and the
            // minute part is one character long.
            if(vTime.IndexOf(":") > 0)
            {
                string[] stringSeparators = new string[] { ":" };
                var arrStr = vTime.Split(stringSeparators, StringSplitOptions.None);
                if (arrStr.Count() == 2)
                {
                    if (Tools.Nvl(arrStr[1], "").Trim().Length == 1)
                    {
                        vTime = Tools.Nvl(arrStr[0], 0) + ":" + Tools.Nvl(Tools.Nvl(arrStr[1], 0), "").PadRight(2, '0');
                    }
                }
            }
            return vTime;
        }

        /// <summary>
        /// Turns "h.m" into "h:mm": "8.30" keeps its two-digit minute as "8:30", and "8.5" pads the
        /// minute to "8:50". Input with no dot or more than one dot, or null input, gives an empty
        /// string.
        /// </summary>
        string CheckTime(string vTime)
        {
            if (vTime == null)
            {
                return "";
            }
            string[] stringSeparators = new string[] { "." };
            var arrStr = vTime.Split(stringSeparators, StringSplitOptions.None);
            if(arrStr.Count() == 2)
            {
                return Tools.Nvl(arrStr[0], 0) + ":" + (Tools.Nvl(arrStr[1], "").Trim().Length == 2 ? Tools.Nvl(arrStr[1], "").Trim() : Tools.Nvl(Tools.Nvl(arrStr[1], 0), "").PadRight(2, '0'));
            }
            return "";
        }

        /// <summary>
        /// Opens the driver search keyed on the typed number. The "Name" variant below makes the
        /// name column the searchable one instead.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEMPID("Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEMPID("Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void SearchEMPID(string vType)
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            // إضافة اكواد مخفيه
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 00 });
            // EMP_ID and RowNo are added with zero width, so they are hidden but still come back
            // in ReValueDic for the close handler.
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 00 });
            ChildWindow1 xChildWindowHosted = new ChildWindow1();
            SearchLargeData xSrchLgData1 = null;
            // The vType argument decides which of the number and name columns is searchable. It
            // also decides which query name ("NAME" or "NUM") is used and which text box supplies
            // the starting search value.
            if (vType.Equals("Name"))
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "رقم السائق", ColHeaderE = "EMP NUM", ColWidth = 100 });
                lstSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "EMP_NAME_A_FULL",
                    ColNameE = "EMP_NAME_E_FULL",
                    ColHeaderE = "EMP Name",
                    ColHeaderA = "اسم السائق",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
            }
            else
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "EMP_NUM",
                    ColHeaderA = "رقم السائق",
                    ColHeaderE = "EMP NUM",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E_FULL", ColHeaderE = "EMP Name", ColHeaderA = "اسم السائق", ColWidth = 100 });
            }
            if (vType.Equals("Name"))
            {
                xSrchLgData1 = new SearchLargeData("EMPLOYEES", //جدول الإستعلام
                     "NAME",//اسم الإستعلام 
                     "EMP_ID", //المفتاح
                     lstSearchColumnInfo, // معلومات الأعمدة
                     "");// الشروط
                xSrchLgData1.SearchValue = txtEmpName.Text.Trim();
            }
            else
            {
                xSrchLgData1 = new SearchLargeData("EMPLOYEES", //جدول الإستعلام
                    "NUM",//اسم الإستعلام 
                    "EMP_ID", //المفتاح
                    lstSearchColumnInfo, // معلومات الأعمدة
                    "");// الشروط
                xSrchLgData1.SearchValue = txtEmpNum.Text.Trim();
            }

            // The search is hosted inside a 400 by 400 ChildWindow1. Closing the child window
            // raises the search's Event_Closed, and the search's Closed event runs
            // fromSearchOneColumn_Closed.
            xSrchLgData1.FocusedControlAfterClosed = txtEmpName;
            xSrchLgData1.ChildWindowHosted = xChildWindowHosted;
            xChildWindowHosted.rootGrid.Children.Add(xSrchLgData1);
            xChildWindowHosted.Width = 400;
            xChildWindowHosted.Height = 400;
            xSrchLgData1.Closed += new EventHandler(fromSearchOneColumn_Closed);
           xChildWindowHosted.Closed += xSrchLgData1.Event_Closed;
            xChildWindowHosted.Show();
        }

        /// <summary>
        /// Reads the chosen row by column key from ReValueDic. It relies on EMP_ID, EMP_NUM and the
        /// Arabic full-name column being in the column list built by SearchEMPID.
        /// </summary>
        private void fromSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SrchBsic = sender as SearchBasic;
            if (_SrchBsic.DialogResult == true)
            {
                _EmpId = Tools.Nvl(_SrchBsic.ReValueDic["EMP_ID"], 0M);
                txtEmpNum.Text = Tools.Nvl(_SrchBsic.ReValueDic["EMP_NUM"], "");
                txtEmpName.Text = Tools.Nvl(_SrchBsic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E_FULL"], "");
            }
            else
            {
                // Any result other than true sets the driver id to 0 rather than null and empties
                // both driver boxes.
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";
            }
        }

        /// <summary>
        /// Each area LostFocus handler sets _FromTo before opening the search. The close handler
        /// finds out which pair of boxes to fill only through that field.
        /// </summary>
        private void txtAreaNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromTo = "From";
                SearchArea("Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAreaNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromTo = "From";
               SearchArea("Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void TestArea() 
        {  
        }
        private void txtAreaNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromTo = "To";
                SearchArea("Name");
                TestArea();
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAreaNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromTo = "To";
                SearchArea("Num");
                TestArea();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds an area search on the GEN_REF table with query "AREAS" and key AREA_ID, in the
        /// same layout as SearchEMPID. It closes through fromSearchOneColumn_Closed1.
        /// </summary>
        private void SearchArea(string vType)
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            // إضافة اكواد مخفيه
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AREA_ID", ColWidth = 00 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 00 });
            ChildWindow1 xChildWindowHosted = new ChildWindow1();
            SearchLargeData xSrchLgData1 = null;
            if (vType.Equals("Name"))
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AREA_NUM", ColHeaderA = "الرقم ", ColHeaderE = "AREA NUM", ColWidth = 100 });
                lstSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "AREA_NAME_A",
                    ColNameE = "AREA_NAME_E",
                    ColHeaderE = "AREA NAME",
                    ColHeaderA = " المنطقة",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
            }
            else
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "AREA_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "AREA NUM",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AREA_NAME_A", ColNameE = "AREA_NAME_E", ColHeaderE = "AREA NAME", ColHeaderA = " المنطقة", ColWidth = 100 });
            }


            xSrchLgData1 = new SearchLargeData("GEN_REF", //جدول الإستعلام
                "AREAS",//اسم الإستعلام 
                "AREA_ID", //المفتاح
                lstSearchColumnInfo, // معلومات الأعمدة
                "");// الشروط
            // A starting search value is taken from a text box only when _FromTo is not "From".
            // For the From fields, this method sets no search value.
            if (vType.Equals("Name"))
            {
                if (!_FromTo.Equals("From"))
                {
                    xSrchLgData1.SearchValue = txtAreaNameTo.Text.Trim();
                }
            }
            else
            {
                if (!_FromTo.Equals("From"))
                {
                    xSrchLgData1.SearchValue = txtAreaNumTo.Text.Trim();
                }
            }

            xSrchLgData1.FocusedControlAfterClosed = txtEmpName;
            xSrchLgData1.ChildWindowHosted = xChildWindowHosted;
            xChildWindowHosted.rootGrid.Children.Add(xSrchLgData1);
            xChildWindowHosted.Width = 400;
            xChildWindowHosted.Height = 400;
            xSrchLgData1.Closed += new EventHandler(fromSearchOneColumn_Closed1);
            xChildWindowHosted.Closed += xSrchLgData1.Event_Closed;
            xChildWindowHosted.Show();
        }

        /// <summary>
        /// Uses _FromTo as it stands when the search closes. A true result fills the matching id
        /// and text boxes, and a false result zeroes that id and empties its boxes. Any other
        /// DialogResult, including null, changes nothing.
        /// </summary>
        private void fromSearchOneColumn_Closed1(object sender, EventArgs e)
        {

            SearchBasic _SrchBsic = sender as SearchBasic;
            if (_SrchBsic.DialogResult == true && this._FromTo.Equals("From"))
            {
                _AreaIdFrom = Tools.Nvl(_SrchBsic.ReValueDic["AREA_ID"], 0M);
                txtAreaNumFrom.Text = Tools.Nvl(_SrchBsic.ReValueDic["AREA_NUM"], "");
                txtAreaNameFrom.Text = Tools.Nvl(_SrchBsic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "AREA_NAME_A" : "AREA_NAME_E"], "");
            }
            else if (_SrchBsic.DialogResult == true && this._FromTo.Equals("To"))
            {
                _AreaIdTo = Tools.Nvl(_SrchBsic.ReValueDic["AREA_ID"], 0M);
                txtAreaNumTo.Text = Tools.Nvl(_SrchBsic.ReValueDic["AREA_NUM"], "");
                txtAreaNameTo.Text = Tools.Nvl(_SrchBsic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "AREA_NAME_A" : "AREA_NAME_E"], "");
            }
            else if (_SrchBsic.DialogResult == false && this._FromTo.Equals("From"))
            {
                _AreaIdFrom = 0;
                txtAreaNumFrom.Text = "";
                txtAreaNameFrom.Text = "";
            }
            else if (_SrchBsic.DialogResult == false && this._FromTo.Equals("To"))
            {
                _AreaIdTo = 0;
                 txtAreaNumTo.Text = "";
                txtAreaNameTo.Text = "";
            }
        }

        /// <summary>
        /// Empties the form and its ids without calling the server, so a row loaded for editing is
        /// let go.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Asks the server page ReportPage.aspx for the trip report of the selected month and year.
        /// It does this by posting a temporary HTML form into a new browser tab.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;

            // Create the query string.
            StringBuilder queryStr = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");

            // Each parameter is written as key=value followed by '&', e.g.
            // "...?r=<ticks>&RepScreen=RepMovCarMoving&MovCarMovingMonth=3&MovCarMovingYear=2024&IsToExcel=0&".
            // The r value from DateTime.Now.Ticks gives every request a distinct URL.
            queryStr.AppendFormat("{0}={1}&", "RepScreen", "RepMovCarMoving");
            queryStr.AppendFormat("{0}={1}&", "MovCarMovingMonth", Tools.Nvl(cmbMovCarMovingMonth.SelectedValue,0));
            queryStr.AppendFormat("{0}={1}&", "MovCarMovingYear", Tools.Nvl(cmbMovCarMovingYear.SelectedValue,0));
            queryStr.AppendFormat("{0}={1}&", "IsToExcel", Tools.NvlBoolToInt(chkExcel.IsChecked,0));

            // Drops the trailing '&' left by the last AppendFormat.
            queryStr.Remove(queryStr.Length - 1, 1);

            // The parameters travel in the action URL's query string; the form has no fields of
            // its own. target "_blank" makes the result open in a new window.
            HtmlElement myForm = document.CreateElement("form");
            myForm.SetAttribute("action", queryStr.ToString());
            myForm.SetAttribute("method", "POST");
            myForm.SetAttribute("target", "_blank");
            body.AppendChild(myForm);
            queryStr.Clear();
            myForm.Invoke("submit");
            // Removes the temporary form once it has been submitted, so repeated prints do not
            // pile up forms in the page body.
            myForm.Parent.RemoveChild(myForm);
        }

        /// <summary>
        /// Only relabels the report control for Excel output. The check box state itself is read
        /// again when btnPrint_Click builds the IsToExcel parameter.
        /// </summary>
        private void chkExcel_Checked(object sender, RoutedEventArgs e)
        {
            btlReport.Text = "اكسل";
        }

        private void chkExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btlReport.Text = "طباعه";
        }

    }
}
