/*
 * Shows institution category records in a searchable grid and opens an add or edit form in a
 * floating window, reloading the grid whenever that window closes. The constructor sets the flow
 * direction from the language and starts an asynchronous permission fetch. It keeps the layout
 * invisible until the fetch completes, then translates the labels and builds the search. Bubuild
 * ties a SearchBasic helper to dg1 with column definitions and two filter text boxes. Both the add
 * and edit handlers host a pgInstCategoryInfo inside FloatingWinHst, which the code that creates
 * this page must assign first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Data;
using System.ServiceModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstCategoryInfoSearch : Page
    {
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up permissions for this page.
        /// </summary>
        private string _ScreenPerm = "mnuInstCategoryInfoSearch";
        /// <summary>
        /// Assigned from outside; the add and edit handlers call Add on it, so it must be set
        /// before either button is clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        Controls.FloatingWindow1 _FloatingWindowHosted = null;

        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public pgInstCategoryInfoSearch()
        {
            InitializeComponent();
            // The language is read once here, and the flow direction, labels and name filter
            // column all follow this stored value; for any other language the flow direction is
            // left as it is.
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, ""); 
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays transparent until GetPerm_Completed sets opacity back to 1, so
            // controls are not shown before language and permission settings are applied.
            LayoutRoot.Opacity = 0;
            LanguageTranslation();
            Bubuild();
        }

        private void Bubuild()
        {
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> clms = new List<SearchColumnInfo>();
            // Width 0 keeps the ID and row number in each row without showing them; gbtnEdit_Click
            // reads INST_CTGRY_ID from the row.
            clms.Add(new SearchColumnInfo() { ColNameA = "INST_CTGRY_ID", ColWidth = 0 });
            clms.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Grid column widths are taken from the matching filter text boxes so each header
            // lines up with its filter.
            clms.Add(new SearchColumnInfo() { ColNameA = "INST_CTGRY_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            clms.Add(new SearchColumnInfo() { ColNameA = "INST_CTGRY_NAME_A", ColNameE = "INST_CTGRY_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width }); 

            // Each filter text box is named after the column it filters; the name filter switches
            // between the _A and _E columns by language, like ColNameA and ColNameE above.
            dspColumn1ToSearch.Name = "INST_CTGRY_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "INST_CTGRY_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "INST_CTGRY_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            _SrchBsic.mySearchOneColumn("INST", "CATEGORY_INFO", "INST_CTGRY_ID", clms, null);
              
            // Called only after the columns and filter boxes are registered, so the first load
            // uses them.
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only a result whose user state is "Binding" clears FlagFirstTime; Nvl turns a null
            // state into "", which does not match.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }

       
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
             
        }

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the grid row it sits in.
            RowDic dr = ((FrameworkElement)sender).DataContext as RowDic;
            // The form opens only for a positive ID; a null ID becomes 0 through Nvl, so nothing
            // opens.
            if (dr != null && ToolsShare.Nvl(dr["INST_CTGRY_ID"], decimal.Zero) > 0)
            {
                Controls.FloatingWindow1 floatwindow = new Controls.FloatingWindow1();
                pgInstCategoryInfo pg = new pgInstCategoryInfo(ToolsShare.Nvl(dr["INST_CTGRY_ID"], decimal.Zero));
                // The handler is attached to Closed, so the grid rebinds every time the window
                // closes, whether or not anything was saved.
                floatwindow.Closed += new EventHandler(pg_SubmitClicked);
                floatwindow.rootGrid.Children.Add(pg);
                
                floatwindow.Width = 550;
                floatwindow.Height = 500;
                // The form receives its own window and the shared host, so it can act on the
                // window it is hosted in.
                pg.FloatingWindowHosted = floatwindow;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatwindow);
                floatwindow.Show();
            }
           
        }

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }


        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            Controls.FloatingWindow1 floatwindow = new Controls.FloatingWindow1();
            // Passes 0 where the edit handler passes the row's positive ID.
            pgInstCategoryInfo pg = new pgInstCategoryInfo(0);
            floatwindow.Closed += new EventHandler(pg_SubmitClicked);
            floatwindow.rootGrid.Children.Add(pg); 
            floatwindow.Width = 550;
            floatwindow.Height = 500;
            pg.FloatingWindowHosted = floatwindow;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatwindow);
            floatwindow.Show();
        }

        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {

                lblFrmName.Content = "الصف";
                lblColumn1ToSearch.Content = "الرقم";
                lblColumn2ToSearch.Content = "الاسم";
                btlAdd.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                // English labels; the Arabic branch above sets the same four controls.
                lblFrmName.Content = "Classe";
                lblColumn1ToSearch.Content = "No";
                lblColumn2ToSearch.Content = "Name";
                btlAdd.Text = "Add";
            }

        }

    }
}
