/*
 * Runs one maintenance screen for a family-related lookup list, whose kind is fixed by the mode
 * string given to the constructor: family status, social status, works, disease types, home
 * status, home type, recommendation types or study stage. Each mode loads its rows through the
 * svcFamily WCF channel and copies them into FamFamilyStatus objects, so one grid, dg1, and one
 * set of row handlers serve every mode. The edit state is the two text boxes sp1txtNum and
 * sp1txtNameA plus the _Id field. Editing fills them from a grid row, saving sends them and then
 * clears and reloads, and cancelling only clears. Five of the modes share the common-values rows
 * and differ only by the group name used in the load filter and in the type-id lookup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.FamFamilyServices;
using System.ServiceModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamilyStatus : Page
    {

        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        #region Lng
        /// <summary>
        /// Chosen in the constructor to set the layout's flow direction; any value other than the
        /// two compared leaves the flow direction as the XAML sets it.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Permission and menu key picked per mode in the constructor and passed to
        /// LangPermSetting; it stays null when the mode matches none of the eight strings.
        /// </summary>
        string _ScreenPerm;
        /// <summary>
        /// Loads language texts and permissions for LayoutRoot asynchronously; its completion
        /// handler is what makes the page visible.
        /// </summary>
        LangPermSetting _LangPermSetting;


        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;


        #endregion

        /// <summary>
        /// Backing rows for the grid in every mode. Apart from family status, the modes rebuild it
        /// by copying service entities, so it holds copies and not the entities that get saved.
        /// </summary>
        private ObservableCollection<FamFamilyStatus> _ListFamStatus;
        /// <summary>
        /// Raw rows for the five common-value modes. Save uses them to find the row being edited,
        /// to read the group's type id and to compute the next number.
        /// </summary>
        private ObservableCollection<GenCommons> _ListGenCommons;
        /// <summary>
        /// Raw work rows, kept so save can compute the next work number.
        /// </summary>
        private ObservableCollection<FamWorks> _ListFamWorks;
        /// <summary>
        /// Raw recommendation-type rows, kept so save can compute the next number.
        /// </summary>
        private ObservableCollection<FamRecomendationTypes> _ListFamRecomendationTypes;
        /// <summary>
        /// Id of the row being edited, or null for a new row. The edit and delete handlers set it,
        /// ClearEntity resets it, and save sends it as the row key.
        /// </summary>
        private decimal? _Id;
        /// <summary>
        /// Group id stamped on common-value rows before saving. It comes from the service when no
        /// rows are loaded, otherwise from the first loaded row.
        /// </summary>
        private decimal? _ComTypeId;




        /// <summary>
        /// Every method branches on this with exact, case-sensitive Equals. An unmatched value sets
        /// no header and no permission key, and it makes load, save and delete send nothing, except
        /// the delete fallback that goes to DeleteGenCommons.
        /// </summary>
        string _Mode = "";


        /// <summary>
        /// Order matters: InitializeComponent must run before the mode branches touch lblFrmName.
        /// The page is hidden before the first load, so nothing shows until GetPerm_Completed has
        /// applied texts and permissions.
        /// </summary>
        public pgFamilyStatus(string vMode)
        {




            _Mode = vMode;
            this.InitializeComponent();
            // Each branch sets the permission key and the header label text for one mode.
            if (_Mode.Equals("FAM_FAMILY_STATUS"))
            {
                _ScreenPerm = "mnuFamFamilyStatus";
                lblFrmName.Content = "حالات العائلة";
            }
            else if (_Mode.Equals("FAM_SOCIETY_STATUS"))
            {
                _ScreenPerm = "mnuFamSocietyStatus";
                lblFrmName.Content = " الحالة الاجتماعية";
            }
            else if (_Mode.Equals("FAM_WORKS"))
            {
                _ScreenPerm = "mnuFamWorks";
                lblFrmName.Content = " حالة العمل";
            }
            else if (_Mode.Equals("FAM_DISEASE_TYPES"))
            {
                _ScreenPerm = "mnuFamDiseaseTypes";
                lblFrmName.Content = " الحالات  المرضية  ";
            }
            else if (_Mode.Equals("FAM_HOME_STATUS"))
            {
                _ScreenPerm = "mnuFamHomeStatus";
                lblFrmName.Content = " حالة السكن  ";
            }
            else if (_Mode.Equals("FAM_HOME_TYPE"))
            {
                _ScreenPerm = "mnuFamHomeTypes";
                lblFrmName.Content = " نوع السكن  ";
            }
            else if (_Mode.Equals("FAM_RECOMENDATION_TYPES"))
            {
                _ScreenPerm = "mnuFamRecomendationTypes";
                lblFrmName.Content = " نوع توصية الباحث  ";
            }
            else if (_Mode.Equals("FAM_STUDY_STAGE"))
            {
                _ScreenPerm = "mnuFamStudyStage";
                lblFrmName.Content = " المرحلة الدراسية  ";
            }
            #region Lang
            // Right-to-left for Arabic, left-to-right for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            }

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");


            // The handler is attached before GetPermAsync starts, so the completion cannot fire
            // before anything listens.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Replaces the thread's culture with a clone of itself. A cloned CultureInfo is
            // writable, unlike the read-only instance the thread normally returns, so its format
            // settings can be changed afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();

            #endregion
            // Kept invisible until GetPerm_Completed sets opacity back to 1.
            this.LayoutRoot.Opacity = 0;


            // The grid load starts without waiting for permissions, so data and permissions arrive
            // in whichever order the two calls finish.
            intit();





        }
        /// <summary>
        /// Runs when the permission fetch ends. It fills the translated texts, then applies the
        /// "HIDDEN" permission setting, and only then reveals the page.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;

        }

        /// <summary>
        /// Start-up step called from the constructor; it only loads the grid.
        /// </summary>
        private void intit()
        {
            LoadDg1();
        }



        #region Async Functions and Bindings
        /// <summary>
        /// Reloads the grid for the current mode. Being async void, it cannot be awaited by the
        /// constructor, save or delete, which all call it. The busy indicator stays on for the
        /// whole call and is switched off in finally, even when a service call throws. Each call
        /// opens its own channel.
        /// </summary>
        private async void LoadDg1()
        {
            MybusyIndicator.IsBusy = true;

            // Carries where and order-by text that the service applies on its side.
            ArgWhereOrderBy oArgWhereOrderBy = new ArgWhereOrderBy();

            var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            try
            {
            if (_Mode.Equals("FAM_FAMILY_STATUS"))
            {
                // Family status rows come from their own service call filtered by Id>0. No order
                // is set, so rows keep the order the service returns.
                oArgWhereOrderBy.vWhere = "Id>0";


                // FromAsync wraps the Begin/End pair of the WCF client in a Task so it can be
                // awaited. The await resumes on the UI context, which the grid assignment below
                // needs.
                this._ListFamStatus = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamFamilyStatus>>(svc.BeginListAllFamFamilyStatus, svc.EndListAllFamFamilyStatus, oArgWhereOrderBy, TaskCreationOptions.None);
                // A null result becomes an empty list, so the grid shows no rows and later
                // numbering sees Count 0.
                if (_ListFamStatus == null)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                }
                try
                {
                    // Only rows whose Num converts through Nvl to a positive value are shown: Nums
                    // "0", "3" and "7" give two rows. The grid gets a lazy filtered query over
                    // this collection, not the collection itself.
                    dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else if (_Mode.Equals("FAM_SOCIETY_STATUS"))
            {
                // Keeps common-value rows with a positive COM_NUM whose type id belongs to the
                // group named 'SOCIETY'. The id is looked up by trimmed name in GEN_COMMON_TYPES
                // inside the same SQL text, and rows are sorted by COM_NUM.
                oArgWhereOrderBy.vWhere = " ISNULL(COM_NUM,0)>0 AND COM_TYPE_ID = (SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES    WHERE TRIM(COM_TYPE_NAME) = 'SOCIETY')";
                oArgWhereOrderBy.vOrderBy = "COM_NUM";
                this._ListGenCommons = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<GenCommons>>(svc.BeginListGenCommons, svc.EndListGenCommons, oArgWhereOrderBy, TaskCreationOptions.None);
                // A null or empty result clears the grid, while _ListFamStatus keeps whatever it
                // held before.
                if (_ListGenCommons != null && _ListGenCommons.Count > 0)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    // Each common-value row is copied into a FamFamilyStatus so the same grid
                    // columns serve every mode. Com_Id becomes Id (0 when null) and Com_Name_A
                    // becomes Name.
                    foreach (GenCommons oCommons in _ListGenCommons)
                    {
                        FamFamilyStatus oStatus = new FamFamilyStatus();
                        oStatus.Id = ToolsShare.Nvl(oCommons.Com_Id, 0m);
                        oStatus.Num = ToolsShare.Nvl(oCommons.Com_Num, "");
                        oStatus.Name = ToolsShare.Nvl(oCommons.Com_Name_A, "");
                        oStatus.Name_E = ToolsShare.Nvl(oCommons.Com_Name_E, "");
                        oStatus.Creation_Date = ToolsShare.Nvl(oCommons.Creation_Date, "");
                        oStatus.Enabled_Flag = ToolsShare.Nvl(oCommons.Enabled_Flag, 0);

                        _ListFamStatus.Add(oStatus);
                    }
                    try
                    {   
                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            else if (_Mode.Equals("FAM_WORKS"))
            {

                // WORK_NUM goes through dbo.GET_NUMERIC on the server, with null replaced by an
                // empty string, and only results above zero are kept. Rows are sorted by WORK_ID.
                oArgWhereOrderBy.vWhere = "dbo.GET_NUMERIC(isnull(WORK_NUM,''))>0";
                oArgWhereOrderBy.vOrderBy = "WORK_ID";
                this._ListFamWorks = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamWorks>>(svc.BeginListFamWorks, svc.EndListFamWorks, oArgWhereOrderBy, TaskCreationOptions.None);
                if (_ListFamWorks != null && _ListFamWorks.Count > 0)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    // Only id, number and name are copied for works; Name_E, Creation_Date and
                    // Enabled_Flag keep their defaults.
                    foreach (FamWorks oCommons in _ListFamWorks)
                    {
                        FamFamilyStatus oStatus = new FamFamilyStatus();
                        oStatus.Id = ToolsShare.Nvl(oCommons.Work_Id, 0m);
                        oStatus.Num = ToolsShare.Nvl(oCommons.Work_Num, "");
                        oStatus.Name = ToolsShare.Nvl(oCommons.Work_Name, "");


                        _ListFamStatus.Add(oStatus);
                    }
                    try
                    {
                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            else if (_Mode.Equals("FAM_DISEASE_TYPES"))
            {
                // Same filter and copy as the social-status branch, for the 'FAM_DISEASE_TYPES'
                // group.
                oArgWhereOrderBy.vWhere = "ISNULL(COM_NUM,0)>0 AND COM_TYPE_ID = (SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES    WHERE TRIM(COM_TYPE_NAME) = 'FAM_DISEASE_TYPES')";
                oArgWhereOrderBy.vOrderBy = "COM_NUM";

                this._ListGenCommons = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<GenCommons>>(svc.BeginListGenCommons, svc.EndListGenCommons, oArgWhereOrderBy, TaskCreationOptions.None);
                if (_ListGenCommons != null && _ListGenCommons.Count > 0)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    foreach (GenCommons oCommons in _ListGenCommons)
                    {
                        FamFamilyStatus oStatus = new FamFamilyStatus();
                        oStatus.Id = ToolsShare.Nvl(oCommons.Com_Id, 0m);
                        oStatus.Num = ToolsShare.Nvl(oCommons.Com_Num, "");
                        oStatus.Name = ToolsShare.Nvl(oCommons.Com_Name_A, "");
                        oStatus.Name_E = ToolsShare.Nvl(oCommons.Com_Name_E, "");
                        oStatus.Creation_Date = ToolsShare.Nvl(oCommons.Creation_Date, "");
                        oStatus.Enabled_Flag = ToolsShare.Nvl(oCommons.Enabled_Flag, 0);

                        _ListFamStatus.Add(oStatus);
                    }
                    try
                    {
                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            else if (_Mode.Equals("FAM_HOME_TYPE"))
            {
                // Same filter and copy as the social-status branch, for the 'FAM_HOME_TYPE' group.
                oArgWhereOrderBy.vWhere = "ISNULL(COM_NUM,0)>0 AND COM_TYPE_ID = (SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES    WHERE TRIM(COM_TYPE_NAME) = 'FAM_HOME_TYPE')";
                oArgWhereOrderBy.vOrderBy = "COM_NUM";

                this._ListGenCommons = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<GenCommons>>(svc.BeginListGenCommons, svc.EndListGenCommons, oArgWhereOrderBy, TaskCreationOptions.None);
                if (_ListGenCommons != null && _ListGenCommons.Count > 0)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    foreach (GenCommons oCommons in _ListGenCommons)
                    {
                        FamFamilyStatus oStatus = new FamFamilyStatus();
                        oStatus.Id = ToolsShare.Nvl(oCommons.Com_Id, 0m);
                        oStatus.Num = ToolsShare.Nvl(oCommons.Com_Num, "");
                        oStatus.Name = ToolsShare.Nvl(oCommons.Com_Name_A, "");
                        oStatus.Name_E = ToolsShare.Nvl(oCommons.Com_Name_E, "");
                        oStatus.Creation_Date = ToolsShare.Nvl(oCommons.Creation_Date, "");
                        oStatus.Enabled_Flag = ToolsShare.Nvl(oCommons.Enabled_Flag, 0);

                        _ListFamStatus.Add(oStatus);
                    }
                    try
                    {
                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            else if (_Mode.Equals("FAM_STUDY_STAGE"))
            {
                // Same filter and copy as the social-status branch, for the 'FAM_STUDY_STAGE'
                // group.
                oArgWhereOrderBy.vWhere = "ISNULL(COM_NUM,0)>0 AND COM_TYPE_ID = (SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES    WHERE TRIM(COM_TYPE_NAME) = 'FAM_STUDY_STAGE')";
                oArgWhereOrderBy.vOrderBy = "COM_NUM";

                this._ListGenCommons = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<GenCommons>>(svc.BeginListGenCommons, svc.EndListGenCommons, oArgWhereOrderBy, TaskCreationOptions.None);
                if (_ListGenCommons != null && _ListGenCommons.Count > 0)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    foreach (GenCommons oCommons in _ListGenCommons)
                    {
                        FamFamilyStatus oStatus = new FamFamilyStatus();
                        oStatus.Id = ToolsShare.Nvl(oCommons.Com_Id, 0m);
                        oStatus.Num = ToolsShare.Nvl(oCommons.Com_Num, "");
                        oStatus.Name = ToolsShare.Nvl(oCommons.Com_Name_A, "");
                        oStatus.Name_E = ToolsShare.Nvl(oCommons.Com_Name_E, "");
                        oStatus.Creation_Date = ToolsShare.Nvl(oCommons.Creation_Date, "");
                        oStatus.Enabled_Flag = ToolsShare.Nvl(oCommons.Enabled_Flag, 0);

                        _ListFamStatus.Add(oStatus);
                    }
                    try
                    {
                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            else if (_Mode.Equals("FAM_HOME_STATUS"))
            {
                // Same filter and copy as the social-status branch, for the 'FAM_HOME_STATUS'
                // group.
                oArgWhereOrderBy.vWhere = "ISNULL(COM_NUM,0)>0 AND COM_TYPE_ID = (SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES    WHERE TRIM(COM_TYPE_NAME) = 'FAM_HOME_STATUS')";
                oArgWhereOrderBy.vOrderBy = "COM_NUM";

                this._ListGenCommons = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<GenCommons>>(svc.BeginListGenCommons, svc.EndListGenCommons, oArgWhereOrderBy, TaskCreationOptions.None);
                if (_ListGenCommons != null && _ListGenCommons.Count > 0)
                {
                    _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    foreach (GenCommons oCommons in _ListGenCommons)
                    {
                        FamFamilyStatus oStatus = new FamFamilyStatus();
                        oStatus.Id = ToolsShare.Nvl(oCommons.Com_Id, 0m);
                        oStatus.Num = ToolsShare.Nvl(oCommons.Com_Num, "");
                        oStatus.Name = ToolsShare.Nvl(oCommons.Com_Name_A, "");
                        oStatus.Name_E = ToolsShare.Nvl(oCommons.Com_Name_E, "");
                        oStatus.Creation_Date = ToolsShare.Nvl(oCommons.Creation_Date, "");
                        oStatus.Enabled_Flag = ToolsShare.Nvl(oCommons.Enabled_Flag, 0);

                        _ListFamStatus.Add(oStatus);
                    }
                    try
                    {
                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            else if (_Mode.Equals("FAM_RECOMENDATION_TYPES"))
            {
                // Recommendation types are filtered by ID>0 and sorted by ID.
                oArgWhereOrderBy.vWhere = "ID>0";
                oArgWhereOrderBy.vOrderBy = "ID";
                this._ListFamRecomendationTypes = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamRecomendationTypes>>(svc.BeginListFamRecomendationTypes, svc.EndListFamRecomendationTypes, oArgWhereOrderBy, TaskCreationOptions.None);
                // Here the null/empty check and the copy sit inside the try. The catch rethrows,
                // so the outcome matches the other branches.
                try
                {
                    if (_ListFamRecomendationTypes != null && _ListFamRecomendationTypes.Count > 0)
                    {
                        _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                        // Only id, number and name are copied, as for works.
                        foreach (FamRecomendationTypes oCommons in _ListFamRecomendationTypes)
                        {
                            FamFamilyStatus oStatus = new FamFamilyStatus();
                            oStatus.Id = ToolsShare.Nvl(oCommons.Id, 0m);
                            oStatus.Num = ToolsShare.Nvl(oCommons.Num, "");
                            oStatus.Name = ToolsShare.Nvl(oCommons.Name, "");


                            _ListFamStatus.Add(oStatus);
                        }

                        dg1.ItemsSource = _ListFamStatus.Where(x => ToolsShare.Nvl(x.Num, 0) > 0);
                    }
                    else
                    {
                        dg1.ItemsSource = null;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            }
            finally { MybusyIndicator.IsBusy = false; }
        }
        /// <summary>
        /// Saves the edit boxes for the current mode. The row is new when _Id is null and is the
        /// row chosen by the edit button otherwise. Then the boxes are cleared and the grid
        /// reloads. Nothing is sent when the name is empty or only spaces. An exception from a
        /// service call leaves this async void handler before the clear and reload.
        /// </summary>
        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            if (ToolsShare.Nvl(sp1txtNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            // Each click opens its own channel.
            var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            if (_Mode.Equals("FAM_FAMILY_STATUS"))
            {
                FamFamilyStatus oFamFamilyStatus = new FamFamilyStatus();
                oFamFamilyStatus.Num = ToolsShare.Nvl(sp1txtNum.Text, "");
                oFamFamilyStatus.Name = sp1txtNameA.Text;
                // Holds the id from the edit button, or null for a new row, and is sent to the
                // service with the rest.
                oFamFamilyStatus.Id = _Id;
                // Only an empty or blank number is filled in automatically here, so a typed "0" is
                // sent as it is, unlike in the other modes. The next number is the largest loaded
                // Num plus one: Nums "1", "2" and "5" give "6", and an empty list gives "1".
                if (ToolsShare.Nvl(oFamFamilyStatus.Num, "").Trim().Length == 0)
                {
                    if (_ListFamStatus == null)
                    {
                        _ListFamStatus = new ObservableCollection<FamFamilyStatus>();
                    }
                    if (_ListFamStatus.Count == 0)
                    {
                        oFamFamilyStatus.Num = "1";
                    }
                    else
                    {
                        oFamFamilyStatus.Num = (ToolsShare.Nvl(_ListFamStatus.Max(x => ToolsShare.Nvl(x.Num, 0)), 0) + 1).ToString();

                    }
                }
                decimal result = await Task.Factory.FromAsync<FamFamilyStatus, decimal>(svc.BeginsaveFamFamilyStatus, svc.EndsaveFamFamilyStatus, oFamFamilyStatus, TaskCreationOptions.None);

            }
            else if (_Mode.Equals("FAM_SOCIETY_STATUS"))
            {
                GenCommons oCommons = new GenCommons();
                // When editing, the save starts from the loaded entity with that id, so fields the
                // form does not set, such as Com_Name_E, keep their loaded values in what is sent.
                if (ToolsShare.Nvl(_Id, 0m) > 0)
                {
                    oCommons = _ListGenCommons.Where(x => x.Com_Id == ToolsShare.Nvl(_Id, 0m)).FirstOrDefault();

                }
                // With nothing loaded, the group's type id is asked from the service by group
                // name. Otherwise it is read from the first loaded row, which the load filter
                // keeps in the same group.
                if (_ListGenCommons == null || _ListGenCommons.Count == 0)
                {
                    _ComTypeId = await Task.Factory.FromAsync<string, decimal?>(svc.BeginGetComTypeId, svc.EndGetComTypeId, "SOCIETY", TaskCreationOptions.None);
                }
                else
                {
                    _ComTypeId = ToolsShare.Nvl(_ListGenCommons.FirstOrDefault().Com_Type_Id, 0m);
                }

                oCommons.Com_Type_Id = ToolsShare.Nvl(_ComTypeId, 0m);
                oCommons.Com_Name_A = sp1txtNameA.Text;
                oCommons.Com_Id = ToolsShare.Nvl(_Id, 0m);
                // The typed number goes through Nvl with 0 as fallback, and a result of 0 triggers
                // numbering: loaded numbers 2, 4 and 9 give 10, and none loaded gives 1.
                oCommons.Com_Num = ToolsShare.Nvl(sp1txtNum.Text, 0);
                if (ToolsShare.Nvl(oCommons.Com_Num, 0) == 0)
                {
                    oCommons.Com_Num = (_ListGenCommons == null || _ListGenCommons.Count == 0) ? 1 : _ListGenCommons.Max(x => ToolsShare.Nvl(x.Com_Num, 0)) + 1;
                }
                GenCommons result = await Task.Factory.FromAsync<GenCommons, GenCommons>(svc.BeginSaveGenCommons, svc.EndSaveGenCommons, oCommons, TaskCreationOptions.None);
            }
            else if (_Mode.Equals("FAM_WORKS"))
            {
                FamWorks oFamWorks = new FamWorks();
                oFamWorks.Work_Name = sp1txtNameA.Text;
                oFamWorks.Work_Id = ToolsShare.Nvl(_Id, 0m);
                oFamWorks.Work_Num = ToolsShare.Nvl(sp1txtNum.Text, "");
                // Here the maximum is taken over each number plus one, which yields the same
                // value: 1, 3 and 8 give 9. Nvl then turns it back to text.
                if (ToolsShare.Nvl(oFamWorks.Work_Num, 0) == 0)
                {
                    if (_ListFamWorks == null)
                    {
                        _ListFamWorks = new ObservableCollection<FamWorks>();
                    }
                    if (_ListFamWorks.Count == 0)
                    {
                        oFamWorks.Work_Num = "1";
                    }
                    else
                    {
                        oFamWorks.Work_Num = ToolsShare.Nvl(_ListFamWorks.Max(x => ToolsShare.Nvl(x.Work_Num, 0) + 1), "");

                    }
                }
                FamWorks result = await Task.Factory.FromAsync<FamWorks, FamWorks>(svc.BeginSaveFamWorks, svc.EndSaveFamWorks, oFamWorks, TaskCreationOptions.None);

            }
            else if (_Mode.Equals("FAM_DISEASE_TYPES"))
            {
                // Same flow as the social-status branch, with 'FAM_DISEASE_TYPES' as the group
                // name for the type-id lookup.
                GenCommons oCommons = new GenCommons();
                if (ToolsShare.Nvl(_Id, 0m) > 0)
                {
                    oCommons = _ListGenCommons.Where(x => x.Com_Id == ToolsShare.Nvl(_Id, 0m)).FirstOrDefault();

                }
                if (_ListGenCommons == null || _ListGenCommons.Count == 0)
                {
                    _ComTypeId = await Task.Factory.FromAsync<string, decimal?>(svc.BeginGetComTypeId, svc.EndGetComTypeId, "FAM_DISEASE_TYPES", TaskCreationOptions.None);
                }
                else
                {
                    _ComTypeId = ToolsShare.Nvl(_ListGenCommons.FirstOrDefault().Com_Type_Id, 0m);
                }

                oCommons.Com_Type_Id = ToolsShare.Nvl(_ComTypeId, 0m);
                oCommons.Com_Name_A = sp1txtNameA.Text;
                oCommons.Com_Id = ToolsShare.Nvl(_Id, 0m);
                oCommons.Com_Num = ToolsShare.Nvl(sp1txtNum.Text, 0);
                if (ToolsShare.Nvl(oCommons.Com_Num, 0) == 0)
                {
                    oCommons.Com_Num = (_ListGenCommons == null || _ListGenCommons.Count == 0) ? 1 : _ListGenCommons.Max(x => ToolsShare.Nvl(x.Com_Num, 0)) + 1;
                }
                GenCommons result = await Task.Factory.FromAsync<GenCommons, GenCommons>(svc.BeginSaveGenCommons, svc.EndSaveGenCommons, oCommons, TaskCreationOptions.None);
            }
            else if (_Mode.Equals("FAM_HOME_TYPE"))
            {
                // Same flow as the social-status branch, with 'FAM_HOME_TYPE' as the group name.
                GenCommons oCommons = new GenCommons();
                if (ToolsShare.Nvl(_Id, 0m) > 0)
                {
                    oCommons = _ListGenCommons.Where(x => x.Com_Id == ToolsShare.Nvl(_Id, 0m)).FirstOrDefault();

                }
                if (_ListGenCommons == null || _ListGenCommons.Count == 0)
                {
                    _ComTypeId = await Task.Factory.FromAsync<string, decimal?>(svc.BeginGetComTypeId, svc.EndGetComTypeId, "FAM_HOME_TYPE", TaskCreationOptions.None);
                }
                else
                {
                    _ComTypeId = ToolsShare.Nvl(_ListGenCommons.FirstOrDefault().Com_Type_Id, 0m);
                }

                oCommons.Com_Type_Id = ToolsShare.Nvl(_ComTypeId, 0m);
                oCommons.Com_Name_A = sp1txtNameA.Text;
                oCommons.Com_Id = ToolsShare.Nvl(_Id, 0m);
                oCommons.Com_Num = ToolsShare.Nvl(sp1txtNum.Text, 0);
                if (ToolsShare.Nvl(oCommons.Com_Num, 0) == 0)
                {
                    oCommons.Com_Num = (_ListGenCommons == null || _ListGenCommons.Count == 0) ? 1 : _ListGenCommons.Max(x => ToolsShare.Nvl(x.Com_Num, 0)) + 1;
                }
                GenCommons result = await Task.Factory.FromAsync<GenCommons, GenCommons>(svc.BeginSaveGenCommons, svc.EndSaveGenCommons, oCommons, TaskCreationOptions.None);
            }
            else if (_Mode.Equals("FAM_STUDY_STAGE"))
            {
                // Same flow as the social-status branch, with 'FAM_STUDY_STAGE' as the group name.
                GenCommons oCommons = new GenCommons();
                if (ToolsShare.Nvl(_Id, 0m) > 0)
                {
                    oCommons = _ListGenCommons.Where(x => x.Com_Id == ToolsShare.Nvl(_Id, 0m)).FirstOrDefault();

                }
                if (_ListGenCommons == null || _ListGenCommons.Count == 0)
                {
                    _ComTypeId = await Task.Factory.FromAsync<string, decimal?>(svc.BeginGetComTypeId, svc.EndGetComTypeId, "FAM_STUDY_STAGE", TaskCreationOptions.None);
                }
                else
                {
                    _ComTypeId = ToolsShare.Nvl(_ListGenCommons.FirstOrDefault().Com_Type_Id, 0m);
                }

                oCommons.Com_Type_Id = ToolsShare.Nvl(_ComTypeId, 0m);
                oCommons.Com_Name_A = sp1txtNameA.Text;
                oCommons.Com_Id = ToolsShare.Nvl(_Id, 0m);
                oCommons.Com_Num = ToolsShare.Nvl(sp1txtNum.Text, 0);
                if (ToolsShare.Nvl(oCommons.Com_Num, 0) == 0)
                {
                    oCommons.Com_Num = (_ListGenCommons == null || _ListGenCommons.Count == 0) ? 1 : _ListGenCommons.Max(x => ToolsShare.Nvl(x.Com_Num, 0)) + 1;
                }
                GenCommons result = await Task.Factory.FromAsync<GenCommons, GenCommons>(svc.BeginSaveGenCommons, svc.EndSaveGenCommons, oCommons, TaskCreationOptions.None);

            }
            else if (_Mode.Equals("FAM_HOME_STATUS"))
            {
                // Same flow as the social-status branch, with 'FAM_HOME_STATUS' as the group name.
                GenCommons oCommons = new GenCommons();
                if (ToolsShare.Nvl(_Id, 0m) > 0)
                {
                    oCommons = _ListGenCommons.Where(x => x.Com_Id == ToolsShare.Nvl(_Id, 0m)).FirstOrDefault();

                }
                if (_ListGenCommons == null || _ListGenCommons.Count == 0)
                {
                    _ComTypeId = await Task.Factory.FromAsync<string, decimal?>(svc.BeginGetComTypeId, svc.EndGetComTypeId, "FAM_HOME_STATUS", TaskCreationOptions.None);
                }
                else
                {
                    _ComTypeId = ToolsShare.Nvl(_ListGenCommons.FirstOrDefault().Com_Type_Id, 0m);
                }

                oCommons.Com_Type_Id = ToolsShare.Nvl(_ComTypeId, 0m);
                oCommons.Com_Name_A = sp1txtNameA.Text;
                oCommons.Com_Id = ToolsShare.Nvl(_Id, 0m);
                oCommons.Com_Num = ToolsShare.Nvl(sp1txtNum.Text, 0);
                if (ToolsShare.Nvl(oCommons.Com_Num, 0) == 0)
                {
                    oCommons.Com_Num = (_ListGenCommons == null || _ListGenCommons.Count == 0) ? 1 : _ListGenCommons.Max(x => ToolsShare.Nvl(x.Com_Num, 0)) + 1;
                }
                GenCommons result = await Task.Factory.FromAsync<GenCommons, GenCommons>(svc.BeginSaveGenCommons, svc.EndSaveGenCommons, oCommons, TaskCreationOptions.None);
            }
            else if (_Mode.Equals("FAM_RECOMENDATION_TYPES"))
            {
                FamRecomendationTypes oCommons = new FamRecomendationTypes();
                oCommons.Name = sp1txtNameA.Text;
                oCommons.Id = ToolsShare.Nvl(_Id, 0m);
                oCommons.Num = ToolsShare.Nvl(sp1txtNum.Text, "");
                // Numbering works as in the works branch: loaded numbers 1, 3 and 8 give "9", and
                // an empty list gives "1".
                if (ToolsShare.Nvl(oCommons.Num, 0) == 0)
                {
                    if (_ListFamRecomendationTypes == null)
                    {
                        _ListFamRecomendationTypes = new ObservableCollection<FamRecomendationTypes>();
                    }
                    if (_ListFamRecomendationTypes.Count == 0)
                    {
                        oCommons.Num = "1";
                    }
                    else
                    {
                        oCommons.Num = ToolsShare.Nvl(_ListFamRecomendationTypes.Max(x => ToolsShare.Nvl(x.Num, 0) + 1), "");

                    }
                }
                FamRecomendationTypes result = await Task.Factory.FromAsync<FamRecomendationTypes, FamRecomendationTypes>(svc.BeginSaveFamRecomendationTypes, svc.EndSaveFamRecomendationTypes, oCommons, TaskCreationOptions.None);
            }
            // Clearing runs before the reload so _Id is null again and the next save sends no id.
            // LoadDg1 is not awaited, so this handler returns while the grid is still loading.
            ClearEntity();
            LoadDg1();

        }
        #endregion
        /// <summary>
        /// Drops the edit state without saving anything.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
        }
        /// <summary>
        /// Resets the edit state; the grid is not touched.
        /// </summary>
        private void ClearEntity()
        {

            _Id = null;
            sp1txtNameA.Text = "";
            sp1txtNum.Text = "";



        }
        /// <summary>
        /// Asks for confirmation and deletes the clicked row only on OK. The method returns right
        /// after showing the popup. The deletion runs in the Closed callback, which captures sender
        /// to reach the row.
        /// </summary>
        private async void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
                    // The id comes from the button's DataContext, which is the FamFamilyStatus
                    // copy the grid row is bound to. Overwriting _Id drops any edit in progress.
                    _Id = ToolsShare.Nvl(((FamFamilyStatus)(((FrameworkElement)sender).DataContext)).Id, 0m);
                    if (_Mode.Equals("FAM_FAMILY_STATUS"))
                    {

                        bool result = await Task.Factory.FromAsync<decimal?, bool>(svc.BeginDeleteFamFamilyStatus, svc.EndDeleteFamFamilyStatus, _Id, TaskCreationOptions.None);
                        // Clearing and reloading happen only on a true result. On false the grid
                        // stays as it is and _Id keeps the id of the row just targeted.
                        if (result)
                        {
                            ClearEntity();
                            LoadDg1();
                        }

                    }
                    else if (_Mode.Equals("FAM_WORKS"))
                    {
                        bool result = await Task.Factory.FromAsync<decimal?, bool>(svc.BeginDeleteFamWorks, svc.EndDeleteFamWorks, _Id, TaskCreationOptions.None);
                        if (result)
                        {
                            ClearEntity();
                            LoadDg1();
                        }
                    }
                    else if (_Mode.Equals("FAM_RECOMENDATION_TYPES"))
                    {
                        bool result = await Task.Factory.FromAsync<decimal?, bool>(svc.BeginDeleteFamRecomendationTypes, svc.EndDeleteFamRecomendationTypes, _Id, TaskCreationOptions.None);
                        if (result)
                        {
                            ClearEntity();
                            LoadDg1();
                        }
                    }
                    else
                    {
                        // All five common-value modes delete through DeleteGenCommons by id.
                        bool result = await Task.Factory.FromAsync<decimal?, bool>(svc.BeginDeleteGenCommons, svc.EndDeleteGenCommons, _Id, TaskCreationOptions.None);
                        if (result)
                        {
                            ClearEntity();
                            LoadDg1();
                        }

                    }

                }
            };

        }
        /// <summary>
        /// Loads the clicked row into the edit boxes and remembers its id, so the next save sends
        /// that id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {


            FamFamilyStatus oCommons = ((FamFamilyStatus)(((FrameworkElement)sender).DataContext));
            _Id = ToolsShare.Nvl(oCommons.Id, 0m);
            // A stored number of "0" is shown as the row id instead: Id 12 with Num "0" puts "12"
            // in the number box, and that value is saved as the number on the next save.
            if (ToolsShare.Nvl(oCommons.Num, "").Equals("0"))
            {
                sp1txtNum.Text = ToolsShare.Nvl(_Id, "");
            }
            else
            {
                sp1txtNum.Text = ToolsShare.Nvl(oCommons.Num, "");
            }
            // Only Name is put in the form; Name_E and the other fields are not shown for editing.
            sp1txtNameA.Text = ToolsShare.Nvl(oCommons.Name, "");


        }


    }
}
