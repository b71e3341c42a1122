/*
 * Once the service returns the lookup lists, this code fills the page's unit and warmth combo
 * boxes and the matching grid columns, then decides which reference data to load next. It also
 * switches the page between view mode and edit mode. FillComboes_Completed receives one list of
 * ListOfCombo items tagged by EntityName and splits it in two. It binds combos and converters with
 * Arabic or English names, then lowers the shared _MybusyIndicatorCount. After that it loads a
 * given reference, starts a new record, or asks for the max reference. GetPerm_Completed,
 * btnNew_Click and btnEdit_Click all work through EnableBtnFields, which shares _NewFlag with the
 * new-record path.
 */
using RENVAREX.Entities;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region DataGrid and Combox Population


        /// <summary>
        /// Tools.IsErrorEntity is checked on the first item only; the string "CONTINUE" means the
        /// result is usable, and any other string is the message shown to the user.
        /// </summary>
        private void FillComboes_Completed(object sender, LgsLgsService.FillComboesCompletedEventArgs e)
        {
            try
            {
                if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    // On this error path the indicator is hidden at once and the counter is
                    // lowered, whereas the success path hides it only when the counter reaches
                    // zero.
                    _MybusyIndicatorCount--;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch (Exception ex)
            {
                // If the error check throws, the busy count still drops, the error is shown and
                // the handler stops.
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // The service sends both lookups in one collection, so each item's EntityName decides
            // which list it joins; a name other than "lstLgsWarmth" or "lstUnits" leaves it in
            // neither list.
            ObservableCollection<ListOfCombo> vValues = e.Result;

            _LstLgsWarmth = vValues.Where(p => p.EntityName == "lstLgsWarmth").ToList();
            _LstUnitId = vValues.Where(p => p.EntityName == "lstUnits").ToList();

            // The unit list is checked before the warmth list, so if both are empty only one
            // message appears. Either way the handler returns before any combo is bound or the
            // next load starts.
            if (_LstUnitId.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstLgsWarmth.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            #region _LstUnitId
            // All six unit combos share the same list instance. With SelectedValuePath "Id",
            // SelectedValue reads and sets the item's Id rather than the item itself.
            sp1cmbUnitIdWeight.ItemsSource = _LstUnitId;
            sp1cmbUnitIdWeight.SelectedValuePath = "Id";

            sp1cmbUnitIdQuantity.ItemsSource = _LstUnitId;
            sp1cmbUnitIdQuantity.SelectedValuePath = "Id";

            sp6cmbUnitId1.ItemsSource = _LstUnitId;
            sp6cmbUnitId1.SelectedValuePath = "Id";

            sp6cmbUnitId2.ItemsSource = _LstUnitId;
            sp6cmbUnitId2.SelectedValuePath = "Id";

            sp6cmbUnitId3.ItemsSource = _LstUnitId;
            sp6cmbUnitId3.SelectedValuePath = "Id";

            sp6cmbUnitId4.ItemsSource = _LstUnitId;
            sp6cmbUnitId4.SelectedValuePath = "Id";

            #endregion

            #region LstLgsWarmth
            sp4cmbComIdWarmth.ItemsSource = _LstLgsWarmth;
            sp4cmbComIdWarmth.SelectedValuePath = "Id";

            #endregion

            // Display text follows the page language. If _Lng is neither Arabic nor English,
            // DisplayMemberPath is not set here.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbUnitIdWeight.DisplayMemberPath = "NameA";
                sp4cmbComIdWarmth.DisplayMemberPath = "NameA";

                sp1cmbUnitIdQuantity.DisplayMemberPath = "NameA";
                sp6cmbUnitId1.DisplayMemberPath = "NameA";
                sp6cmbUnitId2.DisplayMemberPath = "NameA";
                sp6cmbUnitId3.DisplayMemberPath = "NameA";
                sp6cmbUnitId4.DisplayMemberPath = "NameA";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbUnitIdWeight.DisplayMemberPath = "NameE";
                sp4cmbComIdWarmth.DisplayMemberPath = "NameE";

                sp1cmbUnitIdQuantity.DisplayMemberPath = "NameE";
                sp6cmbUnitId1.DisplayMemberPath = "NameE";
                sp6cmbUnitId2.DisplayMemberPath = "NameE";
                sp6cmbUnitId3.DisplayMemberPath = "NameE";
                sp6cmbUnitId4.DisplayMemberPath = "NameE";
            }

            // The weight and quantity combos start on the first unit in the list.
            sp1cmbUnitIdWeight.SelectedIndex = 0;
            sp1cmbUnitIdQuantity.SelectedIndex = 0;

            // The four dg6-related combos instead select by value, using the unit whose Id equals
            // the decimal 1.
            sp6cmbUnitId1.SelectedValue = 1m;
            sp6cmbUnitId2.SelectedValue = 1m; 
            sp6cmbUnitId3.SelectedValue = 1m;
            sp6cmbUnitId4.SelectedValue = 1m;

            sp4cmbComIdWarmth.SelectedIndex = 0;
            // The counter is shared with other load handlers, and the lock serializes the
            // decrement-and-test. For example, with two loads pending the count goes from 2 to 1
            // here, and the indicator stays busy until the other handler brings it to 0.
            lock (this) 
            {
                _MybusyIndicatorCount--;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

            // Each converter is built from three names: the row property holding the id, the list
            // item's key property and its display property. Its ComboList is the lookup it
            // searches to turn a row's id into a name.
            RowIDToNameConverter<ListOfCombo, LgsRefd_TruckSpecs> svrCmbConverter_DG4 = null;
            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG4 = new RowIDToNameConverter<ListOfCombo, LgsRefd_TruckSpecs>("Com_Id_Warmth", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG4 = new RowIDToNameConverter<ListOfCombo, LgsRefd_TruckSpecs>("Com_Id_Warmth", "Id", "NameE");
            }

            svrCmbConverter_DG4.ComboList = _LstLgsWarmth;
            // The column is found by its name and cast to DataGridTextColumn. Its new Binding has
            // no Path, so the converter receives the whole row object. OneWay makes the column
            // display-only.
            dg4txtComIdWarmth = Tools.GetColFromColName(dg4, "dg4txtComIdWarmth") as DataGridTextColumn;
            dg4txtComIdWarmth.Binding = new Binding { Converter = svrCmbConverter_DG4, Mode = BindingMode.OneWay };
            #endregion

            // This variable is reused for both dg1 columns. The second column gets a fresh
            // converter instance, so reassigning the variable leaves the first column's binding
            // untouched.
            RowIDToNameConverter<ListOfCombo, LgsRefdCommon> svrCmbConverter_DG1 = null;
            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG1 = new RowIDToNameConverter<ListOfCombo, LgsRefdCommon>("Unit_Id_Quantity", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG1 = new RowIDToNameConverter<ListOfCombo, LgsRefdCommon>("Unit_Id_Quantity", "Id", "NameE");
            }

            svrCmbConverter_DG1.ComboList = _LstUnitId;
            dg1txtUnitIdQuantity = Tools.GetColFromColName(dg1, "dg1txtUnitIdQuantity") as DataGridTextColumn;
            dg1txtUnitIdQuantity.Binding = new Binding { Converter = svrCmbConverter_DG1, Mode = BindingMode.OneWay };
            #endregion

            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG1 = new RowIDToNameConverter<ListOfCombo, LgsRefdCommon>("Unit_Id_Weight", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG1 = new RowIDToNameConverter<ListOfCombo, LgsRefdCommon>("Unit_Id_Weight", "Id", "NameE");
            }

            svrCmbConverter_DG1.ComboList = _LstUnitId;
            dg1txtUnitIdWeight = Tools.GetColFromColName(dg1, "dg1txtUnitIdWeight") as DataGridTextColumn;
            dg1txtUnitIdWeight.Binding = new Binding { Converter = svrCmbConverter_DG1, Mode = BindingMode.OneWay };
            #endregion

            // The dg6 grid has four unit columns, Unit_Id1 to Unit_Id4. Each gets its own
            // converter over the same unit list.
            RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs> svrCmbConverter_DG6 = null;
            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id1", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id1", "Id", "NameE");
            }

            svrCmbConverter_DG6.ComboList = _LstUnitId;
            dg6cmbUnitId1 = Tools.GetColFromColName(dg6, "dg6cmbUnitId1") as DataGridTextColumn;
            dg6cmbUnitId1.Binding = new Binding { Converter = svrCmbConverter_DG6, Mode = BindingMode.OneWay };
            #endregion

            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id2", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id2", "Id", "NameE");
            }

            svrCmbConverter_DG6.ComboList = _LstUnitId;
            dg6cmbUnitId2 = Tools.GetColFromColName(dg6, "dg6cmbUnitId2") as DataGridTextColumn;
            dg6cmbUnitId2.Binding = new Binding { Converter = svrCmbConverter_DG6, Mode = BindingMode.OneWay };
            #endregion

            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id3", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id3", "Id", "NameE");
            }

            svrCmbConverter_DG6.ComboList = _LstUnitId;
            dg6cmbUnitId3 = Tools.GetColFromColName(dg6, "dg6cmbUnitId3") as DataGridTextColumn;
            dg6cmbUnitId3.Binding = new Binding { Converter = svrCmbConverter_DG6, Mode = BindingMode.OneWay };
            #endregion

            #region Converter Binding
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id4", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                svrCmbConverter_DG6 = new RowIDToNameConverter<ListOfCombo, LgsRefd_ItmSpecs>("Unit_Id4", "Id", "NameE");
            }

            svrCmbConverter_DG6.ComboList = _LstUnitId;
            dg6cmbUnitId4 = Tools.GetColFromColName(dg6, "dg6cmbUnitId4") as DataGridTextColumn;
            dg6cmbUnitId4.Binding = new Binding { Converter = svrCmbConverter_DG6, Mode = BindingMode.OneWay };
            #endregion

            // The next load starts only after the combos and converters exist, because the loaded
            // rows are displayed through them.
            LgsLgsService.svcLgsClient vSvClient = Utilities.HitWcfFactory.Create<LgsLgsService.svcLgsClient>();

            // Nvl turns a null _Type into an empty string, and ToUpper makes "bill" match as well.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL")
            {
                // For BILL, a positive reference id loads that reference; a null or zero id starts
                // a new record instead. Any other type requests the max reference.
                if (ToolsShare.Nvl(_LgsRefId, 0m) > 0)
                {
                    vSvClient.GetLgsReferencesCompleted += GetLgsReferences_Completed;
                    vSvClient.GetLgsReferencesAsync(_LgsRefId);
                }
                else
                {
                    // btnNew_Click is called directly with null arguments, which it does not read.
                    this.btnNew_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    txtLgsRefNum.Focus();
                }
            }
            else
            {
                vSvClient.GetLgsReferencesMaxCompleted += GetLgsReferencesMax_Completed;
                vSvClient.GetLgsReferencesMaxAsync();
            }
        }

        #endregion

        #region Save , New , Edit 

        /// <summary>
        /// The event arguments are not read. Language and screen settings are applied first, and
        /// the layout is then made visible by restoring opacity to 1. The page ends in view mode.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

            EnableBtnFields(false);
        }

       /// <summary>
       /// Passing true enters edit mode: input fields, search buttons, the sv containers, Save and
       /// Cancel become enabled, while New, Edit, Delete, Search, Print and btnAddExp are disabled.
       /// Passing false does the reverse. The flag is stored in _EnableBtnFields.
       /// </summary>
       void EnableBtnFields(Boolean vVal)
        {
            this._EnableBtnFields = vVal;
            ckbSearchAll.IsEnabled = vVal;
            ckbLgsRefWagesPaidFlag.IsEnabled = vVal;
            txtLgsRefPhone.IsEnabled = vVal;

            txtLgsRefNum.IsEnabled = vVal;
            dtpLgsRefDate.IsEnabled = vVal;

            txtClnNumClient.IsEnabled = vVal;
            btnGetFormRef.IsEnabled = vVal;

            txtClnNumConsignee.IsEnabled = vVal;
            txtClnNumForwarder.IsEnabled = vVal;

            txtClnNameClient.IsEnabled = vVal;
            txtClnNameConsignee.IsEnabled = vVal;
            txtClnNameForwarder.IsEnabled = vVal;

            btnSearchClnNameClient.IsEnabled = vVal;

            txtLgsDecClsNum.IsEnabled = vVal;
            txtLgsDecClsName.IsEnabled = vVal;
            btnSearcLgsDecCls.IsEnabled = vVal;

            txtLgsTrnsNum.IsEnabled = vVal;
            txtLgsTrnsName.IsEnabled = vVal;
            btnSearchLgsTrns.IsEnabled = vVal;

            txtLgsLdUnldNumLd.IsEnabled = vVal;
            txtLgsLdUnldNameLd.IsEnabled = vVal;
            btnSearchLgsLdUnldLd.IsEnabled = vVal;

            txtLgsLdUnldNumUnld.IsEnabled = vVal;
            txtLgsLdUnldNameUnld.IsEnabled = vVal;
            btnSearchLgsLdUnldUnld.IsEnabled = vVal;

            txtLgsRefLdTime.IsEnabled = vVal;
            txtLgsRefUnldTime.IsEnabled = vVal;

            txtLgsRefCars.IsEnabled = vVal;
            txtLgsRefMissing.IsEnabled = vVal;
            txtLgsRefSignNum.IsEnabled = vVal;
            txtLgsRefAgreement.IsEnabled = vVal;

            txtClnNumConsider.IsEnabled = vVal;
            txtClnNameConsider.IsEnabled = vVal;
            btnSearchClnNameConsider.IsEnabled = vVal;

            txtLgsRefSource.IsEnabled = vVal;
            txtLgsRefNote.IsEnabled = vVal;

            txtLgsPacNum.IsEnabled = vVal;
            txtLgsPacName.IsEnabled = vVal;
            btnSearcLgsPac.IsEnabled = vVal;

            btnSearchClnNameConsignee.IsEnabled = vVal;
            btnSearchClnNameForwarder.IsEnabled = vVal;

            // Disabling these containers disables everything inside them as a group.
            sv1.IsEnabled = vVal;
            sv2.IsEnabled = vVal;
            sv6.IsEnabled = vVal;

            btnLgsRefNoteAdd.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnGetFormOffer.IsEnabled = vVal;

            this.sp3txtLgsCntSpsName.IsEnabled = vVal;
            this.sp3txtLgsRefdCntSpsQuantity.IsEnabled = vVal;
            this.sp4txtLgsRefdTrckSpsQuantity.IsEnabled = vVal;
            this.sp5txtLgsPltSpsName.IsEnabled = vVal;
            this.sp5txtLgsRefdPltSpsQuantity.IsEnabled = vVal;

            this.sp3btnLgsCntName.IsEnabled = vVal;
            this.sp4btnLgsTrckSps.IsEnabled = vVal;
            this.sp5btnLgsPltName.IsEnabled = vVal;


            btnAddExp.IsEnabled = !vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnPrint.IsEnabled = !vVal;
            // Leaving edit mode always clears _NewFlag, so any caller that enters new-record mode
            // must set the flag after calling this method.
            if (!vVal) { _NewFlag = 0; }
        }

        /// <summary>
        /// Edit mode is entered first, and then _NewFlag is set to 1 to mark the record as new. The
        /// current id is kept in _LgsRefIdOld before ClearFields runs. The date defaults to today,
        /// and the indicator stays busy until the max number arrives.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            _NewFlag = 1;
            _LgsRefIdOld = ToolsShare.Nvl(_LgsRefId, 0m);
            ClearFields();
            dtpLgsRefDate.SelectedDate = DateTime.Today.Date;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            LgsLgsService.svcLgsClient vSvClient = Utilities.HitWcfFactory.Create<LgsLgsService.svcLgsClient>();
            vSvClient.GetMaxLgsRefCompleted += GetMaxLgsRef_Completed;
            vSvClient.GetMaxLgsRefAsync();
        }

        /// <summary>
        /// Result is a string here, since it is compared with "" below. If reading Result throws,
        /// the catch hides the indicator and shows e.Error's message when there is one. If e.Error
        /// is null, execution continues to the numbering step.
        /// </summary>
        void GetMaxLgsRef_Completed(object sender, LgsLgsService.GetMaxLgsRefCompletedEventArgs e)
        {
            try
            {
                if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // The suggested number is the current max plus one; Nvl with a 0 default yields a
            // number, so a max of 41 becomes 42. An empty result means no references exist yet, so
            // numbering starts at 1.
            if (e.Result != "")
            {
                txtLgsRefNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtLgsRefNum.Text = "1";
            }

            // Focusing the field and selecting its text lets the user accept the suggested number
            // or type over it.
            MybusyIndicator.IsBusy = false;
            txtLgsRefNum.Focus();
            txtLgsRefNum.SelectAll();
        }

        /// <summary>
        /// A null or zero _LgsRefId means no record is loaded. In that case only an alert is shown
        /// and the page stays in view mode.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LgsRefId, 0m) == 0)
            {
                MessageBoxPopUp vMessage = new MessageBoxPopUp();
                vMessage.Show( "Alert" , HITMessages.ThereIsNoRecordsToEdit, Buttons.Ok);
                return;
            }

            // The id is saved before edit mode is entered. _NewFlag is not touched here, so it
            // keeps the 0 that view mode gave it and marks the record as existing.
            _LgsRefIdOld = ToolsShare.Nvl(_LgsRefId, 0m);
            EnableBtnFields(true);
            txtLgsRefNum.Focus();
            txtLgsRefNum.SelectAll();
        }

        #endregion
    }
}
