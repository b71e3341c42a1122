/*
 * Search page for committee settings. It fetches the full list from the Cos WCF service, then
 * filters it in memory by the name or number typed into two text boxes. Both boxes share one
 * changed flag, so leaving a box refetches and refilters only after an edit. Edit and New open
 * pgCommitteeSettings in a floating window on FloatingWinHst, and closing that page reloads the
 * grid. Delete asks for confirmation, calls the service and reloads. Print posts a form to the
 * report page in a new browser tab.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.CosServices;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using RENVAREX.Entities.COS;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Cos;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCommitteeSettingSearch : Page
    {
        /// <summary>
        /// Shared by both search boxes through TextChangeFlag. Edits set it, and the LostFocus
        /// handlers clear it once a reload starts.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Unfiltered result of the last service call. SetDg1 filters from this each time, so
        /// narrowing the grid never drops rows from the stored list.
        /// </summary>
        private ObservableCollection<CosCommitteeSettings_O> _ListCosCommitteeSettings_O;
        /// <summary>
        /// Must be assigned by the host before Edit or New is used, because StartPage adds each
        /// editor window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public pgCommitteeSettingSearch()
        {
            try
            {
                this.InitializeComponent();
                new TextChangeFlag(txtCommitteeSettingNum, _TextChangedFlag);
                new TextChangeFlag(txtCommitteeSettingNameA, _TextChangedFlag);
                // Not awaited: the constructor returns before the list arrives, and Page_Loaded
                // starts another load.
                LoadDG1();
                Convert();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        async void LoadDG1()//يستخدم للتحديث والتحميل
        {
            try
            {
                var svcC = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
                var Arg = new ArgWhereOrderBy();
                // An empty ArgWhereOrderBy is sent, and all filtering of the reply happens in
                // SetDg1.
                _ListCosCommitteeSettings_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<CosCommitteeSettings_O>>(svcC.BeginListCosCommitteeSettings, svcC.EndListCosCommitteeSettings, Arg, TaskCreationOptions.None);

                // A null reply leaves the grid showing its previous rows.
                if (_ListCosCommitteeSettings_O != null)
                {
                    SetDg1();
                }

            }

            catch (Exception ex)
            {
                throw;
            }
        }
        void SetDg1()
        {
            try
            {
                // The name box takes precedence; the number box is checked only when the trimmed
                // name text is empty.
                if (txtCommitteeSettingNameA.Text.Nvl("").Trim().Length > 0)
                {
                    // Words are split on single spaces, and each word must appear somewhere in the
                    // name, in any order, so "lab room" keeps "room for lab". Consecutive spaces
                    // give empty parts, which match every name. Four or more parts fall through
                    // every branch and leave the grid's current items in place.
                    string[] xName = txtCommitteeSettingNameA.Text.Nvl("").Trim().Split(' ');
                    if (xName.Count() == 1)
                    {
                        dg1.ItemsSource = _ListCosCommitteeSettings_O.Where(x => x.Committee_Setting_Name_A.Contains(txtCommitteeSettingNameA.Text.Trim()));
                    }
                    else if (xName.Count() == 2)
                    {
                        dg1.ItemsSource = _ListCosCommitteeSettings_O.Where(x => x.Committee_Setting_Name_A.Contains(xName[0]) && x.Committee_Setting_Name_A.Contains(xName[1]));
                    }
                    else if (xName.Count() == 3)
                    {
                        dg1.ItemsSource = _ListCosCommitteeSettings_O.Where(x => x.Committee_Setting_Name_A.Contains(xName[0])
                            && x.Committee_Setting_Name_A.Contains(xName[1]) && x.Committee_Setting_Name_A.Contains(xName[2]));
                    }
                }
                else if (txtCommitteeSettingNum.Text.Nvl("").Trim().Length > 0)
                {
                    // Matches as text, so typing 1 also keeps rows numbered 10 or 21.
                    dg1.ItemsSource = _ListCosCommitteeSettings_O.Where(x => x.Committee_Setting_Num.Nvl("").Contains(txtCommitteeSettingNum.Text.Trim()));
                }
                else
                {
                    dg1.ItemsSource = _ListCosCommitteeSettings_O;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        void Convert()//لتحويل اماكن الاعمدة الى تاريخ
        {

            // One converter serves both date columns. The bindings have no Path, so each receives
            // the whole row, and ConverterParameter names the date property to format.
            DateConverter<CosCommitteeSettings> oConvert = new DateConverter<CosCommitteeSettings>();
            dg1dtpCommitteeSettingEndDate = Tools.GetColFromColName(dg1, "dg1dtpCommitteeSettingEndDate") as DataGridTextColumn;
            dg1dtpCommitteeSettingEndDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = oConvert,
                ConverterParameter = "Committee_Setting_End_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            dg1dtpCommitteeSettingStartDate = Tools.GetColFromColName(dg1, "dg1dtpCommitteeSettingStartDate") as DataGridTextColumn;
            dg1dtpCommitteeSettingStartDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = oConvert,
                ConverterParameter = "Committee_Setting_Start_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };




        }

        async Task StartPage(CosCommitteeSettings vCosCommitteeSettings)
        {
            try
            {
                var xWindow = new FloatingWindow1();
                var pg = new pgCommitteeSettings();
                // Options are loaded before the page is placed in the window, so the window opens
                // already filled.
                await pg.LoadOtion(vCosCommitteeSettings);
                xWindow.rootGrid.Children.Add(pg);


                xWindow.Width = 550;
                xWindow.Height = 280;

                pg.FloatingWinHst = FloatingWinHst;
                pg.FloatingWindowHosted = xWindow;
                // The window's close is passed to the page, and the page's own Closed reloads this
                // grid so saved changes appear.
                xWindow.Closed += new EventHandler(pg.Event_Closed);
                pg.Closed += new EventHandler(this.pgCommitteeSettings_Closed);
                FloatingWinHst.Add(xWindow);
                string xtitle = "Window ";
                xWindow.Title = xtitle;
                xWindow.IconText = xtitle;
                xWindow.Show();
            }
            catch (Exception ex)
            {
                throw;
            }
        }



        private void pgCommitteeSettings_Closed(object sender, EventArgs e)
        {
            LoadDG1();
        }


        /// <summary>
        /// Edits the grid's selected row, unlike Delete, which uses the DataContext of the row
        /// whose button was clicked.
        /// </summary>
        async void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CosCommitteeSettings x;
                x = (CosCommitteeSettings)dg1.SelectedItem;
                await StartPage(x);
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private void Page_Loaded(object sender, RoutedEventArgs e)//لوحدة الترتيب 
        {
            LoadDG1();
            TabOrder();
        }

        private void TabOrder()//وحدة الترتيب 
        {
            // Rebuilds the order from scratch, following the add calls: number box first, then
            // name box.
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCommitteeSettingNum, "");//الرمز
            tabOrder.ControlLstAdd(txtCommitteeSettingNameA, "");//اسم اللجنة


            tabOrder.TabOderedCount -= 1;
        }




        private void txtCommitteeSettingNum_LostFocus(object sender, RoutedEventArgs e)//البحث عبر حدث المغادرة 
        {
            // Reloads only when the text changed since the last search. The flag is cleared as
            // soon as LoadDG1 starts, before the fetched list arrives.
            if (_TextChangedFlag.Value)
            {
                LoadDG1();
                _TextChangedFlag.Value = false;
            }
        }

        private void txtCommitteeSettingNameA_LostFocus(object sender, RoutedEventArgs e)//البحث عبر حدث المغادرة 
        {
            if (_TextChangedFlag.Value)
            {
                LoadDG1();
                _TextChangedFlag.Value = false;
            }
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var OpenMBoxQuestion = new MessageBoxPopUp();
            OpenMBoxQuestion.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only when the dialog closes with OK. It acts on the row whose
            // button was clicked.
            OpenMBoxQuestion.Closed += async (s, ee) =>
            {
                if (OpenMBoxQuestion.DialogResult == true)
                {
                    var D = new CosCommitteeSettings_O();
                    D = (CosCommitteeSettings_O)((FrameworkElement)sender).DataContext;
                    var svcC = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
                    var xR = await Task.Factory.FromAsync<CosCommitteeSettings_O, bool>(svcC.BeginDeleteCosCommitteeSettings, svcC.EndDeleteCosCommitteeSettings, D, TaskCreationOptions.None);
                    // On a false reply nothing is shown and the grid is not reloaded.
                    if (xR)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }
                }
            };
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }


        async void btnNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The next number is the largest in the loaded list plus one, so 7 gives 8. On an
                // empty list Max yields null, and the new setting gets no number.
                int? maxCommittee_Num = _ListCosCommitteeSettings_O.Max(x => x.Committee_Setting_Num);
                CosCommitteeSettings x = new CosCommitteeSettings()
                {
                    Committee_Setting_Num = maxCommittee_Num + 1,
                };
                await StartPage(x);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            //تحرير التقرير عبر التطبيق
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The ticks value makes each URL different, so the browser does not reuse a cached
            // report.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&"); // this is the action

            sb.AppendFormat("{0}={1}&", "RepScreen", "RepCommitteeSettings");
            // Checkbox state as an integer, falling back to 0.
            sb.AppendFormat("{0}={1}&", "IsToExcel", chkExel.IsChecked.NvlBoolToInt(0));




            sb.Remove(sb.Length - 1, 1);//يجب حذف الرمز الاخير لانه يشؤر الى وجود ارجومنت اخر ولكن لايوجد

            // All parameters travel in the action URL, such as
            // AppFolder/ReportPage.aspx?r=ticks&RepScreen=RepCommitteeSettings&IsToExcel=0. The
            // form has no fields and only opens the report in a new tab via POST.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", sb.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            body.AppendChild(form);

            sb.Clear();
            form.Invoke("submit");
            // The form is removed after submit, so repeated prints do not leave forms behind in
            // the page.
            form.Parent.RemoveChild(form);
        }


    }
}
