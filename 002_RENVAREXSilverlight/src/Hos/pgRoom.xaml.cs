/*
 * A dialog that creates or edits one hospital room. Built with a non-zero id, it loads that room
 * from the hospital service and fills the text boxes. The hospital and degree are picked in
 * separate search windows, whose results go into _HosId and _DegId. Save builds a new HosRooms
 * from those ids and the text boxes and sends it to SaveRoomAsync. After a successful save the
 * dialog sets DialogResult and raises SubmitClicked. Each service call turns the busy indicator
 * on, and every exit from its completion handler turns it off again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Search;

using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgRoom : ChildWindow
    {
        public FloatingWindowHost FloatingWinHst;
        private HosRooms _Room;

        /// <summary>
        /// Zero means a new room. Save copies this id into the entity only when it is positive, so
        /// for a new room Rom_Id stays at its default.
        /// </summary>
        private decimal? _RomId = 0;
        /// <summary>
        /// The hospital and degree ids are kept here, not read back from the text boxes, which only
        /// show names. They are set when the room loads or when a search window returns a row.
        /// </summary>
        private decimal? _HosId = 0;
        private decimal? _DegId = 0;

        /// <summary>
        /// Decides whether the Arabic or the English name columns are shown and read.
        /// </summary>
        private RENVAREXLaneguage _Lng;

        public event EventHandler SubmitClicked;

        public pgRoom(decimal romId)
        {
            _Lng = CommonValues.Lng;
            _RomId = romId;

            InitializeComponent();

            // For romId 0 nothing is loaded, so the fields start empty and a save sends a room
            // with no id.
            if (ToolsShare.Nvl(romId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // Each call gets its own client, and the completion handler is attached before the
                // async call starts.
                var client = RenvarexWcfFactory.Create<svcHospital4Client>();
                client.GetRoomByRomIdCompleted += new EventHandler<GetRoomByRomIdCompletedEventArgs>(GetRoomByRomId_Completed);
                client.GetRoomByRomIdAsync(romId);
            }
        }

        private void GetRoomByRomId_Completed(object sender, GetRoomByRomIdCompletedEventArgs e)
        {
            // Transport failures are checked first. After that the returned entity is checked for
            // an error string, and only "CONTINUE" lets the method go on.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            var errStr = Tools.IsErrorEntity<HosRooms>(e.Result);
            if (errStr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errStr);
                return;
            }

            if (e.Result != null)
            {
                _Room = e.Result;
                // Keeping the loaded ids means the room can be saved again with the same hospital
                // and degree without picking them again.
                _HosId = _Room.Hos_Id; _DegId = _Room.Deg_Id;
                txtRomNum.Text = ToolsShare.Nvl(_Room.Rom_Num, "");
                // The hospital and degree names are read from the related objects on the result,
                // in the column for the current language.
                txtHosName.Text = _Lng == RENVAREXLaneguage.Arabic? _Room.HosHospitals.Hos_Name_A : _Room.HosHospitals.Hos_Name_E;
                txtDegName.Text = _Lng == RENVAREXLaneguage.Arabic ? _Room.HosDegrees.Deg_Name_A : _Room.HosDegrees.Deg_Name_E;
                txtRomNameA.Text = ToolsShare.Nvl(_Room.Rom_Name_A, "");
                txtRomNameE.Text = ToolsShare.Nvl(_Room.Rom_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A fresh entity is built on each save instead of reusing the loaded _Room, so only
            // the fields set below are sent.
            _Room = new HosRooms();
            if (ToolsShare.Nvl(_RomId, 0m) > 0)
            {
                _Room.Rom_Id = ToolsShare.Nvl(_RomId, 0m);
            }
                _Room.Hos_Id = ToolsShare.Nvl(_HosId, 0m);
            _Room.Deg_Id = ToolsShare.Nvl(_DegId, 0m);
            _Room.Rom_Num  = ToolsShare.Nvl(txtRomNum.Text, 0);
            _Room.Rom_Name_A = ToolsShare.Nvl(txtRomNameA.Text, "");
            _Room.Rom_Name_E = ToolsShare.Nvl(txtRomNameE.Text, "");

            // The indicator stays busy until SaveRoom_Completed runs.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = RenvarexWcfFactory.Create<svcHospital4Client>();
            client.SaveRoomCompleted += new EventHandler<SaveRoomCompletedEventArgs>(SaveRoom_Completed);
            client.SaveRoomAsync(_Room);
        }
        private void SaveRoom_Completed(object sender, SaveRoomCompletedEventArgs e)
        {
            // The checks here follow the same order as in the load handler. A failed save shows
            // its message and leaves the dialog open with its values intact.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            var errStr = Tools.IsErrorEntity(e.Result);
            if (errStr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errStr);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Setting DialogResult on a ChildWindow closes it. SubmitClicked then lets the page
            // that opened it refresh.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }

        

        /// <summary>
        /// Runs when the hospital search window closes. The id and name are taken only if a row was
        /// confirmed, so a cancelled search leaves the current hospital as it was.
        /// </summary>
        private void frmSearchOneColumn_ClosedHospital(object sender, EventArgs e)
        {
            SearchBasic NW = sender as SearchBasic;

            if (NW.DialogResult == true)
            {
                // The ReValueDic keys match the column names given to the search in
                // btnHosSearch_Click.
                _HosId = ToolsShare.Nvl(NW.ReValueDic["HOS_ID"], 0m);
                txtHosName.Text = ToolsShare.Nvl(NW.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "HOS_NAME_A" : "HOS_NAME_E"], "");
            }
        }
        private void frmSearchOneColumn_ClosedDegree(object sender, EventArgs e)
        {
            SearchBasic NW = sender as SearchBasic;

            if (NW.DialogResult == true)
            {
                _DegId = ToolsShare.Nvl(NW.ReValueDic["DEG_ID"], 0m);
                txtDegName.Text = ToolsShare.Nvl(NW.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "DEG_NAME_A" : "DEG_NAME_E"], "");
            }
        }

        /// <summary>
        /// Opens a search over HOSPITALS in its own child window. HOS_ID has width 0, so it stays
        /// hidden but is still returned for the key. Only the number and name columns can be
        /// searched.
        /// </summary>
        private void btnHosSearch_Click(object sender, RoutedEventArgs e)
        {

                List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
                cols.Add(new SearchColumnInfo() { ColNameA = "HOS_ID", ColWidth = 0 });
                cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
                cols.Add(new SearchColumnInfo() { ColNameA = "HOS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                cols.Add(new SearchColumnInfo() { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                ChildWindow1 cwSearchChildWindow = new ChildWindow1();
                SearchLargeData search = null;

                search = new SearchLargeData("HOSPITALS", "NAME", "HOS_ID", cols, " ");

                search.ChildWindowHosted = cwSearchChildWindow;
                cwSearchChildWindow.rootGrid.Children.Add(search);
                cwSearchChildWindow.Width = 400;
                cwSearchChildWindow.Height = 400;
                cwSearchChildWindow.Title = "Window ";
                // The Closed handler is attached before Show, and it is how the chosen row gets
                // back to this dialog.
                search.Closed += new EventHandler(frmSearchOneColumn_ClosedHospital);
                cwSearchChildWindow.Show();

                
        }

        /// <summary>
        /// Does the same as btnHosSearch_Click, but over DEGREE. The result goes to
        /// frmSearchOneColumn_ClosedDegree, which fills _DegId and txtDegName.
        /// </summary>
        private void btnDegSearch_Click(object sender, RoutedEventArgs e)
        {

            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            cols.Add(new SearchColumnInfo() { ColNameA = "DEG_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            cols.Add(new SearchColumnInfo() { ColNameA = "DEG_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            cols.Add(new SearchColumnInfo() { ColNameA = "DEG_NAME_A", ColNameE = "DEG_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            ChildWindow1 cwSearchChildWindow = new ChildWindow1();
            SearchLargeData search = null;

            search = new SearchLargeData("DEGREE", "NAME", "DEG_ID", cols, " ");

            search.ChildWindowHosted = cwSearchChildWindow;
            cwSearchChildWindow.rootGrid.Children.Add(search);
            cwSearchChildWindow.Width = 400;
            cwSearchChildWindow.Height = 400;
            cwSearchChildWindow.Title = "Window ";
            search.Closed += new EventHandler(frmSearchOneColumn_ClosedDegree);
            cwSearchChildWindow.Show();

            
        }







    }
}
