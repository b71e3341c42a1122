/*
 * Lets the user find a doctor in the top grid (dg1), then shows and maintains that doctor's price
 * lists in the lower grid (dg2). A SearchBasic instance fills dg1 from the DOCTORS table, filtered
 * by two text boxes. Choosing a doctor and pressing edit or add calls the hospital service with
 * the doctor's DR_ID and the admin flag, and GetAllPriceListMDrsCompleted binds the returned rows
 * to dg2. Row buttons in dg2 open a detail window or delete a list and reload, and child windows
 * report back through SubmitClicked handlers that either reload dg2 or rerun the doctor search.
 * The shared svcHos client is reused for every load, so its completion handler is attached in a
 * remove-then-add pair.
 */
using System;
using RENVAREX.Silverlight.Utilities;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Data;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListDrSearch : Page
    {
        /// <summary>
        /// Single service client shared by the load and reload paths; the delete path creates its
        /// own client instead.
        /// </summary>
        private svcHospital4Client svcHos;
        public FloatingWindowHost FloatingWinHst;

        #region<Grid Models>
        ObservableCollection<HosPriceListMDrs> priceListMDrs;
        #endregion

        #region<Collection>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        #endregion

        #region<General & Immediate Tools>
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        decimal drId;
        string _ScreenPerm = "mnuPriceListDrSearch";


        #region<Dynamic Controls>
        FloatingWindow1 _window;
        #endregion

        #region<Permissions>
        private LangPermSetting _LangPermSetting;
        #endregion
        #endregion
        decimal lstMDrId;

        #region<Is User Admin>
        private bool _IsAdminUser = false;

        /// <summary>
        /// Forwards subscriptions to the SearchBasic instance, so handlers can only be attached
        /// after _SrchBsic is built in the constructor; attaching earlier would dereference a null
        /// field.
        /// </summary>
        public event EventHandler Closed
        {
            add { _SrchBsic.Closed += value; }
            remove { _SrchBsic.Closed -= value; }
        }
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            MessageBox.Show("aaaaaa");
        }
        #endregion
        #region<Search Functions>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            #region<Ready for 1st Binding Without Caring it's completion>
            // The first fill is tagged with the "Binding" user state; on that reply the first-time
            // flag of SearchBasic is cleared and nothing here sets it back.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }

            }
            #endregion

            // Shows, as text, how many rows the virtual search collection now holds.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
            
        }
        /// <summary>
        /// Runs when pgPriceListDr submits: closes _window when one is open and reruns the doctor
        /// search, so dg1 is refreshed rather than dg2.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            if (_window != null)
            {
                _window.Close();
            }
            _SrchBsic.Binding();

        }
        /// <summary>
        /// Loads dg2 only for a selected doctor row whose DR_ID is a positive number; a missing or
        /// zero id leaves dg2 unchanged.
        /// </summary>
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic curRow = (RowDic)dg1.SelectedItem;
            if (curRow != null && ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero)> decimal.Zero)
            {
                 GetDataOfDrList(ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero));
            }
            
            
        }
        /// <summary>
        /// vIsAdminUser is kept and sent with every price-list load and passed to both child
        /// windows.
        /// </summary>
        public pgPriceListDrSearch(bool vIsAdminUser)
        {
            svcHos = HitWcfFactory.Create<svcHospital4Client>();
            _IsAdminUser = vIsAdminUser;
            
            #region<For Delete Method>
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            #endregion

            InitializeComponent();
            _Lng = RENVAREXLaneguage.Arabic;

            #region<Search>
            // SearchBasic drives dg1; its completion event is hooked here, before Page_Load is
            // called below.
            _SrchBsic = new SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
        
            // DR_ID, DR_POINT_PRICE and RowNo are given width 0, while the number and name columns
            // take the widths of the matching filter text boxes.
            List<SearchColumnInfo> searchColumnInfo = new List<SearchColumnInfo>();
            searchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "DR_ID",
                ColWidth = 0
            });
            searchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "DR_POINT_PRICE",
                    ColWidth = 0
                });
            searchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            }); 
            searchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "DR_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = txtDrNum.Width,
            });
            searchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "DR_NAME_A",
                ColNameE = "DR_NAME_A",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtDrName.Width,
            });
            // Each filter box is renamed to the column it stands for before being registered; with
            // _Lng set to Arabic just above, the name box always becomes DR_NAME_A.
            txtDrNum.Name = "DR_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtDrName.Name = "DR_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtDrName.Name = "DR_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtDrNum);
            _SrchBsic.AddTextBoxToSearchLst(txtDrName);
            // The search targets "GEN_REF" and "DOCTORS" with DR_ID as the key column, using the
            // column list built above.
            _SrchBsic.mySearchOneColumn("GEN_REF", "DOCTORS", "DR_ID", searchColumnInfo);

            _SrchBsic.Page_Load();
            this.Closed += new EventHandler(frmSearchOneColumn_Closed);
            #endregion
            // Date columns of dg2 are wired once here, after InitializeComponent has created the
            // grid.
            initDataGrid();

        }
        #endregion
        #region<DG Add Note Event>
        
        /// <summary>
        /// The reply to this call arrives in GetAllPriceListMDrsCompleted, which replaces the
        /// contents of dg2.
        /// </summary>
        private void GetDataOfDrList(decimal drId)
        {
            // Removing before adding keeps exactly one subscription on the shared client, so each
            // reply runs the handler once no matter how often a doctor is reloaded.
            svcHos.GetAllPriceListMDrsCompleted -= new EventHandler<GetAllPriceListMDrsCompletedEventArgs>(GetAllPriceListMDrsCompleted);
            svcHos.GetAllPriceListMDrsCompleted += new EventHandler<GetAllPriceListMDrsCompletedEventArgs>(GetAllPriceListMDrsCompleted);
            svcHos.GetAllPriceListMDrsAsync(drId,_IsAdminUser);
        }
        /// <summary>
        /// Both date columns bind without a Path, so each converter receives the whole
        /// HosPriceListMDrs row and the ConverterParameter names the property to show; the binding
        /// is one-way, so the cells are display only.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<HosPriceListMDrs> DateConvrt = new DateConverter<HosPriceListMDrs>();
            dg2LstMdrDateFrom = Tools.GetColFromColName(dg2, "dg2LstMdrDateFrom") as DataGridTextColumn;
            dg2LstMdrDateFrom.Binding = new Binding()
            {
                Converter = DateConvrt,
                ConverterParameter = "Lst_Mdr_Date_From",
                Mode = BindingMode.OneWay
            };
            DateConverter<HosPriceListMDrs> DateConvrtTo = new DateConverter<HosPriceListMDrs>();
            dg2LstMdrDateTo = Tools.GetColFromColName(dg2, "dg2LstMdrDateTo") as DataGridTextColumn;
            dg2LstMdrDateTo.Binding = new Binding()
            {
                Converter = DateConvrtTo,
                ConverterParameter = "Lst_Mdr_Date_To",
                Mode = BindingMode.OneWay
            };
        
        }
        private void GetAllPriceListMDrsCompleted(object sender, GetAllPriceListMDrsCompletedEventArgs e)
        {
            // A failed call or null result counts as "CONTINUE"; otherwise the first row goes
            // through Tools.IsErrorEntity, and any other answer is shown and ends the handler.
            // e.Error is tested first so e.Result is not read for a failed call.
            string result = (e.Error != null || e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;

            }


            try 
            {
                // On failure or no data dg2 is emptied: a new collection on the first load, or the
                // current one cleared so rows shown before disappear.
                if (e.Error != null || e.Result == null)
                {
                    if (priceListMDrs == null)
                    {
                        priceListMDrs = new ObservableCollection<HosPriceListMDrs>();
                    }
                    else
                    {
                        priceListMDrs.Clear();
                    }

                }
                else
                {
                    // On success the service's collection becomes both the field and the grid
                    // source, which dg2btnEditDGRow_Click later indexes by row position.
                    priceListMDrs = e.Result;
                }
                dg2.ItemsSource = priceListMDrs;
                
            }
            catch (Exception ex)
            {

            }
            
            
        }
        
        /// <summary>
        /// Delete button in dg2. After the user confirms with OK, it sends one request that removes
        /// rows from two entities, both keyed by the row's Lst_Mdr_Id. The row is the one whose
        /// button was clicked.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the button's DataContext, so the clicked row is the one deleted
            // even when another row is selected.
            HosPriceListMDrs delRow = ((FrameworkElement)sender).DataContext as HosPriceListMDrs;
            if (delRow == null)
            {
                return;
            }
          if (MessageBox.Show("هل أنت متأكد من الحذف", "Warrining", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
           
            // The list is reused across deletes and cleared so entries of an earlier delete are
            // not sent again.
            _obsDeletedEntitiesInfo.Clear();
           
            DeletedEntityInfo searchCol = new DeletedEntityInfo();
            searchCol.EntityName = "HosPriceListDrsAll";
            searchCol.ColumnName = "Lst_Mdr_Id";
            // A null Lst_Mdr_Id is sent as 0.
            searchCol.ColumnData = ToolsShare.Nvl(delRow.Lst_Mdr_Id, decimal.Zero);
            _obsDeletedEntitiesInfo.Add(searchCol);
           
            DeletedEntityInfo searchCo = new DeletedEntityInfo();
                searchCo.EntityName = "HosPriceListMDrs";
                searchCo.ColumnName = "Lst_Mdr_Id";
                searchCo.ColumnData = ToolsShare.Nvl(delRow.Lst_Mdr_Id, decimal.Zero);
                _obsDeletedEntitiesInfo.Add(searchCo);
           
            // A new client per delete means a fresh handler subscription each time, unlike svcHos.
            svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
            svc.DeletePriceListMdrCompleted += new EventHandler<DeletePriceListMdrCompletedEventArgs>(DeletePriceListMdrCompleted);
            svc.DeletePriceListMdrAsync(_obsDeletedEntitiesInfo, delRow.Dr_Id);
        }
        /// <summary>
        /// After a successful delete, the doctor of the deleted dg2 row is read and that doctor's
        /// lists are reloaded.
        /// </summary>
        private void DeletePriceListMdrCompleted(object sender, DeletePriceListMdrCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;

            }
            MessageBox.Show("تم الحذف!!!!!");

            // The doctor id is taken from UserState; if it is absent it falls back to 0 and the
            // reload asks for doctor 0.
            decimal currentDrIdSel = ToolsShare.Nvl(e.UserState, decimal.Zero);
            // Same remove-then-add pair as GetDataOfDrList, so the reload reply binds dg2 once.
            svcHos.GetAllPriceListMDrsCompleted -= new EventHandler<GetAllPriceListMDrsCompletedEventArgs>(GetAllPriceListMDrsCompleted);
            svcHos.GetAllPriceListMDrsCompleted += new EventHandler<GetAllPriceListMDrsCompletedEventArgs>(GetAllPriceListMDrsCompleted);
            svcHos.GetAllPriceListMDrsAsync(currentDrIdSel, _IsAdminUser);
            
            
        }
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            int isAdd = 1;
            // SelectedIndex goes through a string back to int; -1 means no dg2 row is selected and
            // nothing opens.
            int ind = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
            if (ind == -1)
            {
                return;
            }
            int indSel = ToolsShare.Nvl(ind, 0);
            // A doctor must also be selected in dg1 with DR_ID above zero; its id is kept in drId
            // and passed to the detail window.
            RowDic curRow = (RowDic)dg1.SelectedItem;
            if (curRow!=null&&ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero) > decimal.Zero)
            {
                 drId = ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero);
                 // The dg2 index is used directly on priceListMDrs, which dg2 shows as its
                 // ItemsSource; Lst_Mdr_Id must have a value since .Value is read. isAdd is always
                 // 1 on this path.
                 pgPriceListDr cw = new pgPriceListDr(priceListMDrs[indSel].Lst_Mdr_Id.Value,
                                                        isAdd, drId,_IsAdminUser)
                {
                    Title = "قائمة أسعار الطبيب"
                };
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
            
        }

        #endregion

        #region<btnAddListToDr_Click>
        /// <summary>
        /// Opens pgPriceListMDr for the selected doctor with a positive DR_ID; its submit reloads
        /// dg2 through cw_SubmitClickedDr.
        /// </summary>
        private void btnAddListToDr_Click(object sender, RoutedEventArgs e)
        {
            RowDic curRow = (RowDic)dg1.SelectedItem;
            if (curRow != null && ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero) > decimal.Zero)
            {
                pgPriceListMDr cw = new pgPriceListMDr(ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero),_IsAdminUser)
                {
                     Title = "قائمة الأسعار الرئيسية للطبيب"
                };
                cw.SubmitClicked += new EventHandler(cw_SubmitClickedDr);
                cw.Show();
                    
                
            }
            
        }
        /// <summary>
        /// Reloads dg2 for whichever doctor is selected in dg1 when the child window submits.
        /// </summary>
        private void cw_SubmitClickedDr(object sender, EventArgs e)
        {
            RowDic curRow = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero) > decimal.Zero)
            {
                GetDataOfDrList(ToolsShare.Nvl(curRow["DR_ID"], decimal.Zero));
            }

        }
        #endregion
    } 
}
