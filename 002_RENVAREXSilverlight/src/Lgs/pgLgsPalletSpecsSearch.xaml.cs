/*
 * Drives a search page for pallet specification records: the constructor sets up a SearchBasic
 * helper on grid dg1 with the column layout and two filter text boxes, then loads it. Add and edit
 * both open a pgLgsPalletSpecs editor in a floating window, and closing that window re-runs the
 * search through pg_SubmitClicked. Delete asks for confirmation, sends the selected row's id to
 * the service and rebinds on success. Rows are loaded on demand through the search helper's
 * virtual collection as the grid creates them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsPalletSpecsSearch : Page
    {
        /// <summary>
        /// Host that add and edit windows are added to; it is set from outside this class and
        /// handed on to each editor page, and add or edit would fail while it is null.
        /// </summary>
        public FloatingWindowHost FloatingWinHst; 
        SearchBasic _SrchBsic;
        /// <summary>
        /// Reused list sent to the delete service; it is cleared before each delete so it holds
        /// exactly one entry.
        /// </summary>
        ObservableCollection<BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        public pgLgsPalletSpecsSearch()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> lstSearchColumnsInfo = new List<SearchColumnInfo>();
            // The id and row number columns get zero width, so they stay hidden while their values
            // remain in each RowDic; edit and delete read LGS_PLT_SPS_ID from there.
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "LGS_PLT_SPS_ID", ColWidth = 0 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "LGS_PLT_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "LGS_PLT_SPS_NAME_A", ColNameE = "LGS_PLT_SPS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width  });

            // Each text box's Name is set to the column it filters on before it joins the search
            // list; the name box gets the Arabic or English name column by language and keeps its
            // XAML name for any other language.
            txtNum.Name = "LGS_PLT_SPS_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_PLT_SPS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_PLT_SPS_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("LGS", "PALLET_SPECS", "LGS_PLT_SPS_ID", lstSearchColumnsInfo, null);
            _SrchBsic.Page_Load();
        }

        void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion tagged "Binding", while the result
            // count label is refreshed on every completion.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }   

        /// <summary>
        /// Runs when an editor window closes: it clears the busy indicator that add or edit
        /// switched on and re-runs the search so saved changes appear.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false ;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;   
            
            var newFw = new FloatingWindow1();
            // An id of 0 opens the editor for a new record.
            pgLgsPalletSpecs PG = new pgLgsPalletSpecs(0m);
            newFw.Closed += new EventHandler(pg_SubmitClicked);
            newFw.rootGrid.Children.Add(PG);
            newFw.Width = 350;
            newFw.Height = 220;
            PG.FloatingWindowHosted = newFw;
            PG.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(newFw);
            newFw.Show();
        }

        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary from the line above is replaced at once by the selected
                    // row.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Any nonzero result stops the delete here, before the busy indicator is shown
                    // or the service is called.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;
                    _obsDeletedEntitiesInfo.Clear();
                    BasicEntities.DeletedEntityInfo _DeletedEntityInfoLocal = new BasicEntities.DeletedEntityInfo();
                    _DeletedEntityInfoLocal.EntityName = "D"; 
                    _DeletedEntityInfoLocal.ColumnName = "Lgs_Plt_Sps_Id";
                    // A missing id falls back to 0.
                    _DeletedEntityInfoLocal.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_PLT_SPS_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfoLocal);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;             
                    // A new client is created for each delete, with its own completion handler.
                    var client2 = RenvarexWcfFactory.Create<svcLgsClient>();
                    client2.DeleteLgsPalletSpecsCompleted += new EventHandler<DeleteLgsPalletSpecsCompletedEventArgs>(DeleteLgsPalletSpecs_Completed);
                    client2.DeleteLgsPalletSpecsAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);

        }

        private void DeleteLgsPalletSpecs_Completed(object sender, DeleteLgsPalletSpecsCompletedEventArgs e)
        {
            string ErrorResult;
            ErrorResult = Tools.IsErrorEntity(e.Result);
            // Any result other than "CONTINUE" is shown as an error and the grid is left
            // unrefreshed.
            if (ErrorResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorResult);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();

        }

        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneRowRowDicSelected = (RowDic)dg1.SelectedItem;
            // Nothing happens with no selection or an id of 0 or less, since the editor would then
            // open as a new record.
            if (_OneRowRowDicSelected == null || ToolsShare.Nvl(_OneRowRowDicSelected["LGS_PLT_SPS_ID"], 0m) <= 0m)
                return;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true; 
            var newFw = new FloatingWindow1();
            pgLgsPalletSpecs PG = new pgLgsPalletSpecs(ToolsShare.Nvl(_OneRowRowDicSelected["LGS_PLT_SPS_ID"], 0m));
            newFw.Closed += new EventHandler(pg_SubmitClicked);
            newFw.rootGrid.Children.Add(PG);
            newFw.Width = 350;
            newFw.Height = 220;
            PG.FloatingWindowHosted = newFw;
            PG.FloatingWinHst = this.FloatingWinHst;

            FloatingWinHst.Add(newFw);
            newFw.Show();

        }

        private void dg1_LoadingRow(System.Object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            // The virtual collection loads data for this index as the grid builds the row; the
            // header shows a 1-based number, so index 0 shows 1.
            int row = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(row);
            e.Row.Header = e.Row.GetIndex() + 1; 
        }

    }
}
