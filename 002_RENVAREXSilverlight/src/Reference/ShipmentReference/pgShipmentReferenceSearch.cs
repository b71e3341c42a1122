/*
 * Search and maintenance screen for shipment reference records of one type, picked from a combo
 * box. The constructor starts two async loads at once: the language and permission settings, which
 * reveal the page when done, and the combo contents. Once the combos arrive, a SearchBasic is
 * built over `dg1` with a where-hook that adds the chosen type. Changing the type reloads the
 * grid. The add and edit buttons open pgShipmentReference in floating windows, and closing one
 * rebinds the search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Reference.ShipmentReference
{
    public partial class pgShipmentReferenceSearch : Page
    {
        #region 'Variables & Controls defined in project'

        /// <summary>
        /// Permission key passed to LangPermSetting; it selects which screen's language and
        /// permission settings apply.
        /// </summary>
        private string _ScreenPerm = "mnuShipmentReferenceSearch";

        private Utilities.SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        #endregion
        #region ' New , Destroy'

        /// <summary>
        /// Must be set by whoever hosts this page before add or edit is used, because both call its
        /// Add method.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get { return _FloatingWindowHosted; } set { _FloatingWindowHosted = value; } }
        public pgShipmentReferenceSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; } 

            
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            
            _LangPermSetting.GetPermCompleted  += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            
            _LangPermSetting.GetPermAsync();
            
            
            // The layout stays invisible until GetPerm_Completed runs, so controls are not shown
            // before permissions hide or relabel them. The busy indicator covers the combo load
            // separately.
            this.LayoutRoot.Opacity = 0;
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            LanguageTranslation();

            svcReferenceClient _proxy = RenvarexWcfFactory.Create<svcReferenceClient>();
            // The two async calls may complete in either order; each handler touches only its own
            // part of the UI.
            _proxy.FillComboesShipmentReferenceCompleted += FillComboesShipmentReference_Completed;
            _proxy.FillComboesShipmentReferenceAsync();
            
             
           
        }
 
      
        private void FillComboesShipmentReference_Completed(object sender, FillComboesShipmentReferenceCompletedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.ListOfCombo> ObjList = new List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
             

 
            try
            {
                // The service reports failure by putting an error entity first in the list;
                // "CONTINUE" means the list holds real data. If reading e.Result throws, the catch
                // shows the transport error, or the exception when e.Error is null.
                string RetVal = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());

                if (RetVal != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(RetVal); return; }
            }
            catch (Exception ex) { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }

            ObjList = e.Result.Where(p => (p.EntityName == "lstShipRefType")).ToList();
            cmbShipRefType.ItemsSource = ObjList;
            cmbShipRefType.SelectedValuePath = "Id";


            if (_Lng == RENVAREXLaneguage.Arabic) { cmbShipRefType.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { cmbShipRefType.DisplayMemberPath = "NameE"; }


            // Selecting index 0 raises SelectionChanged before Bubuild runs. The handler returns
            // early then, because `_SrchBsic` is still null.
            cmbShipRefType.SelectedIndex = 0;
            
            
            // The search is built only after the combo has a value, because BuildSearch reads it
            // for every query.
            Bubuild(); 
             
            this.MybusyIndicator.IsBusy = false;
        }

       
        #endregion
        #region 'Functions'
        #region "Search"


        /// <summary>
        /// Builds the grid search. The id and row number columns have width 0, so they are hidden
        /// but still fetched for gbtnEdit_Click. The display widths are copied from the two filter
        /// boxes. Each box is renamed to the column it filters, with the name column following the
        /// current language.
        /// </summary>
        private void Bubuild()
        {
           
            _SrchBsic = new Utilities.SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
                  
            List<SearchColumnInfo> srchColInfo = new List<SearchColumnInfo>();

            srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SHIP_REF_ID", ColWidth = 0 });
            srchColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SHIP_REF_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            srchColInfo.Add(new SearchColumnInfo() { ColNameA = "SHIP_REF_NAME_A", ColNameE = "SHIP_REF_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            dspColumn1ToSearch.Name = "SHIP_REF_NUM";
            

            if (_Lng == RENVAREXLaneguage.Arabic) { dspColumn2ToSearch.Name = "SHIP_REF_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English) { dspColumn2ToSearch.Name = "SHIP_REF_NAME_E"; }
 
 
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // BuildSearch is registered as a hook that appends the type condition to every where
            // statement this search builds.
            _SrchBsic.ExtraAddedStringToWhere = BuildSearch;


            _SrchBsic.mySearchOneColumn("GEN_REF", "SHIPMENT_REFERENCE", "SHIP_REF_ID", srchColInfo);
            _SrchBsic.Page_Load();

        }


        /// <summary>
        /// Maps combo ids to type codes: 1 gives SERVICES, 2 INCOTERMS, 3 CNT_CODE_TYPE and 4
        /// CNT_CODE_SIZE. Any other value leaves ShipRefType unset, and the condition is still
        /// appended with that value.
        /// </summary>
        private void BuildSearch(ToolsSearch toolsSearch)
        {
            if (_SrchBsic == null) { return; }
           


            string ShipRefType = "";

            if (ToolsShare.Nvl(cmbShipRefType.SelectedValue, 0) == 1)
            { ShipRefType = "SERVICES"  ; }

            else if (ToolsShare.Nvl(cmbShipRefType.SelectedValue, 0) == 2)
            { ShipRefType = "INCOTERMS"; }

            else if (ToolsShare.Nvl(cmbShipRefType.SelectedValue, 0) == 3)
            { ShipRefType = "CNT_CODE_TYPE"; }

            else if (ToolsShare.Nvl(cmbShipRefType.SelectedValue, 0) == 4)
            { ShipRefType = "CNT_CODE_SIZE"; }

             
            toolsSearch.WhereStatement += string.Format(" AND SHIP_REF_TYPE = '{0}'", ShipRefType);
             


        }
       
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // Only replies tagged "Binding" matter here; the first such reply clears
            // FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }

        }
        #endregion
        #region "دورة الحياة" 
         
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies language texts and permission settings, then shows the layout hidden since
            // construction.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            
        }
    
       
       
        #endregion
        #region 'Log & Perm'
        #endregion
        
         #endregion
        #region 'Navigation'

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }



        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the grid row. An id of 0 or less opens nothing; that is
            // also what a missing id gives.
            RowDic SelectedRec = (RowDic)((FrameworkElement)sender).DataContext;

            if (ToolsShare.Nvl(SelectedRec["SHIP_REF_ID"], 0m) > 0)
            {

                FloatingWindow1 InnerChildWindow = new FloatingWindow1();

               // The editor gets the record id and the current type. Closing its window, whether
               // saved or not, rebinds the search so the grid shows any change.
               pgShipmentReference childAcc = new pgShipmentReference(ToolsShare.Nvl(SelectedRec["SHIP_REF_ID"], 0m) , ToolsShare.Nvl(cmbShipRefType.SelectedValue, 0));
               InnerChildWindow.Closed += new EventHandler(pg_SubmitClicked);
               InnerChildWindow.rootGrid.Children.Add(childAcc);
               InnerChildWindow.Width = 550;    InnerChildWindow.Height = 300;

                childAcc.FloatingWindowHosted = InnerChildWindow;
                childAcc.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(InnerChildWindow);
                InnerChildWindow.Show();
            
            }
        }

        private void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {


            FloatingWindow1 InnerChildWindow = new FloatingWindow1();

            // An id of 0 opens the editor for a new record of the selected type.
            pgShipmentReference childAcc = new pgShipmentReference(0, ToolsShare.Nvl(cmbShipRefType.SelectedValue, 0));
            InnerChildWindow.Closed += new EventHandler(pg_SubmitClicked);

            InnerChildWindow.rootGrid.Children.Add(childAcc);
            InnerChildWindow.Width = 550; InnerChildWindow.Height = 300;

            childAcc.FloatingWindowHosted = InnerChildWindow;
            childAcc.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(InnerChildWindow);
            InnerChildWindow.Show();

        }


        #endregion
        #region 'Others'

        private void cmbShipRefType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {


            if (_SrchBsic == null) { return; }

           
            // The where string is rebuilt, which picks up the new type through BuildSearch. The
            // virtual collection is then emptied and its row count reloaded, so the grid refetches
            // from the start.
            _SrchBsic.BuildBindingWhereString();

            _SrchBsic.toolsSearch.asyncVirtualC.Clear();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
            

        }
        #endregion

        /// <summary>
        /// Runs in the constructor, before permissions arrive. A language other than Arabic or
        /// English leaves the XAML texts unchanged.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                 
                lblFrmName.Content = "البطاقات";
                lblColumn1ToSearch.Content = "الرقم";
                lblColumn2ToSearch.Content = "الاسم";
                lblShipRefType.Content = "النوع";

                btlAdd.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            { 
               

                lblFrmName.Content = "cards";
                lblColumn1ToSearch.Content = "No";
                lblColumn2ToSearch.Content = "Name";
                lblShipRefType.Content = "Type";

                btlAdd.Text = "Add";
                       
            }
        }

    }
}
