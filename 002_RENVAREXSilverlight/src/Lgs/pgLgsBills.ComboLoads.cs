/*
 * Finishes loading the bills page from server callbacks. It applies language, permission and
 * screen settings, sizes the window, and fills the combo boxes and grid converters from one lookup
 * list. FillComboes_Completed takes the shared _MybusyIndicatorCount down under a lock. When it
 * reaches zero, the page either loads the bill named by _LgsBlIdFromDet or moves to the last bill.
 * EnableBtnFields switches controls between edit mode (val true) and browse mode (val false), and
 * _Type decides which header fields may be edited. Navigation asks the server for the first,
 * previous, next or last bill, filtered by branch only when Active_Branch_Sub_Num is 1.
 */
using System;
using System.Windows;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using System.IO.IsolatedStorage;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using System.Windows.Data;
using System.Windows.Browser;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Setting;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {


        #region CallBacks from the Server
        /// <summary>
        /// Runs once permissions have come back. It fills the language controls, loads the screen
        /// and hidden-permission settings, then sizes and centres the floating window before making
        /// the layout visible. The event args are not read here.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            //تعبئة اللغة
            _LangPermSetting.FillLanuagesControls();
            //اخذ اعدادات الشاشة
            _LangPermSetting.GetScreenSetting();
            //اخذ صلاحيات التخفي
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            //تحديث ابعاد الودو
            GenScreenSetting FORM_WIDTH =
                _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();

            // Each size setting is found by its field name. FirstOrDefault gives null when no
            // entry exists, and the window then keeps its current width or height.
            GenScreenSetting FORM_HEIGHT =
                _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (FORM_WIDTH != null)
            {
                // The value goes through ToolsShare.Nvl with 0 as the fallback before it is
                // assigned as the window width.
                int WIDTH = ToolsShare.Nvl(FORM_WIDTH.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = WIDTH;
            }

            if (FORM_HEIGHT != null)
            {
                // The height is also read from Scrn_Set_Field_Width, the same property used for
                // the width entry.
                int HEIGHT = ToolsShare.Nvl(FORM_HEIGHT.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = HEIGHT;
            }

            // Centring uses the size just set. For example, a host 1200 wide with a window 800
            // wide gives X = (1200 - 800) / 2 = 200. The same calculation gives Y.
            FloatingWindowHosted.Position = new System.Windows.Point(
              (FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
              (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // The layout becomes fully opaque only here, after the settings and window geometry
            // are applied.
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only reveals the save-settings button; nothing is saved until that button is clicked.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }


        /// <summary>
        /// Saves the settings choice by its combo index, falling back to 0 through Nvl, then hides
        /// the save button again.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }



        /// <summary>
        /// Handles the single lookup call that returns every list the page needs, each row tagged
        /// by EntityName. It binds them to the combos and the grid display converters, then
        /// releases its share of the busy counter.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {

            #region Error Handling
            try
            {
                // The first row is checked for an error entity. "CONTINUE" means the data is
                // usable, and any other string is shown to the user as the message text.
                string strErrorType = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (strErrorType != "CONTINUE")
                {
                    // Releasing the counter here means this load no longer counts as pending, even
                    // though nothing was bound.
                    _MybusyIndicatorCount--;
                    MybusyIndicator.IsBusy = false;
                   
                    MessageBoxPopUp.Show(strErrorType);
                    return;
                }
            }
            catch
            {
                // If the check itself throws, the counter is still released and the indicator is
                // cleared. Loading then stops.
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion

            // The lists are split by their EntityName tag. A tag missing from the result simply
            // yields an empty list, which the checks below catch.
            ObservableCollection<ListOfCombo> Lst = e.Result;
            List<ListOfCombo> lstServicesType = Lst.Where(p => p.EntityName == "lstServicesType").ToList<ListOfCombo>();

            _LstLgsWarmth = Lst.Where(p => p.EntityName == "lstLgsWarmth").ToList<ListOfCombo>();

            _LstCurrencies = Lst.Where(p => p.EntityName == "lstCurrencies").ToList<ListOfCombo>();

            _lstBranch = Lst.Where(p => p.EntityName == "lstBranch").ToList<ListOfCombo>();

            _obsAccIdCashAccounts = Lst.Where(p => p.EntityName == "lstAccIdCashAccounts").ToList<ListOfCombo>();

            _LstUnitId = Lst.Where(p => p.EntityName == "lstUnits").ToList<ListOfCombo>();







            // Each required list must have at least one row. The first empty one shows MustDirect
            // and returns. These returns come before any combo is bound and before
            // _MybusyIndicatorCount is decremented.
            if (_lstBranch.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }


            if (_LstUnitId.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }



            if (_obsAccIdCashAccounts.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_LstLgsWarmth.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            if (lstServicesType.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }


            if (_LstCurrencies.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }



            // Currencies are copied into ComboItem objects, with empty strings as Nvl fallbacks.
            // Items are appended, and nothing in this method clears _ObsCurrencies first.
            foreach (ListOfCombo item in _LstCurrencies)
            {
                ComboItem cboCurItem = new ComboItem();
                cboCurItem.Num = ToolsShare.Nvl(item.Id, "");
                cboCurItem.NameA = ToolsShare.Nvl(item.NameA, "");
                cboCurItem.NameE = ToolsShare.Nvl(item.NameE, "");
                _ObsCurrencies.Add(cboCurItem);
            }



            // SelectedValuePath "Id" makes SelectedValue read and match each item's Id, which the
            // default selections below rely on.
            cmbLgsSrvTypeId.ItemsSource = lstServicesType;
            cmbLgsSrvTypeId.SelectedValuePath = "Id";


            cmbBrnchId.ItemsSource = _lstBranch;
            cmbBrnchId.SelectedValuePath = "Id";


            sp3cmbComIdWarmth.ItemsSource = _LstLgsWarmth;
            sp3cmbComIdWarmth.SelectedValuePath = "Id";


            cmbAccIdCashAccount.ItemsSource = _obsAccIdCashAccounts;
            cmbAccIdCashAccount.SelectedValuePath = "Id";

            sp6cmbUnitId1.ItemsSource = _LstUnitId;
            sp6cmbUnitId1.SelectedValuePath = "Id";

            // All four unit combos share the same _LstUnitId list instance.
            sp6cmbUnitId2.ItemsSource = _LstUnitId;
            sp6cmbUnitId2.SelectedValuePath = "Id";

            sp6cmbUnitId3.ItemsSource = _LstUnitId;
            sp6cmbUnitId3.SelectedValuePath = "Id";


            sp6cmbUnitId4.ItemsSource = _LstUnitId;
            sp6cmbUnitId4.SelectedValuePath = "Id";





            // The display text follows the user language. If _Lng is neither Arabic nor English,
            // DisplayMemberPath is left as it was.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLgsSrvTypeId.DisplayMemberPath = "NameA";
                cmbBrnchId.DisplayMemberPath = "NameA";
                sp3cmbComIdWarmth.DisplayMemberPath = "NameA";
                cmbAccIdCashAccount.DisplayMemberPath = "NameA";

                sp6cmbUnitId1.DisplayMemberPath = "NameA";
                sp6cmbUnitId2.DisplayMemberPath = "NameA";
                sp6cmbUnitId3.DisplayMemberPath = "NameA";
                sp6cmbUnitId4.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                cmbLgsSrvTypeId.DisplayMemberPath = "NameE";
                cmbBrnchId.DisplayMemberPath = "NameE";
                sp3cmbComIdWarmth.DisplayMemberPath = "NameE";
                cmbAccIdCashAccount.DisplayMemberPath = "NameE";

                sp6cmbUnitId1.DisplayMemberPath = "NameE";
                sp6cmbUnitId2.DisplayMemberPath = "NameE";
                sp6cmbUnitId3.DisplayMemberPath = "NameE";
                sp6cmbUnitId4.DisplayMemberPath = "NameE";
            }


            // The branch combo starts on the first branch. The list is already known to be
            // non-empty at this point.
            if (_lstBranch != null && _lstBranch.Count != 0)
            {
                cmbBrnchId.SelectedIndex = 0;
            }
            // The defaults are decimal literals, so they select only an item whose Id equals that
            // decimal value; a value of another numeric type would not match.
            cmbLgsSrvTypeId.SelectedValue = -1.0M;
            sp3cmbComIdWarmth.SelectedIndex = 0;
            cmbAccIdCashAccount.SelectedValue = -1.0M;

            // Each unit combo defaults to the unit whose Id is 1.
            sp6cmbUnitId1.SelectedValue = 1.0M;
            sp6cmbUnitId2.SelectedValue = 1.0M;
            sp6cmbUnitId3.SelectedValue = 1.0M;
            sp6cmbUnitId4.SelectedValue = 1.0M;




            // The converter turns a row's Com_Id_Warmth id into a display name by looking it up in
            // ComboList on the "Id" property. If _Lng is neither language, the converter stays
            // null, and the next line throws NullReferenceException.
            RowIDToNameConverter<ListOfCombo, LgsBld_TruckSpecs> FillCom_Id_Warmth = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                FillCom_Id_Warmth = new RowIDToNameConverter<ListOfCombo, LgsBld_TruckSpecs>("Com_Id_Warmth", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                FillCom_Id_Warmth = new RowIDToNameConverter<ListOfCombo, LgsBld_TruckSpecs>("Com_Id_Warmth", "Id", "NameE");
            }
            FillCom_Id_Warmth.ComboList = _LstLgsWarmth;
            // The column is located by name in dg4 and cast. The binding has no Path, so the whole
            // row object reaches the converter; it is OneWay because the column only displays the
            // name.
            dg4txtComIdWarmth = Tools.GetColFromColName(dg4, "dg4txtComIdWarmth") as DataGridTextColumn;
            dg4txtComIdWarmth.Binding = new Binding { Converter = FillCom_Id_Warmth, Mode = BindingMode.OneWay };

            // The same converter pattern repeats for the four unit columns of dg6, each reading
            // its own Unit_IdN property against the shared unit list.
            RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs> cmbUnitId1 = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbUnitId1 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id1", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbUnitId1 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id1", "Id", "NameE");
            }
            cmbUnitId1.ComboList = _LstUnitId;
            dg6cmbUnitId1 = Tools.GetColFromColName(dg6, "dg6cmbUnitId1") as DataGridTextColumn;
            dg6cmbUnitId1.Binding = new Binding { Converter = cmbUnitId1, Mode = BindingMode.OneWay };


            RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs> cmbUnitId2 = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbUnitId2 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id2", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbUnitId2 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id2", "Id", "NameE");
            }
            cmbUnitId2.ComboList = _LstUnitId;
            dg6cmbUnitId2 = Tools.GetColFromColName(dg6, "dg6cmbUnitId2") as DataGridTextColumn;
            dg6cmbUnitId2.Binding = new Binding { Converter = cmbUnitId2, Mode = BindingMode.OneWay };


            RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs> cmbUnitId3 = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbUnitId3 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id3", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbUnitId3 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id3", "Id", "NameE");
            }
            cmbUnitId3.ComboList = _LstUnitId;
            dg6cmbUnitId3 = Tools.GetColFromColName(dg6, "dg6cmbUnitId3") as DataGridTextColumn;
            dg6cmbUnitId3.Binding = new Binding { Converter = cmbUnitId3, Mode = BindingMode.OneWay };




            RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs> cmbUnitId4 = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbUnitId4 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id4", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbUnitId4 = new RowIDToNameConverter<ListOfCombo, LgsBld_ItmSpecs>("Unit_Id4", "Id", "NameE");
            }
            cmbUnitId4.ComboList = _LstUnitId;
            dg6cmbUnitId4 = Tools.GetColFromColName(dg6, "dg6cmbUnitId4") as DataGridTextColumn;
            dg6cmbUnitId4.Binding = new Binding { Converter = cmbUnitId4, Mode = BindingMode.OneWay };


            // _MybusyIndicatorCount counts the loads still pending. Only the call that brings it
            // to zero goes on to load data, so that data is loaded after all pending loads have
            // completed.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    // A non-zero _LgsBlIdFromDet means the page was opened for a specific bill,
                    // which is fetched directly. Otherwise the page moves to the last bill and
                    // sets _FirtTime to 1.
                    if (_LgsBlIdFromDet != 0)
                    {
                        svcLgsClient proxy = RenvarexWcfFactory.Create<svcLgsClient>();
                        proxy.GetLgsBillFromLgsIdCompleted += GetLgsBillFromLgsId_Completed;
                        proxy.GetLgsBillFromLgsIdAsync(_LgsBlIdFromDet);
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    else
                    {
                        // Navigation turns the indicator on and sends an asynchronous request. The
                        // indicator is then switched off here straight away, without waiting for
                        // the reply.
                        Navigation("LAST");
                        MybusyIndicator.IsBusy = false;
                        _FirtTime = 1;
                    }
                }
            }

        }
        #endregion


        /// <summary>
        /// Switches between edit mode (val true) and browse mode (val false) and stores the mode in
        /// _EnableBtnFields. Editing controls follow val, while record and navigation buttons
        /// follow !val, so the two groups are never enabled together.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            _EnableBtnFields = val;
            // Fetching from an offer is allowed only for type OFFER and only while the current
            // bill has no Lgs_Bl_Id, either null or 0. _Type is upper-cased here without Nvl, so a
            // null _Type throws at this line.
            if (_Type.ToUpper() == "OFFER" && ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m) == 0)
            {
                btnGetFormOffer.IsEnabled = val;
            }
            else
            {
                btnGetFormOffer.IsEnabled = false;
            }
            btnLgsLdUnldSearch.IsEnabled = val;
            cmbAccIdCashAccount.IsEnabled = val;
            cmbLgsSrvTypeId.IsEnabled = val;
            ckbLgsBlCurFlag.IsEnabled = val;
            dtpLgsBlDate.IsEnabled = val;
            txtLgsBlInCare.IsEnabled = val;
            txtLgsBlPrice.IsEnabled = val;
            ckbLgsBlTransFlag.IsEnabled = val;
            txtLgsBlNote.IsEnabled = val;
            btnLgsBlNoteAdd.IsEnabled = val;
            txtLgsBlAttached.IsEnabled = val;
            btnSave.IsEnabled = val;
            btnCancel.IsEnabled = val;
            txtLgsBlPhone.IsEnabled = val;


            // The grid becomes read-only in browse mode and editable in edit mode.
            dg1.IsReadOnly = !val;


            btnGet.IsEnabled = val;
            txtLgsLdUnldName.IsEnabled = val;
            sp2txtLgsCntSpsName.IsEnabled = val;
            sp2txtLgsBldCntSpsQuantity.IsEnabled = val;
            sp2btnLgsCntName.IsEnabled = val;
            sp3txtLgsBldTrckSpsQuantity.IsEnabled = val;
            sp3btnLgsTrckSps.IsEnabled = val;
            sp4txtLgsPltSpsName.IsEnabled = val;
            sp4txtLgsBldPltSpsQuantity.IsEnabled = val;
            sp4btnLgsPltName.IsEnabled = val;


            // When branch sub-numbering is active (setting 1), the bill number is never editable;
            // otherwise it follows val.
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                txtLgsBlNum.IsEnabled = false;
            else
                txtLgsBlNum.IsEnabled = val;
            // The reference date stays disabled in both modes.
            dtpLgsRefDate.IsEnabled = false;
            sv2.IsEnabled = val;
            sv3.IsEnabled = val;
            sv4.IsEnabled = val;
            sv6.IsEnabled = val;


            // For COST and BILL, the client, forwarder, consignee, load/unload and transport
            // fields are set read-only and their search buttons disabled regardless of val; only
            // the reference controls follow val. For OFFER, those fields follow val through
            // IsEnabled and the reference controls are disabled. The OFFER branch never resets
            // IsReadOnly, and any other type leaves all of these controls unchanged.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "COST" || ToolsShare.Nvl(_Type, "").ToUpper() == "BILL")
            {
                txtLgsBlSource.IsReadOnly = true;
                txtClnNumClient.IsReadOnly = true;
                txtClnNameClient.IsReadOnly = true;
                btnSearchClnNameClient.IsEnabled = false;
                btnSearchClnNameForwarder.IsEnabled = false;
                btnSearchClnNameConsignee.IsEnabled = false;

                txtLgsLdUnldNumLd.IsReadOnly = true;
                txtLgsLdUnldNameLd.IsReadOnly = true;

                txtLgsLdUnldNumUnld.IsReadOnly = true;
                txtLgsLdUnldNameUnld.IsReadOnly = true;

                txtClnNumForwarder.IsReadOnly = true;
                txtClnNameForwarder.IsReadOnly = true;

                txtClnNumConsignee.IsReadOnly = true;
                txtClnNameConsignee.IsReadOnly = true;


                txtLgsLdUnldNumLd.IsReadOnly = true;
                txtLgsLdUnldNameLd.IsReadOnly = true;
                txtLgsLdUnldNumUnld.IsReadOnly = true;
                txtLgsLdUnldNameUnld.IsReadOnly = true;

                txtLgsTrnsNum.IsReadOnly = true;
                txtLgsTrnsName.IsReadOnly = true;
                btnSearchLgsTrns.IsEnabled = false;
                btnSearchLgsLdUnldLd.IsEnabled = false;
                btnSearchLgsLdUnldUnld.IsEnabled = false;

                txtLgsRefNum.IsEnabled = val;
                btnLgsRefNumSearch.IsEnabled = val;

                btnEditRef.IsEnabled = val;
                btnAddRef.IsEnabled = val;
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "OFFER")
            {


                txtLgsBlSource.IsEnabled = val;
                txtClnNumClient.IsEnabled = val;
                txtClnNameClient.IsEnabled = val;

                txtLgsLdUnldNumLd.IsEnabled = val;
                txtLgsLdUnldNameLd.IsEnabled = val;
                txtLgsLdUnldNumUnld.IsEnabled = val;
                txtLgsLdUnldNameUnld.IsEnabled = val;



                txtClnNumForwarder.IsEnabled = val;
                txtClnNameForwarder.IsEnabled = val;

                txtClnNumConsignee.IsEnabled = val;
                txtClnNameConsignee.IsEnabled = val;


                txtLgsLdUnldNumLd.IsEnabled = val;
                txtLgsLdUnldNameLd.IsEnabled = val;
                txtLgsLdUnldNumUnld.IsEnabled = val;
                txtLgsLdUnldNameUnld.IsEnabled = val;

                txtLgsTrnsNum.IsEnabled = val;
                txtLgsTrnsName.IsEnabled = val;
                btnSearchLgsTrns.IsEnabled = val;

                btnSearchClnNameClient.IsEnabled = val;
                btnSearchClnNameForwarder.IsEnabled = val;
                btnSearchClnNameConsignee.IsEnabled = val;
                btnSearchLgsLdUnldLd.IsEnabled = val;
                btnSearchLgsLdUnldUnld.IsEnabled = val;


                txtLgsRefNum.IsEnabled = false;
                btnLgsRefNumSearch.IsEnabled = false;
                btnEditRef.IsEnabled = false;
                btnAddRef.IsEnabled = false;
            }

            // Record actions, navigation, printing and the branch combo are the inverse of val, so
            // a user cannot change records or branch while editing.
            btnNew.IsEnabled = !val;
            cmbBrnchId.IsEnabled = !val;
            btnDelete.IsEnabled = !val;
            btnEdit.IsEnabled = !val;
            btnPrint.IsEnabled = !val;
            btnSearch.IsEnabled = !val;
            btnFirst.IsEnabled = !val;
            btnPrevious.IsEnabled = !val;
            btnNext.IsEnabled = !val;
            btnLast.IsEnabled = !val;

            btnInvFooterNote.IsEnabled = !val;
            btnLetterhead.IsEnabled = !val;

        }


        /// <summary>
        /// Shows the busy indicator and requests a neighbouring bill, passing the bill type, the
        /// current bill number text, the direction and _BillTransFlag. Only FIRST, PREVIOUS, NEXT
        /// or LAST, in any case, send a request; any other value leaves the indicator on with no
        /// request made. The branch argument is the selected branch when Active_Branch_Sub_Num is
        /// 1, and -1 otherwise.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (vNavigation.ToUpper() == "FIRST" || vNavigation.ToUpper() == "PREVIOUS" ||
                vNavigation.ToUpper() == "NEXT" || vNavigation.ToUpper() == "LAST")
            {
                svcLgsClient proxy = RenvarexWcfFactory.Create<svcLgsClient>();
                proxy.NavigationLgsBillCompleted += NavigationLgsBill_Completed;
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                    proxy.NavigationLgsBillAsync(ToolsShare.Nvl(_Type, ""), ToolsShare.Nvl(txtLgsBlNum.Text, ""),
                        vNavigation, ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m), _BillTransFlag);
                else
                    proxy.NavigationLgsBillAsync(ToolsShare.Nvl(_Type, ""), ToolsShare.Nvl(txtLgsBlNum.Text, ""),
                        vNavigation, -1m, _BillTransFlag);
            }
        }
    }
}
