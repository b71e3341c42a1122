/*
 * Shows a filterable, virtualized grid of shipped cars with expense totals, lets the user toggle
 * each car's completed-expenses flag, and opens a printable report. The constructor applies the
 * language direction, asks LangPermSetting for permissions, then fills the two filter combos, and
 * that fill configures SearchBasic and starts the first load. Each search result arrives in
 * SearchTable_Completed, which on the first binding wires the checkbox column and grid columns,
 * then asks the car shipping service for totals using the same where statement. Combo changes
 * rebuild the where string through BuildSearch and reload. Clicking the flag column sends an
 * update, after a date dialog when ActiveDepositIntermediateShipping is 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Entities.CarShipping;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.ToolsPgs;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.CarShipping {
    public partial class pgRepCarShipping {
        /// <summary>
        /// Read once in the constructor; it picks the flow direction, the combo display members and
        /// which account-name columns the search boxes target. Only Arabic and English have
        /// branches, so any other value leaves the XAML defaults.
        /// </summary>
        private readonly RENVAREXLaneguage _Lng;
        /// <summary>
        /// Built over LayoutRoot with the _ScreenPerm key; its GetPermCompleted event sizes and
        /// centres the host window and reveals the layout.
        /// </summary>
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Assigned only in SearchCar, which FillComboes calls after setting the combos' first
        /// selections, so the null checks in the selection handlers and BuildSearch cover any call
        /// made before then.
        /// </summary>
        private SearchBasic _SrchBsic;

        public bool IsClosed;
        private string _ScreenPerm = "mnuCarShipRepCarShipping";
        private string _Type;

        /// <summary>
        /// GetPerm_Completed sets this window's size and position without a null check, and
        /// permissions are requested in the constructor, so the host must be assigned before that
        /// reply arrives.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted = null;
        public FloatingWindow1 FloatingWindowHosted {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Found by name in the constructor; its binding is set in code on the first binding result
        /// rather than kept from XAML.
        /// </summary>
        private readonly DataGridColumn _dg1ckbCarCompletExpensFlag;

        private ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Host that the completion-date dialog is added to; it must be set before the flag column
        /// is clicked while ActiveDepositIntermediateShipping is 1.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;


        public pgRepCarShipping() {
           _Lng = CommonValues.Lng;
            
            InitializeComponent();


            // Arabic lays the page out right to left, English left to right.
            if (_Lng == RENVAREXLaneguage.Arabic) {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            } else if (_Lng == RENVAREXLaneguage.English) {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            } 

            // The grid is registered with AddDG before permissions are requested, so the
            // permission and language pass that follows includes dg1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");

            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The save button stays hidden until btnSetting is clicked. Combo index 0 is the
            // current setting and index 1 the original setting, and that index is what
            // btnScreenSetting_Click passes to SaveScreenSetting.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += btnSetting_Click;
            btnScreenSetting.Click += btnScreenSetting_Click;
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // The page stays invisible until GetPerm_Completed has applied language, size and
            // position and sets Opacity back to 1.
            LayoutRoot.Opacity = 0;

            // The lookup needs the columns created by InitializeComponent, so it must follow that
            // call.
            _dg1ckbCarCompletExpensFlag = Tools.GetColFromColName(dg1, "dg1ckbCarCompletExpensFlag");
            // Each row the grid realizes asks the virtual collection to load that row's data.
            dg1.LoadingRow += dg1_LoadingRow;

            // FillComboes ends by starting the first search, so it runs last, after every handler
            // and field above is ready.
            FillComboes();   
        }

        #region توابع واجراءات الكومبو المستخدمة

        private void FillComboes() {
            // State ids; BuildSearch compares the selected id with the literals 1, 2 and 3, so
            // these values and those literals must stay in step. -1 adds no state filter.
            int iAll = -1;
            int iNotArriveAqaba = 1;
            int iArriAqaba = 2;
            int iArri = 3;
            List<ListOfCombo> lstState = new List<ListOfCombo>();
            List<ListOfCombo> lstCarComplet = new List<ListOfCombo>();

            #region DataSource

            //حالة السيارة
            lstState.Add(new ListOfCombo {
                Id = iAll,
                Num = -1,
                NameA = "الكل",
                NameE = "All",
                EntityName = "State"
            });

            lstState.Add(new ListOfCombo {
                Id = iNotArriveAqaba,
                Num = 1,
                NameA = "غير واصل العقبة",
                NameE = "not arrive aqaba",
                EntityName = "State"
            });

            lstState.Add(new ListOfCombo {
                Id = iArriAqaba,
                Num = 2,
                NameA = "واصل العقبة",
                NameE = "Arrive aqaba",
                EntityName = "State"
            });

            lstState.Add(new ListOfCombo {
                Id = iArri,
                Num = 3,
                NameA = "واصل الحرة",
                NameE = "Arrive",
                EntityName = "State"
            });

            // Expense ids are 1 for completed, 0 for uncompleted and -1 for all. BuildSearch adds
            // a flag filter for any id of 0 or more, so choosing uncompleted appends " AND
            // ISNULL(CAR_SHIP_CAR_COMPLET_EXPENS_FLAG,0)= 0" and -1 appends nothing.
            lstCarComplet.Add(new ListOfCombo {
                    Id = iNotArriveAqaba,
                    Num = 1,
                    NameA = "مصاريف مكتملة",
                    NameE = "Completed expenses",
                    EntityName = "CompletExpens"
            });

            lstCarComplet.Add(new ListOfCombo {
                Id = 0,
                Num = 0,
                NameA = "مصاريف غير مكتملة",
                NameE = "Uncompleted expenses",
                EntityName = "CompletExpens"
            });

            lstCarComplet.Add(new ListOfCombo {
                Id = iAll,
                Num = -1,
                NameA = "الكل",
                NameE = "All",
                EntityName = "CompletExpens"
            });

            #endregion

            // With Id as the value path, SelectedValue returns the numeric id that BuildSearch and
            // btnPrint_Click read.
            cmbState.ItemsSource = lstState;
            cmbState.SelectedValuePath = "Id";

            cmbCompletExpens.ItemsSource = lstCarComplet;
            cmbCompletExpens.SelectedValuePath = "Id";

            // The shown name follows the session language; the stored id is the same in both.
            if (_Lng == RENVAREXLaneguage.Arabic) {
                cmbState.DisplayMemberPath = "NameA";
                cmbCompletExpens.DisplayMemberPath = "NameA";
            } else if (_Lng == RENVAREXLaneguage.English) {
                cmbState.DisplayMemberPath = "NameE";
                cmbCompletExpens.DisplayMemberPath = "NameE";
            } 

            // These first selections are made before SearchCar creates _SrchBsic, so selection
            // handlers fired here return early and the first query is built by BuildSearch from
            // these values.
            cmbState.SelectedIndex = 0;
            cmbCompletExpens.SelectedValue = -1m;

            SearchCar();
            // The busy indicator is cleared once the search has been started; the grid itself
            // fills asynchronously.
            MybusyIndicator.IsBusy = false;
        }

        private void SearchCar() {

            // All grid results, first binding and later pages alike, reach SearchTable_Completed
            // through this subscription.
            _SrchBsic = new SearchBasic(dg1, 1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            _SrchBsic.toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;

            // The table key and id column here match the table, view and id passed to
            // mySearchOneColumn below.
            _SrchBsic.toolsSearch.TableNameToSearch = "CAR_SHIPPING#CAR_REP";
            _SrchBsic.toolsSearch.IDColumnName = "CAR_SHIP_CAR_ID";

            // The ids and the flag carry values that dg1_MouseLeftButtonUp and btnPrint_Click read
            // from each row, so they are fetched with no visible width.
            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CONT_EXP_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_COMPLET_EXPENS_FLAG", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // The completion-date column is listed only when ActiveDepositIntermediateShipping is
            // 1, the same setting under which the flag toggle sets or clears that date.
            if (HITCommonDic.SpecialSetting["ActiveDepositIntermediateShipping"] == 1) {
                lstCol.Add(new SearchColumnInfo {
                    ColNameA = "CAR_SHIP_CAR_COMPLET_EXPENS_DATE", ColHeaderA = "تاريخ اكتمال المصاريف", ColHeaderE = "Completed expenses date", ColWidth = 100
                });
            }
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم العميل/ شحن", ColHeaderE = "Client acc no", ColWidth = 100 });
            // Columns with both ColNameA and ColNameE have separate Arabic and English source
            // columns.
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل/ شحن", ColHeaderE = "Client acc name", ColWidth = 150 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM_LOCAL_AMOUNT", ColHeaderA = "رقم العميل/شراء", ColHeaderE = "Acc no", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A_LOCAL_AMOUNT", ColNameE = "ACC_NAME_E_LOCAL_AMOUNT", ColHeaderA = "اسم العميل/شراء", ColHeaderE = "Acc name", ColWidth = 150 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_LOT", ColHeaderA = "اللوت", ColHeaderE = "Lot", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_CHASSIS", ColHeaderA = "الشاصي", ColHeaderE = "Chassis", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_ACTN_NUM", ColHeaderA = "رقم الأكشن", ColHeaderE = "Auction no", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_ACTN_NAME_A", ColNameE = "CAR_SHIP_ACTN_NAME_E", ColHeaderA = "الأكشن", ColHeaderE = "Auction", ColWidth = 150, IsSerchable = true });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_PAY_INV_NUM", ColHeaderA = "رقم فاتورة الشراء", ColHeaderE = "Pay invoice no", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_PAY_INV_DATE", ColHeaderA = "تاريخ فاتورة الشراء", ColHeaderE = "Pay invoice date", ColWidth = 100 ,SearchMode = SearchMode.Number});
            lstCol.Add(new SearchColumnInfo { ColNameA = "COUNTRY_NAME_A", ColNameE = "COUNTRY_NAME_E", ColHeaderA = "الدولة", ColHeaderE = "Country", ColWidth = 100, IsSerchable = true });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_PROVINCE", ColHeaderA = "الولاية", ColHeaderE = "Province", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_CITY", ColHeaderA = "المدينة", ColHeaderE = "City", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_PORT", ColHeaderA = "الميناء", ColHeaderE = "Port", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_CONT_ARV_DATE", ColHeaderA = "تاريخ وصول الحاوية", ColHeaderE = "Container arrived date", ColWidth = 100 ,SearchMode=SearchMode.Number});
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_TYPE", ColHeaderA = "نوع السيارة", ColHeaderE = "Car type", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_MODEL", ColHeaderA = "موديل السيارة", ColHeaderE = "Car model", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CONT_EXP_CONT_NUM", ColHeaderA = "رقم الحاوية", ColHeaderE = "Container no", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_VALUES", ColHeaderA = "قيمة السيارة", ColHeaderE = "Car values", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_TRANSFER_PRICE", ColHeaderA = "سعر النقل", ColHeaderE = "Transfer price", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_TRNSF_COMIS", ColHeaderA = "عمولة تحويل", ColHeaderE = "Transfer commission", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CONT_EXP_PRT_AMOUNT", ColHeaderA = "اجمالي مصاريف الحاوية", ColHeaderE = "Total container expense", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_EXPENSE_TOTAL", ColHeaderA = "اجمالي المصاريف", ColHeaderE = "Total expenses", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "EARNINGS", ColHeaderA = "الارباح", ColHeaderE = "Earnings", ColWidth = 100 });



            // Each filter box is renamed to the column it filters before being added to the search
            // list, and the two account-name boxes take the column for the current language so
            // they match the names shown in the grid.
            txtCarShipCarLot.Name = "CAR_SHIP_CAR_LOT";
            txtCarShipCarChassis.Name = "CAR_SHIP_CAR_CHASSIS";
            txtCarShipContExpContNum.Name = "CAR_SHIP_CONT_EXP_CONT_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) {
                txtAccName.Name = "ACC_NAME_A";
                txtAccNameLocalAmount.Name = "ACC_NAME_A_LOCAL_AMOUNT";
            } else if (_Lng == RENVAREXLaneguage.English) {
                txtAccName.Name = "ACC_NAME_E";
                txtAccNameLocalAmount.Name = "ACC_NAME_E_LOCAL_AMOUNT";
            }


            _SrchBsic.AddTextBoxToSearchLst(txtCarShipCarLot);
            _SrchBsic.AddTextBoxToSearchLst(txtCarShipCarChassis);
            _SrchBsic.AddTextBoxToSearchLst(txtCarShipContExpContNum);
            _SrchBsic.AddTextBoxToSearchLst(txtAccName);
            _SrchBsic.AddTextBoxToSearchLst(txtAccNameLocalAmount);

            // BuildSearch is handed over as a delegate, so the combo filters are appended each
            // time the where string is built.
            _SrchBsic.ExtraAddedStringToWhere = BuildSearch;

            _SrchBsic.mySearchOneColumn("CAR_SHIPPING", "CAR_REP", "CAR_SHIP_CAR_ID", lstCol, null);

            // Page_Load comes after all columns, boxes and the where delegate are registered, so
            // the first query includes them.
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e) {
            // On failure only the message is shown; the grid, count and totals keep their previous
            // values.
            if (e.Error != null) {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Only a result tagged Binding while FlagFirstTime is set configures the grid, and the
            // flag is cleared at the end, so later pages skip this block.
            if ((e.UserState as object[])[0] as string == "Binding") {
                if (_SrchBsic.toolsSearch.FlagFirstTime) {
                    //dg1ckbCarCompletExpensFlag
                    DataGridCheckBoxColumn dataGridCheck = _dg1ckbCarCompletExpensFlag as DataGridCheckBoxColumn;
                    dataGridCheck.SortMemberPath = "CAR_SHIP_CAR_COMPLET_EXPENS_FLAG";
                    dataGridCheck.IsReadOnly = false;

                        // The checkbox reads and writes the row's Data through SearchConverter
                        // keyed on the flag column, TwoWay, so the "true" and "false" strings
                        // written into the row by the toggle code appear in the checkbox.
                        dataGridCheck.Binding = new Binding {
                            Converter = new SearchConverter(),
                            ConverterParameter = "CAR_SHIP_CAR_COMPLET_EXPENS_FLAG",
                            Mode = BindingMode.TwoWay,
                            Path = new PropertyPath("Data"),
                            NotifyOnValidationError = true,
                            ValidatesOnExceptions = true
                        };

                    if (e.Result.Count > 0) {
                        _SrchBsic.toolsSearch.AddColumnToGrid(dg1, e.Result);
                    }
                    // This second permission request also raises GetPerm_Completed again, which
                    // resizes and recentres the host window.
                    _LangPermSetting.GetPermAsync();//لكي يظهر قائمة اختيار ضبط الاعمدة
                    _SrchBsic.toolsSearch.FlagFirstTime = false;
                }
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
            //  مسح اول سطر من الشبكة اذا كان سطر افتراضي
            Tools.RemoveIfFirstRowDefault(e.Result);

            // ItemsSource is reassigned on every result, not only the first.
            dg1.ItemsSource = _SrchBsic.toolsSearch.asyncVirtualC;


            // The totals use the same WhereStatement as the grid, so they cover exactly the
            // filtered cars; a null statement is sent as an empty string. The indicator stays busy
            // until GetCarCount_Completed clears it.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var svc = HitWcfFactory.Create<svcCarShippingClient>();
            svc.GetCarCountCompleted += GetCarCount_Completed;
            svc.GetCarCountAsync(ToolsShare.Nvl(_SrchBsic.toolsSearch.WhereStatement,""));
        }

        private void GetCarCount_Completed(object sender, GetCarCountCompletedEventArgs e) {
            // التحقق من عدم وجود خطأ عند تنفيذ الداتا
            try {
                // IsErrorEntity returns "CONTINUE" for a usable result and any other string is
                // shown as the message. The catch covers a failed call, where reading e.Result on
                // the generated event args throws.
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE") {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            } catch (Exception ex) {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }


            // Each missing total is shown as 0.0 in CommonValues.DigitFormat.
            if(e.Result!=null){
                //اجمالي المصاريف
                //اجمالي عمولة التحويل
                //اجمالي الارباح
                txtTotalExpense.Text = ToolsShare.Nvl(e.Result.Expense, 0.0).ToString(CommonValues.DigitFormat);
                txtTotalTransferCommission.Text = ToolsShare.Nvl(e.Result.Transfer_Commission, 0.0).ToString(CommonValues.DigitFormat);
                txtTotalEarnings.Text = ToolsShare.Nvl(e.Result.Earnings, 0.0).ToString(CommonValues.DigitFormat);
            }

            MybusyIndicator.IsBusy = false;
        }

        void dg1_LoadingRow(object sender, DataGridRowEventArgs e) {
            // The row's data is loaded into the virtual collection for that index as the grid
            // realizes it.
            int intRowIndex = e.Row.GetIndex();
           
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(intRowIndex);

            // Headers are one-based, so the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion
       
        #region Handel Events

        private void btnSetting_Click(object sender, RoutedEventArgs e) {
            // Clicking the settings button only reveals the save button; nothing is saved until
            // that is clicked.
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e) {
            // Passes the combo index, 0 for current and 1 for original, then hides the button
            // again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion
        
        #region Get Permissions

        /// <summary>
        /// Runs once after construction and again after the first binding result, so the sizing
        /// below is applied twice.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            // The log permission setting is read with the key HIDDEN.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            // Screen settings are matched by field name; a missing entry leaves that dimension as
            // it is.
            GenScreenSetting width = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting height = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (width != null) {
                int intWidth = ToolsShare.Nvl(width.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = intWidth;
            }
            if (height != null) {
                // The height, like the width, is read from the Scrn_Set_Field_Width of its setting
                // row.
                int intHeight = ToolsShare.Nvl(height.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = intHeight;
            }

            // Centres the window in its host: a 1200-wide host with an 800-wide window gives x =
            // (1200 - 800) / 2 = 200.
            FloatingWindowHosted.Position = new Point(
                (FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        #endregion
        
        protected override void OnNavigatedTo(NavigationEventArgs e) {
        }

        private void cmbState_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (_SrchBsic == null) {
                return;
            }
            // The where string is rebuilt, pulling in BuildSearch, and the loaded rows are cleared
            // and the count reloaded so the grid fetches again under the new filter.
            _SrchBsic.BuildBindingWhereString();

            _SrchBsic.toolsSearch.asyncVirtualC.Clear();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
        }

        //طباعة
        private void btnPrint_Click(object sender, RoutedEventArgs e) {
            // Joins the CAR_SHIP_CAR_ID of every row in the collection with commas, so ids 5, 9
            // and 12 give "5,9,12"; the separator is added only once the string is non-empty.
            string strCarId = "";
            foreach (RowDic item in _SrchBsic.toolsSearch.asyncVirtualC) {
                if (ToolsShare.Nvl(strCarId, "") == "") {
                    strCarId += ToolsShare.Nvl(item["CAR_SHIP_CAR_ID"], "");
                } else {
                    strCarId += "," + ToolsShare.Nvl(item["CAR_SHIP_CAR_ID"], "");
                }
            }
            // With no rows there is nothing to print and no request is made.
            if (ToolsShare.Nvl(strCarId, "") == "") {
                return;
            }


            System.Windows.Browser.HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = doc.Body;

            // The ticks value makes every request URL different. Each parameter is appended
            // followed by "&", and the final "&" is removed below.
            System.Text.StringBuilder build = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks);
            build.Append("&");
            build.AppendFormat("{0}={1}&", "RepScreen", "RepCarShipping");
            build.AppendFormat("{0}={1}&", "CarShipCarId", ToolsShare.Nvl(strCarId, ""));
            build.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.Nvl(ckbExcel.IsChecked, 0), ""));
            // The report receives the expense combo id, so -1, 0 or 1 follows the grid's filter.
            build.AppendFormat("{0}={1}&", "CarShipCarCompletExpensFlag", ToolsShare.Nvl(ToolsShare.Nvl(cmbCompletExpens.SelectedValue, 0), ""));
            build.Remove(build.Length - 1, 1);
            // A temporary form posts to the report URL in a new window. It is attached to the body
            // for the submit and removed right after, so each print leaves no element behind.
            System.Windows.Browser.HtmlElement form = doc.CreateElement("form");

            form.SetAttribute("action", build.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            build.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Called through ExtraAddedStringToWhere each time SearchBasic builds its where string;
        /// every clause starts with AND and is appended to what is already there.
        /// </summary>
        private void BuildSearch(ToolsSearch toolsSearch) {
            if (_SrchBsic == null) {
                return;
            }

            //حالة السيارة
            if (ToolsShare.Nvl(cmbState.SelectedValue, 0) == 1) {
                toolsSearch.WhereStatement += " AND ISNULL(CAR_SHIP_CONT_ARV_DATE,'') = ''";
                toolsSearch.WhereStatement += " AND ISNULL(CAR_SHIP_CONT_ARV_DATE_AQABA,'') = ''";
            } else if (ToolsShare.Nvl(cmbState.SelectedValue, 0) == 2) {
                toolsSearch.WhereStatement += " AND ISNULL(CAR_SHIP_CONT_ARV_DATE,'') = '' ";
                toolsSearch.WhereStatement += " AND ISNULL(CAR_SHIP_CONT_ARV_DATE_AQABA,'') <>'' ";
            } else if (ToolsShare.Nvl(cmbState.SelectedValue, 0) == 3) {
                toolsSearch.WhereStatement += " AND ISNULL(CAR_SHIP_CONT_ARV_DATE,'') <> '' ";
            }
            // Only ids of 0 or more filter on the flag; the numeric id is concatenated straight
            // into the clause.
            if (ToolsShare.Nvl(cmbCompletExpens.SelectedValue, 0) >= 0) {
                toolsSearch.WhereStatement += " AND ISNULL(CAR_SHIP_CAR_COMPLET_EXPENS_FLAG,0)= " + ToolsShare.Nvl(cmbCompletExpens.SelectedValue, 0);
            }
        }

        private void CompletExpens_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (_SrchBsic == null) {
                return;
            }
            // Same refresh as for the state combo: rebuild the where string, clear the rows and
            // reload the count.
            _SrchBsic.BuildBindingWhereString();

            _SrchBsic.toolsSearch.asyncVirtualC.Clear();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
        }

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Acts only when both a cell column and a row are selected and the column's Name is
            // the flag column; other clicks do nothing.
            if (dg1.CurrentColumn != null && dg1.SelectedItem != null) {
                string strCurrentColName = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                RowDic row = (RowDic)dg1.SelectedItem;


                if (dg1.SelectedItem != null && strCurrentColName == "dg1ckbCarCompletExpensFlag") {


                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svc = HitWcfFactory.Create<svcCarShippingClient>();
                    svc.UpdateCompletExpensFlagCompleted += UpdateCompletExpensFlag_Completed;
                    // A flag stored as "1" or "true" counts as set, and this branch clears it. The
                    // row is changed locally first, the completion date is blanked when the
                    // deposit setting is on, and flag 0 with an empty date goes to the server. The
                    // return keeps the set-flag code below from running.
                    if (ToolsShare.Nvl(row["CAR_SHIP_CAR_COMPLET_EXPENS_FLAG"], "") == "1" || ToolsShare.Nvl(row["CAR_SHIP_CAR_COMPLET_EXPENS_FLAG"], "") == "true") {
                        row["CAR_SHIP_CAR_COMPLET_EXPENS_FLAG"] = "false";
                        if (HITCommonDic.SpecialSetting["ActiveDepositIntermediateShipping"] == 1) {
                            row["CAR_SHIP_CAR_COMPLET_EXPENS_DATE"] = "";
                        }
                        CarShipCars userBfr = new CarShipCars();
                        userBfr.Car_Ship_Car_Lot = ToolsShare.Nvl(row["CAR_SHIP_CAR_LOT"], "");
                        userBfr.Car_Ship_Car_Chassis = ToolsShare.Nvl(row["CAR_SHIP_CAR_CHASSIS"], "");
                        userBfr.Car_Ship_Car_Type = ToolsShare.Nvl(row["CAR_SHIP_CAR_TYPE"], "");
                        userBfr.Car_Ship_Car_Id = ToolsShare.Nvl(row["CAR_SHIP_CAR_ID"], 0);
                        userBfr.Car_Ship_Car_Complet_Expens_Date = "";
                        userBfr.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(row["CAR_SHIP_CONT_EXP_ID"], 0);
                        userBfr.Car_Ship_Car_Transfer_Price = ToolsShare.Nvl(row["CAR_SHIP_CAR_TRANSFER_PRICE"], 0.0);
                        userBfr.Car_Ship_Car_Expense_Total = ToolsShare.Nvl(row["CAR_SHIP_CAR_EXPENSE_TOTAL"], 0.0);
                        userBfr.Car_Ship_Car_Model = ToolsShare.Nvl(row["CAR_SHIP_CAR_MODEL"], "");
                        userBfr.Car_Ship_Car_Complet_Expens_Flag = 0;
                        svc.UpdateCompletExpensFlagAsync(userBfr);
                        return;
                    }

                    // With the deposit setting on, setting the flag first asks for a date. The
                    // dialog is prefilled with the row's current date and carries the row in
                    // UserState for Date_Closed. The indicator stays busy until Date_Closed or the
                    // update's completion clears it.
                    if (HITCommonDic.SpecialSetting["ActiveDepositIntermediateShipping"] == 1) {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        FloatingWindow1 myFloatingWindow = new FloatingWindow1();
                        pgAddDate ucAdd = new pgAddDate(ToolsShare.Date_To_Char(ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(row["CAR_SHIP_CAR_COMPLET_EXPENS_DATE"], "")), "")));
                        ucAdd.Closed += Date_Closed;
                        myFloatingWindow.Closed += ucAdd.Event_Closed;
                        myFloatingWindow.rootGrid.Children.Add(ucAdd);
                        myFloatingWindow.Height = 170;
                        myFloatingWindow.Width = 150;
                        ucAdd.FloatingWindowHosted = myFloatingWindow;
                        ucAdd.UserState = row;
                        ucAdd.FloatingWinHst = FloatingWinHst;

                        // The window is added to the page's host before Show, which is why
                        // FloatingWinHst must be set.
                        FloatingWinHst.Add(myFloatingWindow);
                        myFloatingWindow.Show();
                    } else {

                        // Without the deposit setting the flag is set at once, locally and then on
                        // the server, with flag 1 and an empty date.
                        row["CAR_SHIP_CAR_COMPLET_EXPENS_FLAG"] = "true";

                        CarShipCars userBfr = new CarShipCars();
                        userBfr.Car_Ship_Car_Lot = ToolsShare.Nvl(row["CAR_SHIP_CAR_LOT"], "");
                        userBfr.Car_Ship_Car_Chassis = ToolsShare.Nvl(row["CAR_SHIP_CAR_CHASSIS"], "");
                        userBfr.Car_Ship_Car_Type = ToolsShare.Nvl(row["CAR_SHIP_CAR_TYPE"], "");
                        userBfr.Car_Ship_Car_Id = ToolsShare.Nvl(row["CAR_SHIP_CAR_ID"], 0);
                        userBfr.Car_Ship_Car_Complet_Expens_Date = "";
                        userBfr.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(row["CAR_SHIP_CONT_EXP_ID"], 0);
                        userBfr.Car_Ship_Car_Transfer_Price = ToolsShare.Nvl(row["CAR_SHIP_CAR_TRANSFER_PRICE"], 0.0);
                        userBfr.Car_Ship_Car_Expense_Total = ToolsShare.Nvl(row["CAR_SHIP_CAR_EXPENSE_TOTAL"], 0.0);
                        userBfr.Car_Ship_Car_Model = ToolsShare.Nvl(row["CAR_SHIP_CAR_MODEL"], "");
                        userBfr.Car_Ship_Car_Complet_Expens_Flag = 1;
                        svc.UpdateCompletExpensFlagAsync(userBfr);
                    }
                }
            }
        }

        private void Date_Closed(object sender, EventArgs e) {
            pgAddDate pg = sender as pgAddDate;
            // Only a confirmed dialog with a DATE value above 0 updates the row. Cancelling or
            // giving no date just clears the selection and the busy state, and the row keeps its
            // old flag.
            if (pg.DialogResult == true) {
                
                RowDic row = pg.UserState as RowDic;

                if (ToolsShare.Nvl(pg.ReDic["DATE"], 0) > 0) {
                    // The chosen date is stored in the row in date form, then turned back to text
                    // for the request with Date_To_Char.
                    row["CAR_SHIP_CAR_COMPLET_EXPENS_DATE"] = ToolsShare.Nvl(Tools.Char_To_Date(pg.ReDic["DATE"]), "");
                    row["CAR_SHIP_CAR_COMPLET_EXPENS_FLAG"] = "true";

                    CarShipCars userBfr = new CarShipCars();
                    userBfr.Car_Ship_Car_Lot = ToolsShare.Nvl(row["CAR_SHIP_CAR_LOT"], "");
                    userBfr.Car_Ship_Car_Chassis = ToolsShare.Nvl(row["CAR_SHIP_CAR_CHASSIS"], "");
                    userBfr.Car_Ship_Car_Type = ToolsShare.Nvl(row["CAR_SHIP_CAR_TYPE"], "");
                    userBfr.Car_Ship_Car_Id = ToolsShare.Nvl(row["CAR_SHIP_CAR_ID"], 0);
                    userBfr.Car_Ship_Car_Complet_Expens_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(row["CAR_SHIP_CAR_COMPLET_EXPENS_DATE"], ""));
                    userBfr.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(row["CAR_SHIP_CONT_EXP_ID"], 0);
                    userBfr.Car_Ship_Car_Transfer_Price = ToolsShare.Nvl(row["CAR_SHIP_CAR_TRANSFER_PRICE"], 0.0);
                    userBfr.Car_Ship_Car_Expense_Total = ToolsShare.Nvl(row["CAR_SHIP_CAR_EXPENSE_TOTAL"], 0.0);
                    userBfr.Car_Ship_Car_Model = ToolsShare.Nvl(row["CAR_SHIP_CAR_MODEL"], "");
                    userBfr.Car_Ship_Car_Complet_Expens_Flag = 1;
                    var svc = HitWcfFactory.Create<svcCarShippingClient>();
                    svc.UpdateCompletExpensFlagCompleted += UpdateCompletExpensFlag_Completed;
                    svc.UpdateCompletExpensFlagAsync(userBfr);
                } else {
                    dg1.SelectedItem = null;
                    MybusyIndicator.IsBusy = false;
                }
            } else {
                dg1.SelectedItem = null;
                MybusyIndicator.IsBusy = false;
            }
        }

        private void UpdateCompletExpensFlag_Completed(object sender, UpdateCompletExpensFlagCompletedEventArgs e) {
            // التحقق من عدم وجود خطأ عند تنفيذ الداتا
            try {
                // As in GetCarCount_Completed, a non-CONTINUE result is shown as a message. In
                // that path the local change to the row stays in place.
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE") {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            } catch (Exception ex) {
                // After an exception the grid is cleared and reloaded, so rows show the stored
                // flag instead of the local change.
                MybusyIndicator.IsBusy = false;
                dg1.SelectedItem = null;
                MessageBoxPopUp.Show(ex.Message);
                _SrchBsic.toolsSearch.asyncVirtualC.Clear();
                _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
                return;
            }

            // On success the local change already matches the server, so only the selection and
            // busy state are reset.
            dg1.SelectedItem = null;
            MybusyIndicator.IsBusy = false;
        }
    }
}
