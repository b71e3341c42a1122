/*
 * Lists transfer type records in the grid dg1 through SearchBasic, which searches the
 * "LGS"/"TRANSFER_TYPE" table keyed by LGS_TRNS_ID and calls SearchTable_Completed when results
 * arrive. Add and edit each host a pgLgsTransferType in a new FloatingWindow1: id 0 for add, the
 * row's id for edit. The grid is rebound when that window closes. Delete asks for confirmation,
 * sends the selected row's id to the logistics service, and rebinds after a successful reply. Rows
 * are loaded on demand, as the grid shows each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
//عملية بحث واضافة وحذف عن انواع النقل
namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTransferTypeSearch : Page
    {
        /// <summary>
        /// Set by the caller. The add and edit buttons add their floating windows to it, so it must
        /// be assigned before either button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused by every delete, so it is emptied each time before the current row's id is added.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
         private RENVAREXLaneguage _Lng;
        public pgLgsTransferTypeSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new System.EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> columnInfos = new List<SearchColumnInfo>();
            // Zero-width columns keep the id and row number in each row without showing them. Edit
            // and delete read LGS_TRNS_ID from the selected row.
            columnInfos.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_ID", ColWidth = 0 });
            columnInfos.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            columnInfos.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });    
            columnInfos.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NAME_A", ColNameE = "LGS_TRNS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            // Each text box's Name is set to the column it filters on before it is registered. The
            // name box therefore searches LGS_TRNS_NAME_A in Arabic and LGS_TRNS_NAME_E in
            // English.
            txtNum.Name = "LGS_TRNS_NUM";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                 txtName.Name = "LGS_TRNS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_TRNS_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            
            // Runs only after the columns and text boxes are ready, since it takes columnInfos.
            // Page_Load then starts the page.
            _SrchBsic.mySearchOneColumn("LGS", "TRANSFER_TYPE", "LGS_TRNS_ID", columnInfos, null);
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            //علشان يعمل بند لاول مرة
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Attached to the floating window's Closed event, so it runs on every close, saved or
            // not. It turns off the busy indicator set by add or edit and always rebinds the grid.
            MybusyIndicator.IsBusy = false;
            //مهم هنا استدعاء هذه العملية 
            //لكي تبحث من جديد بسبب تغير البيانات في اي شاشة
            //قد تكون الاضافة او التعديل او الحذف
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            //انشاء شاشة عائمة والشاشة بداخلها مع ارسال البيانات
            FloatingWindow1 fw = new FloatingWindow1();
            // An id of 0 makes pgLgsTransferType skip loading a record. It then saves without
            // Lgs_Trns_Id, which creates a new record.
            pgLgsTransferType pg = new pgLgsTransferType(0);
            //عملية الاغلاق لشاشة العائمة
            fw.Closed += new EventHandler(pg_SubmitClicked);
            fw.rootGrid.Children.Add(pg);

            //عرض الشاشة
            fw.Width = 350;
            //طول الشاشة
            fw.Height = 220;

            // The hosted page uses this window to center itself once permissions load. It also
            // closes the window after a successful save.
            pg.FloatingWindowHosted = fw;

            //هنا يتم تمرير النافذة لكي يتم اغلاقها
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw);

            fw.Show();
        }

        //bind fo عملية الحذف من القائمة
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete itself runs only inside this Closed handler, after the user answers Yes
            // to the box shown at the end of the method.
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    //دالة يتم تعريفها في الكلاس لتحويل سطر الجدول مباشرة الى دكشنري
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();

                    // Replaces the empty dictionary from the line above with the grid's selected
                    // row.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // Any nonzero result ends the delete with no message and no service call.
                    int retValue = Tools.IsLoadingOrDeleted(_OneDicStringObj);
                    if (retValue != 0)
                        return;

                    //تفريغ كائن من حذف قبل استخدامه في كل مرة تحسبا لضغط المستخدم اكثر من مرة
                    _obsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo deletedEntityInfoOne = new DeletedEntityInfo();
                    deletedEntityInfoOne.EntityName = "D";
                    deletedEntityInfoOne.ColumnName = "Lgs_Trns_Id";
                    // A missing id is sent as 0.
                    deletedEntityInfoOne.ColumnData = (decimal)ToolsShare.Nvl(_OneDicStringObj["LGS_TRNS_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfoOne);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    //هنا يتم استدعاء خدمة الحذف
                    RENVAREX.Silverlight.LgsLgsService.svcLgsClient svcLgsObj = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                    svcLgsObj.DeleteLgsTransferTypeCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.DeleteLgsTransferTypeCompletedEventArgs>(DeleteLgsTransferType_Completed);
                    svcLgsObj.DeleteLgsTransferTypeAsync(_obsDeletedEntitiesInfo);
                }

            });
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);  

        }

        private void DeleteLgsTransferType_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.DeleteLgsTransferTypeCompletedEventArgs e)
        {
            //فحص العودة اذا فيها خطأ أو رسالة
            string ResultMessage = Tools.IsErrorEntity(e.Result);
            // Any result other than "CONTINUE" is shown to the user, and the grid is left as it
            // was.
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            MybusyIndicator.IsBusy = false;
            //يأتي بعد التأكد من نجاح عملية الحذف انه يعمل العملية الاتية
            //هنا يتم اعادة تحميل القائمة بالقيم المعدلة
            _SrchBsic.Binding();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = (RowDic)dg1.SelectedItem;

            // Edit opens only when a row is selected and its id is above 0. Otherwise the click
            // does nothing.
            if (row != null && ToolsShare.Nvl(row["LGS_TRNS_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                //انشاء شاشة عائمة والشاشة بداخلها مع ارسال البيانات
                FloatingWindow1 fw = new FloatingWindow1();
                pgLgsTransferType pg = new pgLgsTransferType(ToolsShare.Nvl(row["LGS_TRNS_ID"], 0m));

                //عملية الاغلاق لشاشة العائمة
                fw.Closed += new EventHandler(pg_SubmitClicked);
                fw.rootGrid.Children.Add(pg);

                //عرض الشاشة
                fw.Width = 350;
                //طول الشاشة
                fw.Height = 220;

                pg.FloatingWindowHosted = fw;
                //هنا يتم تمرير النافذة لكي يتم اغلاقها
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(fw);

                fw.Show();

            }
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // LoadRow(i) fetches this row's data as the grid displays it. The header shows the
            // 1-based position, so index 0 is shown as 1.
            int i = e.Row.GetIndex();

            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(i);

            e.Row.Header = e.Row.GetIndex() + 1;

        }
    }
}
