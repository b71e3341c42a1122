/*
 * Sets up the report settings page and fills its lookup combos and grid columns from the
 * reports-setting service. The constructor fixes layout direction from the current language and
 * keeps the page invisible. It then starts two asynchronous calls: one for language and permission
 * settings, one for combo data, shown by a busy indicator. GetPerm_Completed applies language
 * texts and permissions and then makes the page visible. FillComboes_Completed splits the single
 * combo result into one list per EntityName and binds those lists to combos and to converters on
 * the dg1, dg2 and dg3 columns. Only after that does it ask for report 1, so its rows render with
 * the lookups in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.RepSettingService;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {
        #region =============================== Props ============================
        /// <summary>
        /// The three row indices start at -1 rather than 0, so an unassigned value cannot be
        /// mistaken for the first row.
        /// </summary>
        private int _RowIndex1 = -1;
        private int _RowIndex2 = -1;
        private int _RowIndex3 = -1;
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        private Dictionary<string, List<ListOfCombo>> DicRepdSetColInDb = new Dictionary<string, List<ListOfCombo>>();
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion
        #region =============================== Constructor =====================
        public pgReportsSetting()
        {
            // The language is read once here; layout direction and every language branch in
            // FillComboes_Completed test this stored value. Neither branch runs for a value other
            // than Arabic or English.
            _Lng = CommonValues.Lng;
            _FirstTimeFlag = true;
            // InitializeComponent has to run before any named control is touched, starting with
            // the paper-size controls on the next line.
            InitializeComponent();
            // Paper-size controls start disabled.
            RepPaperSizeIsEnabled(false);
            this._ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ScreenPerm = "mnuRepSetting";
            #region Laneguage Setting
            // For any other language value FlowDirection keeps whatever the markup set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            // Built after _ScreenPerm is assigned, because the permission key is passed in here.
            _LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);
            // Registers each grid with the language and permission helper, each with an empty
            // second argument.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.AddDG(dg3, "");
            // The handler is attached before GetPermAsync so the completion cannot fire
            // unobserved.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-screen-setting button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;

            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Item order matters: index 0 is the current setting and index 1 the original, and
            // btnScreenSetting_Click passes this index to SaveScreenSetting.
            this.cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            this.txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The whole layout is transparent until GetPerm_Completed sets opacity back to 1, so
            // controls appear only after their language texts and permissions are applied.
            LayoutRoot.Opacity = 0;
            #endregion
            // Validation, tooltips and tab order are set before the scroll connectors and the
            // service call.
            MyValidation();
            MyToolTips();
            TabOrder();
           
            // Each connector joins a scroll viewer, a grid and a panel with the same number (sv1,
            // dg1, sp1 and so on).
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
            ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
            lock (this)
            {
                // The busy indicator and its counter go up together. FillComboes_Completed sets
                // the counter to zero and hides the indicator on failure.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount++;

                // The completion handler is attached before FillComboesAsync starts the request.
                svcReportsSettingClient proxy = RenvarexWcfFactory.Create<svcReportsSettingClient>();
                (proxy as svcReportsSettingClient).FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                proxy.FillComboesAsync();
            }
        }
        #endregion
        #region =============================== Functions========================
        /// <summary>
        /// Runs when the permission request finishes. It fills language texts, applies saved screen
        /// settings and log permissions with the "HIDDEN" argument, then reveals the page hidden in
        /// the constructor.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1.0;
        }
        /// <summary>
        /// Shows the save-screen-setting button, which the constructor left collapsed.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Nvl passes 0, the current-setting entry, as the fallback for the selected index. The
            // button is then collapsed again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Handles the combo data. It checks for an error, filters the single result list into one
        /// list per combo by EntityName, binds combos and grid-column converters to those lists,
        /// and finally requests a report.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // The report id requested at the end is fixed at 1.
            int CurrentShowRep = 1;
            string strResult;
            ObservableCollection<ListOfCombo> res;
            // A transport error gives its message. Otherwise IsErrorEntity inspects the first
            // returned item, and only the text "CONTINUE" lets loading go on.
            strResult = e.Error != null ? e.Error.Message : ((string)(Tools.IsErrorEntity<ListOfCombo>(System.Linq.Enumerable.FirstOrDefault<ListOfCombo>(e.Result))));
            if (!((strResult == "CONTINUE")))
            {
                // The counter is set to zero rather than decremented, and the indicator is hidden
                // before the message is shown. Nothing further is bound.
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }
            res = e.Result;
            // Each lookup list is a filtered copy of the same result. An EntityName absent from
            // the result yields an empty list, not null.
            this.lstRepSetTableName = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepSetTableName")));
            this.cmbRepSetTableName.ItemsSource = lstRepSetTableName;
            this.cmbRepSetTableName.SelectedValuePath = "Id";
            this.lstRepdSetColAlignment = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepdSetColAlignment")));
            this.sp1cmbRepdSetColAlignment.ItemsSource = lstRepdSetColAlignment;
            this.sp1cmbRepdSetColAlignment.SelectedValuePath = "IdName";
            // Run direction reuses the alignment list as its items.
            this.sp1cmbRepdSetColRunDirection.ItemsSource = lstRepdSetColAlignment;
            this.sp1cmbRepdSetColRunDirection.SelectedValuePath = "IdName";
            this.lstRepdSetHeaderFooter = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepdSetHeaderFooter")));
            this.cmbRepdSetHeaderFooter.ItemsSource = lstRepdSetHeaderFooter;
            this.cmbRepdSetHeaderFooter.SelectedValuePath = "IdName";
            this.lstRepdSetAppearIn = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                            p => (p.EntityName == "lstRepdSetAppearIn")));
            this.cmbRepdSetAppearIn.ItemsSource = lstRepdSetAppearIn;
            this.cmbRepdSetAppearIn.SelectedValuePath = "IdName";
            // The company-info header combo shares the appear-in list.
            this.cmbRepSetShowCompanyInfoAppearInHeader.ItemsSource = lstRepdSetAppearIn;
            this.cmbRepSetShowCompanyInfoAppearInHeader.SelectedValuePath = "IdName";
            this.lstRepdSetFeildType = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepdSetFeildType")));
            this.sp1cmbRepdSetFeildType.ItemsSource = lstRepdSetFeildType;
            this.sp1cmbRepdSetFeildType.SelectedValuePath = "IdName";
            this.lstRepdSetIsReference = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepdSetIsReference")));
            this.sp1cmbRepdSetIsReference.ItemsSource = lstRepdSetIsReference;
            this.sp1cmbRepdSetIsReference.SelectedValuePath = "IdName";
            this.lstRepPaperSize = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepPaperSize")));
            this.cmbRepPaperSize.ItemsSource = lstRepPaperSize;
            this.cmbRepPaperSize.SelectedValuePath = "IdName";
            this.lstRepdSetNewTableCondition = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepdSetNewTableCondition")));
            this.sp1cmbRepdSetNewTableCondition.ItemsSource = lstRepdSetNewTableCondition;
            this.sp1cmbRepdSetNewTableCondition.SelectedValuePath = "IdName";
            this.lstRepImgType = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res, 
                                                                                                    p => (p.EntityName == "lstRepImgType")));

            // Both image-type combos share one list, and each preselects its first entry.
            this.sp3cmbRepImgType.ItemsSource = lstRepImgType;
            this.sp3cmbRepImgType.SelectedValuePath = "IdName";
            sp3cmbRepImgType.SelectedIndex = 0;
            this.sp2cmbRepImgType.ItemsSource = lstRepImgType;
            this.sp2cmbRepImgType.SelectedValuePath = "IdName";
            sp2cmbRepImgType.SelectedIndex = 0;
            this.lstRepImgReference = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(res,
                                                                                                    p => (p.EntityName == "lstRepImgReference")));

            // Both image-reference combos share one list and also preselect their first entry.
            this.sp2cmbRepImgReference.ItemsSource = lstRepImgReference;
            this.sp2cmbRepImgReference.SelectedValuePath = "IdName";
            sp2cmbRepImgReference.SelectedIndex = 0;
            this.sp3cmbRepImgReference.ItemsSource = lstRepImgReference;
            this.sp3cmbRepImgReference.SelectedValuePath = "IdName";
            sp3cmbRepImgReference.SelectedIndex = 0;

            // These two combos get no ItemsSource here. Both select by NameE, but one displays
            // NameE and the other NameA, whatever the language.
            this.sp1cmbRepdSetColInDbE.SelectedValuePath = "NameE";
            this.sp1cmbRepdSetColInDbE.DisplayMemberPath = "NameE";
            this.sp1cmbRepdSetColInDbA.SelectedValuePath = "NameE";
            this.sp1cmbRepdSetColInDbA.DisplayMemberPath = "NameA";
            // This replaces the IdName value path set above, so the paper-size combo selects and
            // displays NameA in either language.
            this.cmbRepPaperSize.SelectedValuePath = "NameA";
            this.cmbRepPaperSize.DisplayMemberPath = "NameA";
            // The remaining combos show NameA or NameE to match the language. Selection still goes
            // by IdName, or Id for the table-name combo.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbRepSetTableName.DisplayMemberPath = "NameA";
                this.sp1cmbRepdSetColAlignment.DisplayMemberPath = "NameA";
                this.sp1cmbRepdSetColRunDirection.DisplayMemberPath = "NameA";
                this.sp1cmbRepdSetIsReference.DisplayMemberPath = "NameA";
                this.sp1cmbRepdSetNewTableCondition.DisplayMemberPath = "NameA";
                this.cmbRepdSetHeaderFooter.DisplayMemberPath = "NameA";
                this.cmbRepdSetAppearIn.DisplayMemberPath = "NameA";
                this.cmbRepSetShowCompanyInfoAppearInHeader.DisplayMemberPath = "NameA";
                this.sp1cmbRepdSetFeildType.DisplayMemberPath = "NameA";

                this.sp3cmbRepImgType.DisplayMemberPath = "NameA";
                this.sp2cmbRepImgType.DisplayMemberPath = "NameA";
                this.sp2cmbRepImgReference.DisplayMemberPath = "NameA";
                this.sp3cmbRepImgReference.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbRepSetTableName.DisplayMemberPath = "NameE";
                this.sp1cmbRepdSetColAlignment.DisplayMemberPath = "NameE";
                this.sp1cmbRepdSetColRunDirection.DisplayMemberPath = "NameE";
                this.sp1cmbRepdSetIsReference.DisplayMemberPath = "NameE";
                this.sp1cmbRepdSetNewTableCondition.DisplayMemberPath = "NameE";
                this.cmbRepdSetHeaderFooter.DisplayMemberPath = "NameE";
                this.cmbRepdSetAppearIn.DisplayMemberPath = "NameE";
                this.cmbRepSetShowCompanyInfoAppearInHeader.DisplayMemberPath = "NameE";
                this.sp1cmbRepdSetFeildType.DisplayMemberPath = "NameE";

                this.sp3cmbRepImgType.DisplayMemberPath = "NameE";
                this.sp2cmbRepImgType.DisplayMemberPath = "NameE";
                this.sp2cmbRepImgReference.DisplayMemberPath = "NameE";
                this.sp3cmbRepImgReference.DisplayMemberPath = "NameE";

            }

            // A binding without a Path hands the whole row to the converter, which resolves the
            // row's stored value against ComboList using IdName as key and NameA as text. Of these
            // column converters, only this binding also sets a ConverterParameter.
            RepSetteingConverter convSetNewTableCondition = new RepSetteingConverter("Repd_Set_New_Table_Condition", "IdName", "NameA");
            convSetNewTableCondition.ComboList = lstRepdSetNewTableCondition;
            // The column is looked up by name and its binding replaced. The as cast gives null if
            // that column is not a text column.
            dg1txtRepdSetNewTableCondition = Tools.GetColFromColName(this.dg1, "dg1txtRepdSetNewTableCondition") as DataGridTextColumn;
            dg1txtRepdSetNewTableCondition.Binding = new Binding()
            {
                Converter = convSetNewTableCondition,
                Mode = BindingMode.OneWay,
                ConverterParameter = "Repd_Set_New_Table_Condition"
            };

            // The alignment converter uses NameA as its text field like the other dg1 converters
            // here, with no language check.
            RepSetteingConverter convSetColAlign = new RepSetteingConverter("Repd_Set_Col_Alignment", "IdName", "NameA");
            convSetColAlign.ComboList = lstRepdSetColAlignment;
            dg1txtRepdSetColAlignment = Tools.GetColFromColName(this.dg1, "dg1txtRepdSetColAlignment") as DataGridTextColumn;
            dg1txtRepdSetColAlignment.Binding = new Binding()
            {
                Converter = convSetColAlign,
                Mode = BindingMode.OneWay
            };

            RepSetteingConverter convSetRunDirec = new RepSetteingConverter("Repd_Set_Col_Run_Direction", "IdName", "NameA");
            // Run direction is translated through the alignment list, the same list its combo
            // uses.
            convSetRunDirec.ComboList = lstRepdSetColAlignment;
            dg1txtRepdSetColRunDirection = Tools.GetColFromColName(this.dg1, "dg1txtRepdSetColRunDirection") as DataGridTextColumn;
            dg1txtRepdSetColRunDirection.Binding = new Binding()
            {
                Converter = convSetRunDirec,
                Mode = BindingMode.OneWay
            };

            // Field type and is-reference columns follow the same pattern, each with its own list.
            RepSetteingConverter convSetFeildType = new RepSetteingConverter("Repd_Set_Feild_Type", "IdName", "NameA");
            convSetFeildType.ComboList = lstRepdSetFeildType;
            dg1txtRepdSetFeildType = Tools.GetColFromColName(this.dg1, "dg1txtRepdSetFeildType") as DataGridTextColumn;
            dg1txtRepdSetFeildType.Binding = new Binding()
            {
                Converter = convSetFeildType,
                Mode = BindingMode.OneWay
            };

            RepSetteingConverter convSetIsRef = new RepSetteingConverter("Repd_Set_Is_Reference", "IdName", "NameA");
            convSetIsRef.ComboList = lstRepdSetIsReference;
            dg1txtRepdSetIsReference = Tools.GetColFromColName(this.dg1, "dg1txtRepdSetIsReference") as DataGridTextColumn;
            dg1txtRepdSetIsReference.Binding = new Binding()
            {
                Converter = convSetIsRef,
                Mode = BindingMode.OneWay
            };

            // Unlike the dg1 converters, the image converters pick NameA or NameE by language.
            RepReportsImagesConverter convSetReportsImages = null;
             if (_Lng == RENVAREXLaneguage.Arabic)
             {
                 convSetReportsImages = new RepReportsImagesConverter("Rep_Img_Type", "IdName", "NameA");
             }
             else if (_Lng == RENVAREXLaneguage.English)
             {
                  convSetReportsImages =  new RepReportsImagesConverter("Rep_Img_Type", "IdName", "NameE");
             }
            // The image-type list is attached after the language branch.
            convSetReportsImages.ComboList = lstRepImgType;
            dg3txtRepImgType = Tools.GetColFromColName(this.dg3, "dg3txtRepImgType") as DataGridTextColumn;
            dg3txtRepImgType.Binding = new Binding()
            {
                Converter = convSetReportsImages,
                Mode = BindingMode.OneWay
            };
             // The same image-type converter instance serves the dg2 column as well as the dg3
             // column.
             dg2txtRepImgType = Tools.GetColFromColName(this.dg2, "dg2txtRepImgType") as DataGridTextColumn;
             dg2txtRepImgType.Binding = new Binding()
             {
                 Converter = convSetReportsImages,
                 Mode = BindingMode.OneWay
             }; 
             // The image-reference converter is built the same way, again choosing the name field
             // by language.
             RepReportsImagesConverter convSetReportsImages2 = null;
              if (_Lng == RENVAREXLaneguage.Arabic)
              {
                  convSetReportsImages2 = new RepReportsImagesConverter("Rep_Img_Reference", "IdName", "NameA");
              }
              else if (_Lng == RENVAREXLaneguage.English)
              {
                  convSetReportsImages2 = new RepReportsImagesConverter("Rep_Img_Reference", "IdName", "NameE");
              }
             // The image-reference list is attached to the second converter.
             convSetReportsImages2.ComboList = lstRepImgReference;
             dg3txtRepImgReference = Tools.GetColFromColName(this.dg3, "dg3txtRepImgReference") as DataGridTextColumn;
             dg3txtRepImgReference.Binding = new Binding()
             {
                 Converter = convSetReportsImages2,
                 Mode = BindingMode.OneWay
             };
             // As with image type, one converter instance is shared by the dg3 and dg2 reference
             // columns.
             dg2txtRepImgReference = Tools.GetColFromColName(this.dg2, "dg2txtRepImgReference") as DataGridTextColumn;
             dg2txtRepImgReference.Binding = new Binding()
             {
                 Converter = convSetReportsImages2,
                 Mode = BindingMode.OneWay
             };

            // A new proxy is created for the report request. Because this runs after every
            // converter has its ComboList, the report rows that arrive can be translated at once.
            svcReportsSettingClient proxy = RenvarexWcfFactory.Create<svcReportsSettingClient>();
            proxy.GetReportFromRepSetIdCompleted += new EventHandler<GetReportFromRepSetIdCompletedEventArgs>(GetReportFromRepSetId_Completed);
            // Requests the report with id 1. Its results are handled by
            // GetReportFromRepSetId_Completed.
            proxy.GetReportFromRepSetIdAsync(CurrentShowRep);
        }
        #endregion

    }
}
