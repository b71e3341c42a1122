/*
 * Lists cars in the grid dg1 through SearchBasic, with one filter box on the car number and one on
 * the name column for the current language. The constructor defines the grid columns and the
 * search, then calls Page_Load. The layout stays invisible until the permission settings return.
 * Edit and Add open pgCars windows, and their SubmitClicked event rebinds the grid so a save or
 * delete shows at once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

using RENVAREX.Silverlight.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

using System.Windows.Browser;

using SilverFlow.Controls;

using System.ServiceModel;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.RefCarsService;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.Reference.Cars
{
    public partial class pgCarsSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuCarsSearch";
        /// <summary>
        /// Holds only the most recent window opened by Add; edit windows are kept in a local
        /// variable.
        /// </summary>
        pgCars cw;

        public pgCarsSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            // The grid is registered with the helper alongside the layout root.
            _LangPermSetting.AddDG(dg1);  
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(this.dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            // CAR_ID and RowNo have width 0 but remain in every row; gbtnEdit_Click reads CAR_ID
            // from the row it was clicked in.
            List<SearchColumnInfo> _Lstcols = new List<SearchColumnInfo>();

            _Lstcols.Add(new SearchColumnInfo() { ColNameA = "CAR_ID", ColWidth = 0 });
            _Lstcols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            _Lstcols.Add(new SearchColumnInfo() { ColNameA = "CAR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            // The name column has separate Arabic and English source columns and headers.
            _Lstcols.Add(new SearchColumnInfo() { ColNameA = "CAR_NAME_A", ColNameE = "CAR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            // Each filter box is renamed to the column it filters before it is added to the search
            // list.
            this.dspColumn1ToSearch.Name = "CAR_NUM";

            if (_Lng == RENVAREXLaneguage.Arabic)             
                this.dspColumn2ToSearch.Name = "CAR_NAME_A";             
            else if (_Lng == RENVAREXLaneguage.English)             
                this.dspColumn2ToSearch.Name = "CAR_NAME_E";
            
            _SrchBsic.AddTextBoxToSearchLst(this.dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(this.dspColumn2ToSearch);     
    
            _SrchBsic.mySearchOneColumn("TRM_REF","CARS","CAR_ID", _Lstcols,null );
            _SrchBsic.Page_Load();
        }

        #region Event
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;    
        }

        /// <summary>
        /// Only results tagged with the user state "Binding" clear FlagFirstTime; any other
        /// completion leaves it unchanged.
        /// </summary>
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// The clicked button's DataContext is the RowDic of its grid row. A row whose CAR_ID is
        /// missing or 0 opens nothing.
        /// </summary>
        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic r = (RowDic)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(r["CAR_ID"], 0m) > 0)
            {
                pgCars c = new pgCars(ToolsShare.Nvl(r["CAR_ID"], 0m));
                c.SubmitClicked += new EventHandler(cw_SubmitClicked);
                c.Show();
            }

        }

        /// <summary>
        /// Shared by the edit and add windows; rebinding reruns the search so the grid reflects the
        /// saved or deleted car.
        /// </summary>
        private void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void  btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 makes pgCars open an empty form for a new car.
            cw = new pgCars(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        #endregion

    }
}
