/*
 * Shows the special-settings table in a virtual, paged grid. The user can filter it by words in
 * the description and by main group, tick each row's enabled flag, edit its value text and save
 * every row back through the special-settings service. The constructor starts two calls. The
 * permission call keeps the page hidden until it returns. The group call fills the combo, sets up
 * the search columns and then runs the first search. Every search reply comes to
 * SearchTable_Completed, which uses the call's user-state tag to choose between the first binding,
 * tick-all and save. All handlers share toolsSearch, its row collection asyncVirtualC and
 * MybusyIndicator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.SettingSpecialSettingService;
using System.Windows.Data;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Setting
{
    public partial class pgSpecialSetting : Page
    {
        ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> listCombos;
        /// <summary>
        /// Skips the first cmbTypes SelectionChanged, which the group-load handler raises by
        /// setting SelectedIndex to 0; that handler already calls Binding itself, so the first
        /// search is not started twice.
        /// </summary>
        bool firstTime = true;    
        /// <summary>
        /// The checkbox column declared in the XAML, found by name in the constructor and given its
        /// binding on the first search reply.
        /// </summary>
        DataGridColumn _dg1ckbSelectedColumn;
        /// <summary>
        /// Holds the table name, where clause, column layout and the virtual row collection that
        /// every handler reads and writes.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();
        public FloatingWindowHost FloatingWinHst;


        /// <summary>
        /// Reused for each save: it is created on the first save and cleared on later ones, so only
        /// the rows of the current save are sent.
        /// </summary>
        ObservableCollection<GenSpecialSetting> _ObsGenSpecialSetting;

        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        public pgSpecialSetting(RENVAREXLaneguage lng)
        {  
            _Lng = lng; InitializeComponent();
            _ScreenPerm = "mnuSpecialSetting";
            // Only Arabic and English set a flow direction; other languages keep the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot,_ScreenPerm);
            _LangPermSetting.AddDG(dg1,"");
            _LangPermSetting.GetPermCompleted +=new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied language texts and
            // permissions and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;

            _dg1ckbSelectedColumn = Tools.GetColFromColName(dg1, "dg1ckbSelectedColumn");
            dg1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dg1_LoadingRow);
            // Subscribed before any search starts, so the replies tagged "Binding", "All" and
            // "Save" all reach the same handler.
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            // Starts the load chain: group list, then column setup, then the first search.
            GetComboes();
        }
    
        private void GetComboes()
        {
            svcSpecialSettingClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcSpecialSettingClient>();
            svc.GetSpecialSettingGroupByCompleted += new EventHandler<GetSpecialSettingGroupByCompletedEventArgs>(GetSpecialSettingGroupBy_Completed);
            svc.GetSpecialSettingGroupByAsync();
        }

        void GetSpecialSettingGroupBy_Completed(object sender, GetSpecialSettingGroupByCompletedEventArgs e)
        {
            // A failure while reading e.Result is swallowed, but the finally block still runs, so
            // the grid is always configured and searched.
            try
            {
                // Index 0 is a placeholder that Binding treats as no group filter; the real groups
                // start at index 1.
                cmbTypes.Items.Add("ALL ALL");                
                foreach (string itm in e.Result)
                {
                    cmbTypes.Items.Add(ToolsShare.Nvl(itm, ""));
                }
                cmbTypes.SelectedIndex = 0;

            }
            catch (Exception)
            {
            }
            finally
            {
                 // Must run before Binding, because the search reply uses this column layout when
                 // it adds the grid columns.
                 BuildColumnInDataGrid();
                 Binding();
            }
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Builds the SQL where fragment from the filters and restarts the virtual load. Each
        /// space-separated word must match, and quotes are doubled. Example in English with "oil
        /// pump": the split gives "oil", "" and "pump", the empty part is skipped, and the result
        /// is " AND SPCL_SET_FIELD_DESCRIPTION_E like '%oil%' AND SPCL_SET_FIELD_DESCRIPTION_E like
        /// '%pump%'".
        /// </summary>
        void Binding()
        {
            
            string wStr = "";
          

            //Set Name(A) where statement
            if (txtNameA.Text.Trim().Length > 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    String[] ArrText = txtNameA.Text.Split(' ');

                    for (int j = 0; j <= ArrText.Length - 1; j++)
                    {
                        if (ArrText[j].Length > 0)
                        {
                            wStr = wStr + string.Format(" AND {0} like '%{1}%'", "SPCL_SET_FIELD_DESCRIPTION_A", ArrText[j].Trim().Replace("'", "''"));
                        }
                    }
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    String[] ArrText = txtNameA.Text.Split(' ');

                    for (int j = 0; j <= ArrText.Length - 1; j++)
                    {
                        if (ArrText[j].Length > 0)
                        {
                            wStr = wStr + string.Format(" AND {0} like '%{1}%'", "SPCL_SET_FIELD_DESCRIPTION_E", ArrText[j].Trim().Replace("'", "''"));
                        }
                    }
                }

            }

            //set WhereStatement filter from cmbTypes
            if (cmbTypes.SelectedIndex != 0)
            {
                // Compares the trimmed column with the trimmed combo value, so padding on either
                // side does not stop a match.
                wStr = wStr + " AND TRIM(SPCL_SET_MAIN)='" + ToolsShare.Nvl(cmbTypes.SelectedValue, "").Trim().Replace("'", "''") + "'";
            }

      
            toolsSearch.WhereStatement = wStr;
            // Clearing first drops rows from the previous filter before the count for the new one
            // is loaded.
            toolsSearch.asyncVirtualC.Clear();           
                      
            toolsSearch.asyncVirtualC.LoadCount();

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save reads every row. If some pages are missing, they are loaded first, and the
            // reply tagged "Save" calls Save from SearchTable_Completed.
            if (!(toolsSearch.asyncVirtualC.IsAllPageLoaded))
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                toolsSearch.asyncVirtualC.LoadAllPages("Save");
            }
            else
            {
                Save();
            }

        }
        /// <summary>
        /// Turns each row into a GenSpecialSetting and sends the whole list in one SaveAsync call;
        /// the busy indicator stays on until Save_Completed.
        /// </summary>
        void Save()
        {
             if (_ObsGenSpecialSetting == null)
                _ObsGenSpecialSetting = new ObservableCollection<GenSpecialSetting>();
            else
            {
                _ObsGenSpecialSetting.Clear();
            }

                GenSpecialSetting Itm;
                foreach (RowDic rd in toolsSearch.asyncVirtualC)
                {
                    // Rows whose field name contains "#Loading" are skipped, so placeholders for
                    // rows that have not arrived are never saved.
                    if (!rd["SPCL_SET_FIELD_NAME"].ToString().Contains("#Loading"))
                    {
                        Itm = new GenSpecialSetting();
                        Itm.Spcl_Set_Id = ToolsShare.Nvl(rd["SPCL_SET_ID"], 0m);
                        Itm.Spcl_Set_Field_Name = ToolsShare.Nvl(rd["SPCL_SET_FIELD_NAME"], "");
                        Itm.Spcl_Set_Value = ToolsShare.Nvl(rd["SPCL_SET_VALUE"], "").Trim();

                        // The enabled flag is 1 only when IsCheck reads as "1"; null or any other
                        // value saves 0.
                        if (ToolsShare.Nvl(rd["IsCheck"], "") == "1")
                        {
                            Itm.Spcl_Set_Enabled_Flag = 1;
                        }
                        else
                        {                            
                            Itm.Spcl_Set_Enabled_Flag = 0;
                        }

                        _ObsGenSpecialSetting.Add(Itm);
                    }
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcSpecialSettingClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcSpecialSettingClient>();
                svc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                svc.SaveAsync(_ObsGenSpecialSetting);
        }
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" on success; any other text is shown to the user.
            // Both paths turn the busy indicator off.
            string Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; 
                MessageBoxPopUp.Show(Result); return;
            }

            MybusyIndicator.IsBusy = false; 
        }

        /// <summary>
        /// Sets the table, the ID column and the columns to fetch. Width-0 columns (ID, RowNo,
        /// field name) take no visible space but are still fetched, and Save reads SPCL_SET_ID and
        /// SPCL_SET_FIELD_NAME from them.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            toolsSearch.TableNameToSearch = "GEN_REF#SPECIAL_SETTING";
            toolsSearch.IDColumnName = "SPCL_SET_ID";
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            Cols.Add(new SearchColumnInfo { ColNameA = "SPCL_SET_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo { ColNameA = "SPCL_SET_NUM", ColHeaderA = "رقم", ColHeaderE = "No.", ColWidth = 150 });
            Cols.Add(new SearchColumnInfo { ColNameA = "SPCL_SET_VALUE", ColHeaderA = "القيمة نص", ColHeaderE = "Value text", ColWidth = 150 });
          
            Cols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo { ColNameA = "SPCL_SET_FIELD_NAME", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo { ColNameA = "SPCL_SET_FIELD_DESCRIPTION_A", ColNameE = "SPCL_SET_FIELD_DESCRIPTION_E", ColHeaderA = "الوصف", ColHeaderE = "Description", ColWidth = 450 });

            toolsSearch.FillColumnNameInDataGridInfoDic(Cols);
        }

        /// <summary>
        /// Asks the virtual collection to load the row at this index, then colours it yellow when
        /// IsCheck is "1". Setting null in the other case clears the colour a reused row container
        /// may keep from an earlier row.
        /// </summary>
        void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int ItemTocheck = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(ItemTocheck);

            if (ToolsShare.Nvl(toolsSearch.asyncVirtualC[e.Row.GetIndex()]["IsCheck"], "") == "1")
            {
                e.Row.Background = new SolidColorBrush(Colors.Yellow);
            }
            else
            {
                e.Row.Background = null;
            }

        }

        /// <summary>
        /// Handles every search reply. The first result is checked for an error entity. The
        /// user-state array then chooses the action: element 0 "Binding" is a normal search, and
        /// element 1 "All" or "Save" marks a finished full-page load. The busy indicator is turned
        /// off at the end in every case.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            string Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;  
                MessageBoxPopUp.Show(Result); return;
            }

            string[] ArrUsrStateState = e.UserState as string[];
            if (ArrUsrStateState[0] == "Binding")
            {

                // Column wiring happens once; later searches only rebind ItemsSource.
                if (toolsSearch.FlagFirstTime)
                {
                    // Binds the checkbox two-way to the row's Data through SearchConverter with
                    // "IsCheck" as parameter, so a tick writes back into the row dictionary that
                    // Save and LoadingRow read.
                    Binding dg1ckbSelectedBinding = new Binding();

                    DataGridCheckBoxColumn col = _dg1ckbSelectedColumn as DataGridCheckBoxColumn;
                    col.SortMemberPath = "IsCheck";
                    col.IsReadOnly = false;
                    dg1ckbSelectedBinding.Converter = new SearchConverter();
                    dg1ckbSelectedBinding.ConverterParameter = "IsCheck";
                    dg1ckbSelectedBinding.Mode = BindingMode.TwoWay;
                    dg1ckbSelectedBinding.Path = new PropertyPath("Data");
                    dg1ckbSelectedBinding.NotifyOnValidationError = true;
                    dg1ckbSelectedBinding.ValidatesOnExceptions = true;
                    col.Binding = dg1ckbSelectedBinding;

                    // Keeps the checkbox column fixed while the user scrolls sideways.
                    dg1.FrozenColumnCount = 1;


                    toolsSearch.AddColumnToGrid(dg1, e.Result); 


                    // The value column is made editable with a two-way binding on Data; this runs
                    // after AddColumnToGrid so the column exists to be found.
                    DataGridTextColumn col1 = Tools.GetColFromColName(dg1, "SPCL_SET_VALUE") as DataGridTextColumn;
                    col1.IsReadOnly = false;
                    col1.Binding.Mode = BindingMode.TwoWay;
                    col1.Binding.ValidatesOnExceptions = true;
                    col1.Binding.NotifyOnValidationError = true;
                    col1.Binding.Path = new PropertyPath("Data");


                    toolsSearch.FlagFirstTime = false;

                }


                Tools.RemoveIfFirstRowDefault(e.Result);
                dg1.ItemsSource = toolsSearch.asyncVirtualC;
            }
            else if (ArrUsrStateState.Length > 1 && ArrUsrStateState[1] == "All")
            {

                // Runs only when every page is present, so no unloaded row is left unticked.
                if (toolsSearch.asyncVirtualC.IsAllPageLoaded)
                {
                    //set all items to checked
                    MybusyIndicator.IsBusy = false;
                    // A first row and a current column are set before the loop; with no rows the
                    // condition fails and nothing is ticked.
                    dg1.SelectedItem = toolsSearch.asyncVirtualC.FirstOrDefault();
                    dg1.CurrentColumn = dg1.Columns.First();
                    if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                    {


                        foreach (RowDic rd in toolsSearch.asyncVirtualC)
                        {
                            rd["IsCheck"] = 1;
                            dg1.ScrollIntoView(rd, dg1.Columns.Last());
                        }

                        // A failure scrolling back to the top is ignored so the reset below still
                        // runs.
                        try
                        {
                            dg1.ScrollToPercent(ScrollMode.Vertical, 0);

                        }
                        catch (Exception)
                        {
                        }
                        // The reset makes the grid re-read every row, so checkboxes and yellow
                        // backgrounds show the new IsCheck values.
                        toolsSearch.asyncVirtualC.FireCollectionReset();
                    }

                }

            }
            else if (ArrUsrStateState.Length > 1 && ArrUsrStateState[1] == "Save")
            {

                Save();
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Unlike ticking all, this does not load the missing pages first; it sets IsCheck to 0 on
        /// whatever rows the collection holds, then scrolls to the top and resets the grid as the
        /// tick-all path does.
        /// </summary>
        private void dg1ckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = toolsSearch.asyncVirtualC.FirstOrDefault();
            dg1.CurrentColumn = dg1.Columns.First();
            if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
            {


                foreach (RowDic rd in toolsSearch.asyncVirtualC)
                {
                    rd["IsCheck"] = 0;
                    dg1.ScrollIntoView(rd, dg1.Columns.Last());
                }

                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, 0);

                }
                catch (Exception)
                {
                }
                toolsSearch.asyncVirtualC.FireCollectionReset();
            }
        }

        /// <summary>
        /// Ticking all needs every row. If pages are missing they are loaded first, and the reply
        /// tagged "All" does the ticking in SearchTable_Completed; otherwise the same ticking runs
        /// here at once.
        /// </summary>
        private void dg1ckbAll_Checked(object sender, RoutedEventArgs e)
        {
            if (!(toolsSearch.asyncVirtualC.IsAllPageLoaded))
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                toolsSearch.asyncVirtualC.LoadAllPages("All");
            }
            else
            {
                dg1.SelectedItem = toolsSearch.asyncVirtualC.FirstOrDefault();
                dg1.CurrentColumn = dg1.Columns.First();
                if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                {


                    foreach (RowDic rd in toolsSearch.asyncVirtualC)
                    {
                        rd["IsCheck"] = 1;
                        dg1.ScrollIntoView(rd, dg1.Columns.Last());
                    }

                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, 0);

                    }
                    catch (Exception)
                    {
                    }
                    toolsSearch.asyncVirtualC.FireCollectionReset();
                }
            }
        }

        /// <summary>
        /// A reset on each selection change redraws the rows so their background colours follow the
        /// current IsCheck values.
        /// </summary>
        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            toolsSearch.asyncVirtualC.FireCollectionReset();


        }

        /// <summary>
        /// A click in the IsCheck column toggles the selected row: "1" becomes 0, and anything
        /// else, including null, becomes 1.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn.SortMemberPath == "IsCheck" && dg1.SelectedItem != null)
            {
                RowDic row = dg1.SelectedItem as RowDic;
                row["IsCheck"] = ToolsShare.Nvl(row["IsCheck"], "") == "1" ? 0 : 1;
            }
        }

        /// <summary>
        /// Enter in the name box reruns the search with the current filters.
        /// </summary>
        private void txtNameA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding();
            }
        }

        private void cmbTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstTime == true)
            {
                firstTime = false;
                return;
            }


            try
            {
                // The guards stop Binding from running while the combo or its items are not yet
                // set up.
                if (cmbTypes == null) return;
                if (cmbTypes.Items == null) return;

                Binding();
            }
            catch (Exception )
            {
                
                throw;
            }
        }

    }
}
