/*
 * Loads per-screen captions, column widths and permission rows from a WCF permission-setting
 * service, caches each result in a static dictionary keyed by screen name, and applies the data to
 * a Silverlight layout. A caller builds a LangPermSetting for one screen's root Grid, registers
 * that screen's DataGrids with AddDG, then starts one of the GetPerm methods. Each fetch path
 * passes its DtoPermissionSetting to GetAllWindowSettingMethod, which fills three collections
 * before a completion event is raised. FillLanuagesControls and GetScreenSetting read those
 * collections, so they belong after that event. Controls, columns and header StackPanels are found
 * by name, so naming conventions such as three-character prefixes, dg-to-sp swaps and a trailing A
 * or E for language carry much of the logic, and SaveScreenSetting writes current widths back,
 * reapplies them and evicts the cached entry.
 */
namespace RENVAREX.Silverlight
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Controls;
    using RENVAREX.Entities.DtoModels;
    using RENVAREX.Entities.Setting;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight.Utilities;

        /// <summary>
        /// Per-screen helper bound to one layout root and one screen key; the fetched collections
        /// and registered grids belong to the instance, while the DTO cache is static and shared by
        /// every instance.
        /// </summary>
        public class LangPermSetting
        {
            #region Var

            /// <summary>
            /// Display language read from CommonValues.Lng at construction; Arabic selects Lng_1
            /// texts and English Lng_2, and any other value leaves captions unchanged.
            /// </summary>
            private RENVAREXLaneguage _Lng;
            /// <summary>
            /// Static cache of service results keyed by screen key; entries are added only when a
            /// result arrives with a non-null user state, and SaveScreenSetting removes its
            /// screen's entry.
            /// </summary>
            private static Dictionary<string, DtoPermissionSetting> _DicDtoPermissionSetting = new Dictionary<string, DtoPermissionSetting>();

            /// <summary>
            /// Permission rows read by GetLogPermSettingScreen; null until a fetch completes.
            /// </summary>
            private ObservableCollection<GP> _Gp;
            /// <summary>
            /// Caption rows read by FillLanuagesControls, which enumerates them without a null
            /// check, so a fetch must have completed first.
            /// </summary>
            private ObservableCollection<GenLanguages> _LngLst;
            /// <summary>
            /// Column width rows applied by GetScreenSetting; SaveScreenSetting replaces it with
            /// the rows it has just built.
            /// </summary>
            private ObservableCollection<GenScreenSetting> _ScreenSetting;

            /// <summary>
            /// Rows built by SaveScreenSetting and sent to the service.
            /// </summary>
            private ObservableCollection<GenScreenSetting> _obsGenScreenSetting;
            /// <summary>
            /// Row being filled by SaveScreenSetting; a fresh instance is created for each row
            /// before it is added.
            /// </summary>
            private GenScreenSetting _oneGenScreenSetting;

            #endregion

            #region PROPERTIES
            public ObservableCollection<GP> Gp { get { return _Gp; } }
            public ObservableCollection<GenScreenSetting> ScreenSetting { get { return _ScreenSetting; } }

            /// <summary>
            /// The setter replaces the whole shared cache for every instance at once.
            /// </summary>
            public static Dictionary<string, DtoPermissionSetting> DicDtoPermissionSetting { get { return _DicDtoPermissionSetting; } set { _DicDtoPermissionSetting = value; } }

            #endregion



            /// <summary>
            /// Raised by GetPermAsync's completion handlers after the collections are filled; the
            /// args never carry an error or cancellation.
            /// </summary>
            public event AsyncCompletedEventHandler GetPermCompleted;

            /// <summary>
            /// Raised by both one-time fetch methods; on a cache hit it fires before the call
            /// returns, so handlers must be attached beforehand.
            /// </summary>
            public event AsyncCompletedEventHandler GetPermOneTimeCompleted;

            /// <summary>
            /// Set by the constructor; 1 makes GetPermAsync call Get_GenScreenSetting_Gp, and any
            /// other value makes it call GetAllWindowSetting.
            /// </summary>
            private int IsGet_GenScreenSetting_Gp = 0;

            /// <summary>
            /// Screen identifier combined with _ScreenPermSub to form the cache and service key.
            /// </summary>
            private string _ScreenPerm;
            /// <summary>
            /// Suffix of that key; the constructor sets it to empty, so the key equals _ScreenPerm.
            /// </summary>
            private string _ScreenPermSub;

            /// <summary>
            /// Root searched by name for controls, labels, buttons and header StackPanels.
            /// </summary>
            private Grid _layoutRoot;

            /// <summary>
            /// Grids registered through AddDG; every column pass in this class walks only these, in
            /// registration order.
            /// </summary>
            private List<DataGridAndType> _lstDg;

            /// <summary>
            /// Defaults the flag to 0, so GetPermAsync takes the GetAllWindowSetting route.
            /// </summary>
            public LangPermSetting(Grid vlayoutRoot, string vScreenPerm)
                : this(vlayoutRoot, vScreenPerm, 0)
            {
            }

            /// <summary>
            /// Stores the inputs and finishes setup; no service call is made until a GetPerm method
            /// runs.
            /// </summary>
            public LangPermSetting(Grid vlayoutRoot, string vScreenPerm, int isGetGenScreenSettingGp)
            {
                this.IsGet_GenScreenSetting_Gp = isGetGenScreenSettingGp;
                this._ScreenPermSub = "";
                this._ScreenPerm = vScreenPerm;
                this._layoutRoot = vlayoutRoot;
                this.MyLangPermSetting();
            }


            /// <summary>
            /// Captures the current language and starts an empty grid list; later changes to
            /// CommonValues.Lng do not affect this instance.
            /// </summary>
            private void MyLangPermSetting()
            {
                this._Lng = CommonValues.Lng;
                this._lstDg = new List<DataGridAndType>();
            }

            /// <summary>
            /// Registers a grid with its type string. A type starting with LARGE_DATE changes how
            /// its column names map to setting and permission names, while the default empty type
            /// uses plain column names. Duplicates are not filtered, so a grid registered twice has
            /// its columns processed twice.
            /// </summary>
            public void AddDG(DataGrid vDG, string vDGType = "")
            {
                this._lstDg.Add(new DataGridAndType(vDG, vDGType));
            }

            /// <summary>
            /// Fills the collections from the shared cache when the key is present and raises
            /// GetPermOneTimeCompleted at once. Otherwise it starts the event-based service call
            /// and raises the event from that call's completion handler.
            /// </summary>
            public void GetPermOneTimeAsync()
            {
                string _HashKey = _ScreenPerm + _ScreenPermSub;
                if (DicDtoPermissionSetting.ContainsKey(_HashKey))
                {
                    DtoPermissionSetting _Dto = DicDtoPermissionSetting[_HashKey];

                    SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs evt = new SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs(new object[] { _Dto }, null, false, _HashKey);
                    // Copies the cached lists into this instance's collections, the same three
                    // that GetAllWindowSettingMethod fills from a fresh result.
                    this._LngLst = _Dto.LstGenLanguages.ToObservableCollection();
                    this._ScreenSetting = _Dto.LstGenScreenSetting.ToObservableCollection();
                    this._Gp = _Dto.LstGp.ToObservableCollection();
                    this.OnGetPermOneTimeCompleted(new AsyncCompletedEventArgs(null, false, null));
                }
                else
                {
                    // A new client is created for each call, and its handler is attached before
                    // the call starts.
                    var vService = HitWcfFactory.Create<SettingPermissionSettingService.svcPermissionSettingClient>();
                    vService.GetAllWindowSettingCompleted += new EventHandler<SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs>(GetAllWindowSettingOneTime_Completed);
                    // The key goes both as the argument and as the user state;
                    // GetAllWindowSettingMethod uses the user state to store the result in the
                    // cache.
                    vService.GetAllWindowSettingAsync(_HashKey, _HashKey);
                }
            }

            /// <summary>
            /// Awaitable form of GetPermOneTimeAsync with the same cache-hit behaviour; on a miss
            /// it awaits the Begin/End pair through Task.Factory.FromAsync on a channel client.
            /// </summary>
            public async System.Threading.Tasks.Task GetPermOneTimeAsyncTsk()
            {
                string _HashKey = _ScreenPerm + _ScreenPermSub;
                if (DicDtoPermissionSetting.ContainsKey(_HashKey))
                {
                    DtoPermissionSetting _Dto = DicDtoPermissionSetting[_HashKey];

                    SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs evt = new SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs(new object[] { _Dto }, null, false, _HashKey);
                    this._LngLst = _Dto.LstGenLanguages.ToObservableCollection();
                    this._ScreenSetting = _Dto.LstGenScreenSetting.ToObservableCollection();
                    this._Gp = _Dto.LstGp.ToObservableCollection();
                    this.OnGetPermOneTimeCompleted(new AsyncCompletedEventArgs(null, false, null));
                }
                else
                {
                    var vService = HitWcfFactory.CreateChannel<SettingPermissionSettingService.svcPermissionSettingClient, SettingPermissionSettingService.svcPermissionSetting>();

                    // The key is passed as both the service argument and the async state; the DTO
                    // returned is the End call's result.
                    DtoPermissionSetting _DtoPermissionSetting = await System.Threading.Tasks.Task.Factory.FromAsync(vService.BeginGetAllWindowSetting, vService.EndGetAllWindowSetting, _HashKey, _HashKey);

                    DtoPermissionSetting vobj = _DtoPermissionSetting;
                    // The wrapper is built with a null user state, so GetAllWindowSettingMethod
                    // fills the collections but adds nothing to the cache on this path.
                    SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs evt = new SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs(new object[] { vobj }, null, false, null);
                    this.GetAllWindowSettingMethod(evt);

                    // Raised in both branches, after the collections are set.
                    this.OnGetPermOneTimeCompleted(new AsyncCompletedEventArgs(null, false, null));
                }
            }

            /// <summary>
            /// Always asks the service, never the cache, and reports through GetPermCompleted; the
            /// flag chosen at construction picks which service operation runs.
            /// </summary>
            public void GetPermAsync()
            {
                var vService = HitWcfFactory.Create<SettingPermissionSettingService.svcPermissionSettingClient>();

                // 1 selects Get_GenScreenSetting_Gp, whose result is then handled through the same
                // path as GetAllWindowSetting.
                if (IsGet_GenScreenSetting_Gp == 1)
                {
                    vService.Get_GenScreenSetting_GpCompleted += new EventHandler<SettingPermissionSettingService.Get_GenScreenSetting_GpCompletedEventArgs>(Get_GenScreenSetting_Gp_Completed);
                    // Only the key is passed here, with no user state argument.
                    vService.Get_GenScreenSetting_GpAsync(this._ScreenPerm + _ScreenPermSub);
                }
                else
                {
                    vService.GetAllWindowSettingCompleted += new EventHandler<SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs>(GetAllWindowSetting_Completed);
                    vService.GetAllWindowSettingAsync(this._ScreenPerm + _ScreenPermSub);
                }
            }

            /// <summary>
            /// Adapts the Get_GenScreenSetting_Gp result to GetAllWindowSetting event args so one
            /// method handles both operations; error, cancellation and user state are carried over.
            /// </summary>
            private void Get_GenScreenSetting_Gp_Completed(object sender, SettingPermissionSettingService.Get_GenScreenSetting_GpCompletedEventArgs e)
            {
                try
                {
                    SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs evt = new SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs(new object[] { e.Result }, e.Error, e.Cancelled, e.UserState);
                    this.GetAllWindowSettingMethod(evt);

                    // Runs only if the processing above did not throw; the catch below rethrows,
                    // so a failure skips this event.
                    this.OnGetPermCompleted(new AsyncCompletedEventArgs(null, false, null));
                }
                catch (Exception)
                {

                    throw;
                }


            }

            /// <summary>
            /// Completion for the one-time call: caches the result under the user state, fills the
            /// collections, then raises GetPermOneTimeCompleted.
            /// </summary>
            private void GetAllWindowSettingOneTime_Completed(object sender, SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs e)
            {
                this.GetAllWindowSettingMethod(e);
                this.OnGetPermOneTimeCompleted(new AsyncCompletedEventArgs(null, false, null));
            }

            /// <summary>
            /// Completion for GetPermAsync's full call; any exception from processing is rethrown
            /// and GetPermCompleted is not raised.
            /// </summary>
            private void GetAllWindowSetting_Completed(object sender, SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs e)
            {
                try
                {
                    this.GetAllWindowSettingMethod(e);
                    this.OnGetPermCompleted(new AsyncCompletedEventArgs(null, false, null));
                }
                catch (Exception)
                {

                    throw;
                }
            }

            /// <summary>
            /// Shared result handler. It stores the DTO in the cache under the user state text when
            /// that state is present and the key is new, then rebuilds the three collections from
            /// the DTO. An existing entry is kept, so the first result stored for a key wins.
            /// </summary>
            private void GetAllWindowSettingMethod(SettingPermissionSettingService.GetAllWindowSettingCompletedEventArgs e)
            {
                if (e.UserState != null)
                {
                    // On the event-based one-time path this text is the screen key.
                    string _HashKey = e.UserState.ToString();
                    if (!DicDtoPermissionSetting.ContainsKey(_HashKey))
                    {
                        DicDtoPermissionSetting.Add(_HashKey, e.Result);
                    }
                }

                // These run whether or not the result was cached.
                this._LngLst = e.Result.LstGenLanguages.ToObservableCollection();
                this._ScreenSetting = e.Result.LstGenScreenSetting.ToObservableCollection();
                this._Gp = e.Result.LstGp.ToObservableCollection();
            }

            protected virtual void OnGetPermOneTimeCompleted(AsyncCompletedEventArgs e)
            {
                if (GetPermOneTimeCompleted != null)
                    this.GetPermOneTimeCompleted(this, e);

            }
            protected virtual void OnGetPermCompleted(AsyncCompletedEventArgs e)
            {
                // Copies the delegate first so that a handler removed between the check and the
                // call cannot leave a null to invoke.
                AsyncCompletedEventHandler handler = GetPermCompleted;
                if (handler != null) handler(this, e);
            }



            /// <summary>
            /// Writes localized text into the screen for each caption row. Rows whose control name
            /// starts with dg set the headers of matching grid columns. Other rows find the named
            /// control under the layout root and set its Content, its Header or the text of an
            /// inner TextBlock. Requires a completed fetch, because _LngLst is enumerated without a
            /// null check.
            /// </summary>
            public void FillLanuagesControls()
            {
                foreach (GenLanguages item in this._LngLst)
                {

                    // Grid captions are identified only by the dg prefix of the row's control
                    // name, and the check is case-sensitive.
                    if (item.Lng_Control_Name.StartsWith("dg"))
                    {
                        foreach (var _Item in _lstDg)
                        {
                            // A grid matches a row when the first three characters of both names
                            // agree; for example, grid dgAOrders matches row dgACode. Both names
                            // must be at least three characters long or Substring throws, and
                            // every matching registered grid is updated.
                            if (_Item.DG.Name.Substring(0, 3) == item.Lng_Control_Name.Substring(0, 3))
                            {
                                // The column is looked up by the row's name and tried as a text,
                                // template and then checkbox column; other column kinds are left
                                // unchanged.
                                DataGridColumn Col1 = Tools.GetColFromColName(_Item.DG, item.Lng_Control_Name) as DataGridTextColumn;
                                if (Col1 != null)
                                {
                                    // Arabic takes Lng_1 and English Lng_2 throughout this method.
                                    if (this._Lng == RENVAREXLaneguage.Arabic)
                                    {
                                        Col1.Header = item.Lng_1;
                                    }
                                    else if (this._Lng == RENVAREXLaneguage.English)
                                    {
                                        Col1.Header = item.Lng_2;
                                    }
                                }
                                else
                                {
                                    DataGridTemplateColumn Col2 = Tools.GetColFromColName(_Item.DG, item.Lng_Control_Name) as DataGridTemplateColumn;
                                    if (Col2 != null)
                                    {
                                        if (this._Lng == RENVAREXLaneguage.Arabic)
                                        {
                                            Col2.Header = item.Lng_1;
                                        }
                                        else if (this._Lng == RENVAREXLaneguage.English)
                                        {
                                            Col2.Header = item.Lng_2;
                                        }
                                    }
                                    else
                                    {
                                        DataGridCheckBoxColumn Col3 = Tools.GetColFromColName(_Item.DG, item.Lng_Control_Name) as DataGridCheckBoxColumn;
                                        if (Col3 != null)
                                        {
                                            if (this._Lng == RENVAREXLaneguage.Arabic)
                                            {
                                                Col3.Header = item.Lng_1;
                                            }
                                            else if (this._Lng == RENVAREXLaneguage.English)
                                            {
                                                Col3.Header = item.Lng_2;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Grid rows never fall through to the control lookup below.
                        continue;
                    }

                    // Non-grid rows: the named control is tested against Label, TabItem, CheckBox,
                    // RadioButton and HeaderedContentControl in that order, and the first match
                    // wins.
                    Control _Control = Tools.GetControlFromName(_layoutRoot, item.Lng_Control_Name);
                    if (_Control != null)
                    {
                        Label Lbl = _Control as Label;
                        if (Lbl != null)
                        {
                            if (this._Lng == RENVAREXLaneguage.Arabic)
                            {
                                Lbl.Content = item.Lng_1;
                                continue;
                            }
                            else if (this._Lng == RENVAREXLaneguage.English)
                            {
                                Lbl.Content = item.Lng_2;
                                continue;
                            }
                        }
                        else
                        {
                            TabItem tabItem = _Control as TabItem;
                            if (tabItem != null)
                            {
                                if (this._Lng == RENVAREXLaneguage.Arabic)
                                {
                                    tabItem.Header = item.Lng_1;
                                    continue;
                                }
                                else if (this._Lng == RENVAREXLaneguage.English)
                                {
                                    tabItem.Header = item.Lng_2;
                                    continue;
                                }
                            }
                            else
                            {
                                CheckBox ckb = _Control as CheckBox;
                                if (ckb != null)
                                {
                                    if (this._Lng == RENVAREXLaneguage.Arabic)
                                    {
                                        ckb.Content = item.Lng_1;
                                        continue;
                                    }
                                    else if (this._Lng == RENVAREXLaneguage.English)
                                    {
                                        ckb.Content = item.Lng_2;
                                        continue;
                                    }
                                }
                                else
                                {
                                    RadioButton rb = _Control as RadioButton;
                                    if (rb != null)
                                    {
                                        if (this._Lng == RENVAREXLaneguage.Arabic)
                                        {
                                            rb.Content = item.Lng_1;
                                            continue;
                                        }
                                        else if (this._Lng == RENVAREXLaneguage.English)
                                        {
                                            rb.Content = item.Lng_2;
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Reached only after the more specific types fail; a
                                        // control that is none of these and whose row name lacks
                                        // the btn prefix is left unchanged.
                                        HeaderedContentControl HaedCC = _Control as HeaderedContentControl;
                                        if (HaedCC != null)
                                        {
                                            if (this._Lng == RENVAREXLaneguage.Arabic)
                                            {
                                                HaedCC.Header = item.Lng_1;
                                                continue;
                                            }
                                            else if (this._Lng == RENVAREXLaneguage.English)
                                            {
                                                HaedCC.Header = item.Lng_2;
                                                continue;
                                            }
                                        }
                                        else if (item.Lng_Control_Name.StartsWith("btn"))
                                        {
                                            // Buttons whose text lives in an inner TextBlock. For
                                            // a control named btnSave the search looks first for
                                            // btlSave, then for txbSave, and only if neither
                                            // exists is the Button's own Content set.
                                            TextBlock txb = Tools.GetFrameworkElementFromName(_Control, "btl" + _Control.Name.Substring(3)) as TextBlock;
                                            if (txb != null)
                                            {
                                                if (this._Lng == RENVAREXLaneguage.Arabic)
                                                {
                                                    txb.Text = item.Lng_1;

                                                    continue;
                                                }
                                                else if (this._Lng == RENVAREXLaneguage.English)
                                                {
                                                    txb.Text = item.Lng_2;
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                txb = Tools.GetFrameworkElementFromName(_Control, "txb" + _Control.Name.Substring(3)) as TextBlock;
                                                if (txb != null)
                                                {
                                                    if (this._Lng == RENVAREXLaneguage.Arabic)
                                                    {
                                                        txb.Text = item.Lng_1;

                                                        continue;
                                                    }
                                                    else if (this._Lng == RENVAREXLaneguage.English)
                                                    {
                                                        txb.Text = item.Lng_2;
                                                        continue;
                                                    }
                                                }
                                                else
                                                {
                                                    Button btn = _Control as Button;
                                                    if (btn != null)
                                                    {
                                                        if (this._Lng == RENVAREXLaneguage.Arabic)
                                                        {
                                                            btn.Content = item.Lng_1;

                                                            continue;
                                                        }
                                                        else if (this._Lng == RENVAREXLaneguage.English)
                                                        {
                                                            btn.Content = item.Lng_2;
                                                            continue;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }



                                }
                            }
                        }
                    }


                }
            }

            /// <summary>
            /// Applies saved column widths to the registered grids in two passes. Every ordinary
            /// column is first reset to 100 pixels. Then each column whose name matches a row in
            /// _ScreenSetting takes that row's width, and the matching header StackPanel under the
            /// layout root is resized, or hidden with its children when the width is below 25.
            /// </summary>
            public void GetScreenSetting()
            {
                //Pass 1, Specify default width for specific columns.
                foreach (var item in this._lstDg)
                {
                    foreach (DataGridColumn _DG in item.DG.Columns)
                    {
                        // Columns whose name after its three-character prefix is btnDelDGHeader,
                        // btnEditDGHeader or ckbSelectedColumn, compared case-insensitively, keep
                        // their own width. Each column needs a name of at least three characters;
                        // a null or shorter name throws here.
                        if (((string)_DG.GetValue(Control.NameProperty)).ToUpper().Substring(3) != "btnDelDGHeader".ToUpper()
                        && ((string)_DG.GetValue(Control.NameProperty)).ToUpper().Substring(3) != "btnEditDGHeader".ToUpper()
                        && ((string)_DG.GetValue(Control.NameProperty)).ToUpper().Substring(3) != "ckbSelectedColumn".ToUpper())
                        {
                            // Pass one: every ordinary column starts at 100 pixels, so a column
                            // with no saved row ends up 100 wide.
                            _DG.Width = new DataGridLength(100, DataGridLengthUnitType.Pixel);
                        }
                    }
                }

                //Pass 2, Set field with data or apply setting from DBA.
                StackPanel spHeader = null;
                // Pass two: saved rows override the default set in pass one.
                foreach (var item in this._lstDg)
                {
                    foreach (DataGridColumn _DG in item.DG.Columns)
                    {
                        // Every setting row is compared with every column, so the cost grows with
                        // rows times columns; non-column rows such as FORM_HEIGHT never match.
                        foreach (GenScreenSetting _GSS in _ScreenSetting)
                        {
                            // Recomputed for each setting row, because the branches below rewrite
                            // it while deriving the header panel name.
                            string DGColName = (string)_DG.GetValue(Control.NameProperty);

                            // In LARGE_DATE grids, a name containing an underscore is keyed by the
                            // grid type's text after LARGE_DATE_ in lower case, followed by the
                            // column name in upper case. With type LARGE_DATE_INV and column
                            // dg_Qty the key is invDG_QTY. A type of exactly LARGE_DATE is too
                            // short for this Substring and throws.
                            if (item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                            {
                                //详细中修改的
                                DGColName = item.DGType.Substring("LARGE_DATE_".Length).ToLower() + DGColName.ToUpper();
                            }

                            //Match to data or apply DBA setting.
                            if (DGColName.ToUpper() == _GSS.Scrn_Set_Field_Name.ToUpper() &&
                                DGColName.ToUpper().Substring(3) != "btnDelDGHeader".ToUpper() &&
                                DGColName.ToUpper().Substring(3) != "btnEditDGHeader".ToUpper() &&
                                DGColName.ToUpper().Substring(3) != "ckbSelectedColumn".ToUpper() &&
                                DGColName.ToUpper() != "RowNo".ToUpper())
                            {
                                // The match is case-insensitive and excludes the three fixed
                                // columns and RowNo. A width below 25, with Nvl supplying 0 as the
                                // fallback, collapses the column.
                                if (ToolsShare.Nvl(_GSS.Scrn_Set_Field_Width, 0) < 25)
                                {
                                    // Collapsing hides the column; the width set next is the saved
                                    // value, which may be 0.
                                    _DG.Visibility = System.Windows.Visibility.Collapsed;

                                    _DG.Width = new DataGridLength(ToolsShare.Nvl(_GSS.Scrn_Set_Field_Width, 0), DataGridLengthUnitType.Pixel);

                                    // The header panel name starts from the column name with its
                                    // first dg replaced by sp. The Regex with count 1 leaves any
                                    // later dg alone, and it is case-sensitive, so an upper-case
                                    // DG is not replaced.
                                    DGColName = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("dg")).Replace(DGColName, "sp", 1);

                                    // A trailing _A or A marks an Arabic-language column, and _E
                                    // or E an English one; the suffix is removed. When the suffix
                                    // belongs to the other language, the break leaves the
                                    // setting-row loop for this column, so its header panel is not
                                    // touched and later rows are not compared. Unlike in the wider
                                    // branch below, LARGE_DATE names are stripped here too.
                                    if (DGColName.EndsWith("_A"))
                                    {
                                        DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                        if (_Lng == RENVAREXLaneguage.English)
                                            break;
                                    }
                                    else if (DGColName.EndsWith("_E"))
                                    {
                                        DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                        if (_Lng == RENVAREXLaneguage.Arabic)
                                            break;
                                    }
                                    else if (DGColName.EndsWith("A"))
                                    {
                                        DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                        if (_Lng == RENVAREXLaneguage.English)
                                            break;
                                    }
                                    else if (DGColName.EndsWith("E"))
                                    {
                                        DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                        if (_Lng == RENVAREXLaneguage.Arabic)
                                            break;
                                    }
                                    // LARGE_DATE names keep everything after the first three
                                    // characters, while other names drop characters three to five.
                                    // For example, dgMainAmount_E in English becomes
                                    // spMainAmount_E, then spMainAmount, then spM + sp + Amount =
                                    // spMspAmount.
                                    if (item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                                    {
                                        DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(3);
                                    }
                                    else
                                    {
                                        DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(6);
                                    }

                                    // The panel is searched under the whole layout root. When
                                    // found, it gets zero width and is collapsed along with each
                                    // child, and every child must be a Control because the foreach
                                    // casts it.
                                    spHeader = Tools.GetFrameworkElementFromName(_layoutRoot, DGColName) as StackPanel;
                                    if (spHeader != null)
                                    {
                                        spHeader.Width = 0;
                                        spHeader.Visibility = System.Windows.Visibility.Collapsed;
                                        foreach (Control child in spHeader.Children)
                                        {
                                            if (child != null)
                                            {
                                                child.Visibility = System.Windows.Visibility.Collapsed;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // Wide enough to show: the column takes the saved width, and
                                    // the header panel, found the same way, gets it too. Here the
                                    // language suffix is stripped only for names that are not
                                    // LARGE_DATE underscore names.
                                    _DG.Width = new DataGridLength(ToolsShare.Nvl(_GSS.Scrn_Set_Field_Width, 0), DataGridLengthUnitType.Pixel);
                                    //Hide chinese when english and hide english when chinese.
                                    DGColName = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("dg")).Replace(DGColName, "sp", 1);
                                    if (!(item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_")))
                                    {
                                        if (DGColName.EndsWith("_A"))
                                        {
                                            DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                            if (_Lng == RENVAREXLaneguage.English)
                                                break;
                                        }
                                        else if (DGColName.EndsWith("_E"))
                                        {
                                            DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                            if (_Lng == RENVAREXLaneguage.Arabic)
                                                break;
                                        }
                                        else if (DGColName.EndsWith("A"))
                                        {
                                            DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                            if (_Lng == RENVAREXLaneguage.English)
                                                break;
                                        }
                                        else if (DGColName.EndsWith("E"))
                                        {
                                            DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                            if (_Lng == RENVAREXLaneguage.Arabic)
                                                break;
                                        }
                                    }

                                    if (item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                                    {
                                        DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(3);
                                    }
                                    else
                                    {
                                        DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(6);
                                    }
                                    spHeader = Tools.GetFrameworkElementFromName(_layoutRoot, DGColName) as StackPanel;
                                    if (spHeader != null)
                                    {
                                        // Only the width is set; the panel's visibility is left as
                                        // it is.
                                        spHeader.Width = ToolsShare.Nvl(_GSS.Scrn_Set_Field_Width, 0);
                                    }
                                }
                            }
                        }
                    }
                }

            }

            /// <summary>
            /// Captures the current layout size and every registered column width as setting rows
            /// for this screen. It applies them at once through GetScreenSetting, evicts the
            /// screen's cache entry and sends the rows to the service without handling a reply.
            /// Flag 0 saves each column's current width and flag 1 saves 100 for every column; only
            /// these two values fill the column rows.
            /// </summary>
            public void SaveScreenSetting(int vOrigenalUserSettingFlag)
            {
                string _SCreenName = this._ScreenPerm + _ScreenPermSub;

                // A new collection is built on each call, so the rows later held in _ScreenSetting
                // are not shared with an earlier save.
                this._obsGenScreenSetting = new ObservableCollection<GenScreenSetting>();
                this._oneGenScreenSetting = new GenScreenSetting();

                //Form Height
                this._oneGenScreenSetting.Scrn_Set_Screen_Name = _SCreenName;
                this._oneGenScreenSetting.Scrn_Set_Field_Name = "FORM_HEIGHT";
                // The two form rows reuse Scrn_Set_Field_Width to hold the root's current rendered
                // height and width.
                this._oneGenScreenSetting.Scrn_Set_Field_Width = ToolsShare.Nvl(_layoutRoot.ActualHeight, 0);
                this._obsGenScreenSetting.Add(this._oneGenScreenSetting);

                //Form Width
                this._oneGenScreenSetting = new GenScreenSetting();
                this._oneGenScreenSetting.Scrn_Set_Screen_Name = _SCreenName;
                this._oneGenScreenSetting.Scrn_Set_Field_Name = "FORM_WIDTH";
                this._oneGenScreenSetting.Scrn_Set_Field_Width = ToolsShare.Nvl(_layoutRoot.ActualWidth, 0);
                this._obsGenScreenSetting.Add(this._oneGenScreenSetting);

                string DGColName = null;
                //Data Grid
                foreach (var item in this._lstDg)
                {
                    foreach (DataGridColumn _DG in item.DG.Columns)
                    {
                        // Column rows are keyed the same way GetScreenSetting matches them: the
                        // upper-case name, or for LARGE_DATE underscore names the lower-case type
                        // suffix plus the upper-case name, so a saved row maps back to its column.
                        DGColName = (string)_DG.GetValue(Control.NameProperty);
                        this._oneGenScreenSetting = new GenScreenSetting();

                        // The screen name is the same key used for the cache.
                        if (vOrigenalUserSettingFlag == 0)
                        {
                            this._oneGenScreenSetting.Scrn_Set_Screen_Name = _SCreenName;
                            if (item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                            {
                                this._oneGenScreenSetting.Scrn_Set_Field_Name = item.DGType.Substring("LARGE_DATE_".Length).ToLower() + DGColName.ToUpper();
                            }
                            else
                            {
                                this._oneGenScreenSetting.Scrn_Set_Field_Name = DGColName.ToUpper();
                            }
                            // DataGridLength.Value is the number stored in the length, which for a
                            // pixel width is the pixel count.
                            this._oneGenScreenSetting.Scrn_Set_Field_Width = ToolsShare.Nvl(_DG.Width.Value, 0);
                        }
                        else if (vOrigenalUserSettingFlag == 1)
                        {
                            this._oneGenScreenSetting.Scrn_Set_Screen_Name = _SCreenName;
                            if (item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                            {
                                this._oneGenScreenSetting.Scrn_Set_Field_Name = item.DGType.Substring("LARGE_DATE_".Length).ToLower() + DGColName.ToUpper();
                            }
                            else
                            {
                                this._oneGenScreenSetting.Scrn_Set_Field_Name = DGColName.ToUpper();
                            }
                            // 100 matches the width that pass one of GetScreenSetting gives
                            // ordinary columns.
                            this._oneGenScreenSetting.Scrn_Set_Field_Width = 100;
                        }



                        this._obsGenScreenSetting.Add(this._oneGenScreenSetting);
                    }
                }

                // Swaps in the new rows and reapplies them so the screen reflects what is being
                // saved; with flag 1 this brings ordinary columns back to 100 pixels.
                this._ScreenSetting = this._obsGenScreenSetting;
                this.GetScreenSetting();
                
                // Removing the entry makes the next GetPermOneTimeAsync fetch the updated settings
                // from the service instead of using the cached DTO.
                if (DicDtoPermissionSetting.ContainsKey(_SCreenName))
                {
                    DicDtoPermissionSetting.Remove(_SCreenName);
                }

                var vService = HitWcfFactory.Create<SettingPermissionSettingService.svcPermissionSettingClient>();
                // No completed handler is attached, so the outcome of the save is not observed
                // here.
                vService.SaveScreenSettingAsync(this._obsGenScreenSetting);

            }


            /// <summary>
            /// Applies the permission rows in _Gp to the screen for the permission kinds named in
            /// vPValue. A row is applied as HIDDEN when both vPValue and its PValue contain HIDDEN,
            /// and as READ_ONLY when both contain READ_ONLY, so a vPValue of HIDDEN,READ_ONLY
            /// applies both. vPValue must not be null.
            /// </summary>
            public void GetLogPermSettingScreen(string vPValue)
            {
                StackPanel spHeader = null;
                Label lbl = null;
                string DGColName;
                // Set once a matching column is hidden, so later grids are not scanned for the
                // same row.
                int specialDGFlag = 0;

                // Null when no fetch has completed, in which case nothing is changed.
                if (this._Gp != null)
                {
                    foreach (var item in this._Gp)
                    {
                        #region HIDDEN
                        //根据权限对控件进行隐藏
                        Control ct = Tools.GetControlFromName(this._layoutRoot, item.SName);
                        // The control is looked up by SName before either check, and it may be
                        // null when the row names a column or a control that is absent.
                        if (vPValue.Contains("HIDDEN") && item.PValue.Contains("HIDDEN"))
                        {
                            if (ct != null)
                            {
                                ct.Visibility = System.Windows.Visibility.Collapsed;

                                // For text and combo boxes the caption label is hidden too; it is
                                // named lbl plus the text after the three-character prefix, so
                                // txtAmount pairs with lblAmount.
                                if (item.SName.ToUpper().StartsWith("TXT") || item.SName.ToUpper().StartsWith("CMB"))
                                {
                                    if (ct is TextBox)
                                    {
                                        DGColName = "lbl" + ct.Name.Substring(3);
                                        lbl = Tools.GetFrameworkElementFromName(this._layoutRoot, DGColName) as Label;
                                        if (lbl != null)
                                        {
                                            lbl.Visibility = System.Windows.Visibility.Collapsed;
                                        }
                                    }
                                    else if (ct is ComboBox)
                                    {
                                        DGColName = "lbl" + ct.Name.Substring(3);
                                        lbl = Tools.GetFrameworkElementFromName(this._layoutRoot, DGColName) as Label;
                                        if (lbl != null)
                                        {
                                            lbl.Visibility = System.Windows.Visibility.Collapsed;
                                        }
                                    }
                                }
                            }

                            //隐藏左右按钮
                            if (item.SName == "btnSearch")
                            {
                                // Hiding btnSearch, matched exactly and case-sensitively, also
                                // hides the four record-navigation buttons.
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnFirst");
                                if (ct != null)
                                {
                                    ct.Visibility = System.Windows.Visibility.Collapsed;
                                }
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnPrevious");
                                if (ct != null)
                                {
                                    ct.Visibility = System.Windows.Visibility.Collapsed;
                                }
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnNext");
                                if (ct != null)
                                {
                                    ct.Visibility = System.Windows.Visibility.Collapsed;
                                }
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnLast");
                                if (ct != null)
                                {
                                    ct.Visibility = System.Windows.Visibility.Collapsed;
                                }
                            }

                            //隐藏列
                            if (item.SName.ToUpper().Contains("DG"))
                            {
                                // Rows whose upper-case SName contains DG are also matched against
                                // grid columns, which are named the same way as in
                                // GetScreenSetting.
                                specialDGFlag = 0;
                                foreach (var _Item in this._lstDg)
                                {
                                    // Scanning stops at the next grid once a column has been
                                    // hidden; the remaining columns of the current grid are still
                                    // compared.
                                    if (specialDGFlag == 1)
                                        break;
                                    foreach (var _DG in _Item.DG.Columns)
                                    {
                                        DGColName = (string)_DG.GetValue(Control.NameProperty);
                                        if (_Item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                                        {
                                            DGColName = _Item.DGType.Substring("LARGE_DATE_".Length).ToLower() + ((string)_DG.GetValue(Control.NameProperty)).ToUpper();
                                        }
                                        if (DGColName.ToUpper() == item.SName.ToUpper())
                                        {
                                            _DG.Visibility = System.Windows.Visibility.Collapsed;
                                            //Hide chinese when english and hide english when chinese.
                                            DGColName = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("dg")).Replace(DGColName, "sp", 1);
                                            // Same suffix rule as in GetScreenSetting. A break
                                            // here leaves this grid's column loop before
                                            // specialDGFlag is set, so later grids are still
                                            // searched for the row.
                                            if (!(_Item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_")))
                                            {
                                                if (DGColName.EndsWith("_A"))
                                                {
                                                    DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                                    if (_Lng == RENVAREXLaneguage.English)
                                                        break;
                                                }
                                                else if (DGColName.EndsWith("_E"))
                                                {
                                                    DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                                    if (_Lng == RENVAREXLaneguage.Arabic)
                                                        break;
                                                }
                                                else if (DGColName.EndsWith("A"))
                                                {
                                                    DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                                    if (_Lng == RENVAREXLaneguage.English)
                                                        break;
                                                }
                                                else if (DGColName.EndsWith("E"))
                                                {
                                                    DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                                    if (_Lng == RENVAREXLaneguage.Arabic)
                                                        break;
                                                }
                                            }

                                            if (_Item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                                            {
                                                DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(3);
                                            }
                                            else
                                            {
                                                DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(6);
                                            }

                                            // The header panel is collapsed and given zero width
                                            // along with its children, as in GetScreenSetting's
                                            // narrow branch.
                                            spHeader = Tools.GetFrameworkElementFromName(_layoutRoot, DGColName) as StackPanel;
                                            if (spHeader != null)
                                            {
                                                spHeader.Width = 0;
                                                spHeader.Visibility = System.Windows.Visibility.Collapsed;
                                                foreach (Control child in spHeader.Children)
                                                {
                                                    if (child != null)
                                                    {
                                                        child.Visibility = System.Windows.Visibility.Collapsed;
                                                    }
                                                }
                                            }
                                            // Marks the row as handled, so the outer grid loop
                                            // stops at its next check.
                                            specialDGFlag = 1;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region READ_ONLY

                        //根据权限对控件进行只读
                        if (vPValue.Contains("READ_ONLY") && item.PValue.Contains("READ_ONLY"))
                        {
                            // Text boxes become read-only; any other control is disabled instead.
                            if (ct != null)
                            {
                                TextBox txt = ct as TextBox;
                                if (txt != null)
                                {
                                    txt.IsReadOnly = true;
                                }
                                else
                                {
                                    ct.IsEnabled = false;
                                }
                            }

                            //置灰左右按钮
                            if (item.SName == "btnSearch")
                            {
                                // btnSearch also disables the four navigation buttons.
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnFirst");
                                if (ct != null)
                                {
                                    ct.IsEnabled = false;
                                }
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnPrevious");
                                if (ct != null)
                                {
                                    ct.IsEnabled = false;
                                }
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnNext");
                                if (ct != null)
                                {
                                    ct.IsEnabled = false;
                                }
                                ct = Tools.GetControlFromName(this._layoutRoot, "btnLast");
                                if (ct != null)
                                {
                                    ct.IsEnabled = false;
                                }
                            }

                            //设置列只读
                            if (item.SName.ToUpper().Contains("DG"))
                            {
                                // Every registered grid is scanned here, with no early stop, and
                                // each matching column becomes read-only.
                                foreach (var _Item in this._lstDg)
                                {
                                    foreach (var _DG in _Item.DG.Columns)
                                    {
                                        DGColName = (string)_DG.GetValue(Control.NameProperty);
                                        if (_Item.DGType.StartsWith("LARGE_DATE") && DGColName.Contains("_"))
                                        {
                                            DGColName = _Item.DGType.Substring("LARGE_DATE_".Length).ToLower() + DGColName.ToUpper();
                                        }
                                        if (DGColName.ToUpper() == item.SName.ToUpper())
                                        {
                                            // The column becomes read-only; unlike in the HIDDEN
                                            // branch, it stays visible.
                                            _DG.IsReadOnly = true;
                                            //Hide chinese when english and hide english when chinese.
                                            DGColName = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("dg")).Replace(DGColName, "sp", 1);
                                            // Suffix stripping applies to every matched name here,
                                            // LARGE_DATE or not, and the panel name always uses
                                            // the drop-characters-three-to-five form. A break on
                                            // the other language's suffix moves on to the next
                                            // grid.
                                            if (DGColName.EndsWith("_A"))
                                            {
                                                DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                                if (_Lng == RENVAREXLaneguage.English)
                                                    break;
                                            }
                                            else if (DGColName.EndsWith("_E"))
                                            {
                                                DGColName = DGColName.Substring(0, DGColName.Length - 2);

                                                if (_Lng == RENVAREXLaneguage.Arabic)
                                                    break;
                                            }
                                            else if (DGColName.EndsWith("A"))
                                            {
                                                DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                                if (_Lng == RENVAREXLaneguage.English)
                                                    break;
                                            }
                                            else if (DGColName.EndsWith("E"))
                                            {
                                                DGColName = DGColName.Substring(0, DGColName.Length - 1);

                                                if (_Lng == RENVAREXLaneguage.Arabic)
                                                    break;
                                            }

                                            //拿到暗藏的设置列用的中文或英文的stackpanel header
                                            DGColName = DGColName.Substring(0, 3) + "sp" + DGColName.Substring(6);
                                            // Found under the whole layout root; when it is null,
                                            // only the column itself is changed.
                                            spHeader = Tools.GetFrameworkElementFromName(_layoutRoot, DGColName) as StackPanel;
                                            if (spHeader != null)
                                            {
                                                // The header panel is shrunk to zero width but not
                                                // collapsed. Its TextBox children become read-only,
                                                // other children are disabled, and each child must
                                                // be a Control for the foreach cast.
                                                spHeader.Width = 0;
                                                foreach (Control child in spHeader.Children)
                                                {
                                                    if (child != null)
                                                    {
                                                        TextBox txt = child as TextBox;
                                                        if (txt != null)
                                                        {
                                                            txt.IsReadOnly = true;
                                                        }
                                                        else
                                                        {
                                                            child.IsEnabled = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion        
                    }
                }

            }
        }

}
