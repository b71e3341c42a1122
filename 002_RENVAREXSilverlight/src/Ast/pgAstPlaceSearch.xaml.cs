/*
 * Searches asset places: builds a column list and two filter text boxes, hands them to a
 * SearchBasic helper tied to grid dg1, and shows the result count when the search service
 * completes. Add and Edit each open pgAstPlace in a 350 by 280 floating window, and closing that
 * window clears the busy indicator and rebinds the grid. Delete asks for Yes/No confirmation, then
 * calls the asset service asynchronously with the selected row's id. It rebinds only when the
 * service answers "OK". As the grid creates each row, it asks the virtual collection to load that
 * index.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.ServiceModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AstService;
using System.ServiceModel.Channels;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Ast
{
    public partial class pgAstPlaceSearch : Page
    {
        /// <summary>
        /// Must be assigned by the owner before Add or Edit is clicked, since both call Add on it
        /// and pass it on to the child page.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        public pgAstPlaceSearch()
        {
            // Read before LoadAstPlaceData runs, because that method picks the name column by this
            // language.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            LoadAstPlaceData();
        }

        private void LoadAstPlaceData()
        {
            _SrchBsic = new SearchBasic(dg1);
            // Hooked up before Page_Load, so the result-count label follows every completed search
            // from this helper.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstofColumn = new List<SearchColumnInfo>();
            // The id and row-number columns get width 0, but the id stays in each row and is read
            // back by Edit and Delete.
            lstofColumn.Add(new SearchColumnInfo() { ColNameA = "AST_PLACE_ID", ColWidth = 0 });
            lstofColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstofColumn.Add(new SearchColumnInfo() { ColNameA = "AST_PLACE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            lstofColumn.Add(new SearchColumnInfo() { ColNameA = "AST_PLACE_NAME_A", ColNameE = "AST_PLACE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            // The text box names are set to column names before the boxes are added to the search
            // list. If the language is neither Arabic nor English, txtName keeps its markup name.
            txtNum.Name = "AST_PLACE_NUM";
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "AST_PLACE_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "AST_PLACE_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("AST_PLACE", "NAME", "AST_PLACE_ID", lstofColumn, "AST_PLACE_ID > 0 ");
            _SrchBsic.Page_Load();

        }


        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion whose user state is the string
            // "Binding".
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // A null count shows as an empty label.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Runs on every close of the child window, saved or cancelled. It turns off the
            // indicator that Add or Edit turned on, then reloads the grid.
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var wi = new FloatingWindow1();

            // Id 0 opens the editor for a new place, while Edit passes the selected row's id.
            var pg = new pgAstPlace(0m);
            wi.Closed += pg_SubmitClicked;
            wi.rootGrid.Children.Add(pg);
            wi.Width = 350;
            wi.Height = 280;
            pg.FloatingWindowHosted = wi;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(wi);
            wi.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // Any nonzero result stops the delete before the busy indicator is shown or
                    // the service is called.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true; 
                    var svcAstObj = RenvarexWcfFactory.Create<svcAstClient>();                    
                    svcAstObj.DeleteAstPlacesByIdCompleted += new EventHandler<DeleteAstPlacesByIdCompletedEventArgs>(DeleteAstPlacesById_Completed);
                    // A null id is sent as 0.
                    svcAstObj.DeleteAstPlacesByIdAsync(ToolsShare.Nvl(_OneDicStringObj["AST_PLACE_ID"], 0m)); 
                }
            }; messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        void DeleteAstPlacesById_Completed(object sender, DeleteAstPlacesByIdCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string lstResult = e.Result;
            // Any answer other than "OK" is shown to the user as is, and the grid is left
            // unchanged.
            if (lstResult != "OK")
            {
                MessageBoxPopUp.Show(lstResult);
                return;
            }
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneStringObj = (RowDic)dg1.SelectedItem;
            // Only rows with a positive id open the editor. A null id becomes 0 and nothing
            // happens.
            if (ToolsShare.Nvl(_OneStringObj["AST_PLACE_ID"], 0m) > 0m)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                decimal Ast_Place_ID = ToolsShare.Nvl(_OneStringObj["AST_PLACE_ID"], 0m);

                var wi = new FloatingWindow1();
                var pg = new pgAstPlace(Ast_Place_ID);
                wi.Closed += pg_SubmitClicked;
                wi.rootGrid.Children.Add(pg);
                wi.Width = 350;
                wi.Height = 280;
                pg.FloatingWindowHosted = wi;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(wi);
                wi.Show();
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int IndexT = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(IndexT);
            // Headers are 1-based, so the row at index 0 shows 1.
            e.Row.Header = ((e.Row.GetIndex() + 1));
        }
    }
}
