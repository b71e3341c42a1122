/*
 * Loads one logistics bill into the page and resets the page's fields. When the navigation call
 * completes, a bill id is chosen and GetLgsBillFromLgsIdAsync is started. Its completion handler
 * stores the result in _LgsBillAccountsOne, or resets that entity when nothing comes back. It then
 * works out the load/unload index of each detail row and calls FillData, which copies the entity
 * onto the controls and binds the six grids to its collections. ClearFields and the ClearSp2 to
 * ClearSp4 helpers blank the controls and the form-level ids. The completion handler is the only
 * place here that hides the busy indicator after a successful load.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        #region OxyLgsService

        #region NavigationLgsBill
        /// <summary>
        /// Handles the result of the navigation call and starts loading the matching bill. The busy
        /// indicator is shown only after the async load has started, and
        /// GetLgsBillFromLgsId_Completed hides it again.
        /// </summary>
        private void NavigationLgsBill_Completed(object sender, LgsLgsService.NavigationLgsBillCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the result is usable. Any other string is
                // an error text, which is shown before the handler stops. If the check throws, the
                // busy indicator is hidden; a failed call shows its error and stops the handler,
                // otherwise processing continues.
                var strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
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

            // A new client is created for each navigation, and the completion handler is attached
            // before the call starts.
            var svc = HitWcfFactory.Create<LgsLgsService.svcLgsClient>();

            svc.GetLgsBillFromLgsIdCompleted += new EventHandler<LgsLgsService.GetLgsBillFromLgsIdCompletedEventArgs>(GetLgsBillFromLgsId_Completed);

            // Picks the id to load. A nonzero navigation result wins, then the id of the bill
            // already on the form, then -1. For example, a result of 0 with a current Lgs_Bl_Id of
            // 57 loads bill 57; if both are 0, the request is sent with -1.
            if (e.Result != 0)
            {

                svc.GetLgsBillFromLgsIdAsync(ToolsShare.Nvl(e.Result, 0M));

            }
            else if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0M) > 0)
            {
                svc.GetLgsBillFromLgsIdAsync(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0M));

            }
            else
            {
                svc.GetLgsBillFromLgsIdAsync(-1);
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

        }
        #endregion

        #region GetLgsBillFromLgsId
        /// <summary>
        /// Completion handler for the bill load. Depending on the result, it takes the first
        /// returned bill, resets the current one, or copies a bill into the form's identity, then
        /// fills the controls.
        /// </summary>
        private void GetLgsBillFromLgsId_Completed(object sender, LgsLgsService.GetLgsBillFromLgsIdCompletedEventArgs e)
        {
            try
            {
                // The error check looks only at the first returned bill. A null result makes
                // FirstOrDefault throw, so that case ends in the catch. If there is no call error,
                // execution then continues to the null branch below.
                var strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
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

            // With no result at all, the entity is created or cleared, and all six child
            // collections are replaced with empty ones. This has to happen before ClearFields,
            // because ClearFields rebinds the grids to these collections.
            if (e.Result == null)
            {
                // This message is set while the indicator is still busy. IsBusy is set to false at
                // the end of this method.
                MybusyIndicator.BusyContent = HITMessages.NoRecords;


                if (_LgsBillAccountsOne == null)
                {
                    _obsDeletedEntitiesInfo.Clear();
                    _LgsBillAccountsOne = new LgsBillAccounts();

                }
                else
                {
                    Tools.ClearFields(_LgsBillAccountsOne);
                }

                _obsDeletedEntitiesInfo.Clear();
                _LgsBillAccountsOne.ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>();
                _LgsBillAccountsOne.ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLdUnld>();
                _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBld_ContainerSpecs>();
                _LgsBillAccountsOne.ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBld_TruckSpecs>();
                _LgsBillAccountsOne.ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBld_PalletSpecs>();
                _LgsBillAccountsOne.ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBld_ItmSpecs>();
                ClearFields();

            }
            else if (e.Result.Count() > 0)
            {
                _obsDeletedEntitiesInfo.Clear();
                // UserState is compared without regard to case, because both sides are
                // upper-cased. A null UserState becomes an empty string and takes the normal path.
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "offer_offer".ToUpper())
                {
                    //حالت کپی  فاکتور باربری
                    var strLgsBlNum = ToolsShare.Nvl(txtLgsBlNum.Text, "");
                    // The date in the picker is converted back to the stored character form, which
                    // is the reverse of the Char_To_Date call used when filling the picker.
                    var strLgsBlDate = ToolsShare.Date_To_Char(dtpLgsBlDate.Text);
                    var lngLgsBlId = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0M);
                    _LgsBillAccountsOne = e.Result[0];
                    _LgsBillAccountsOne.Lgs_Ref_Num = "";
                    _LgsBillAccountsOne.Lgs_Ref_Id = 0;
                    _LgsBillAccountsOne.Lgs_Bl_Id = lngLgsBlId;
                    _LgsBillAccountsOne.Lgs_Bl_Date = strLgsBlDate;
                    _LgsBillAccountsOne.Lgs_Bl_Num = strLgsBlNum;
                }
                else
                {
                    _LgsBillAccountsOne = e.Result[0];
                }

            }
            else
            {
                _obsDeletedEntitiesInfo.Clear();
                if (_LgsBillAccountsOne == null)
                {
                    _LgsBillAccountsOne = new LgsBillAccounts();
                }
                else
                {
                    Tools.ClearFields(_LgsBillAccountsOne);
                    _LgsBillAccountsOne.ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>();
                    _LgsBillAccountsOne.ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLdUnld>();
                    _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBld_ContainerSpecs>();
                    _LgsBillAccountsOne.ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBld_TruckSpecs>();
                    _LgsBillAccountsOne.ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBld_PalletSpecs>();
                    _LgsBillAccountsOne.ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBld_ItmSpecs>();

                }

            }

            // In copy mode, the id of every child row in all six collections is set to 0, so the
            // copied rows keep no ids from the source bill. Both paths convert each detail row's
            // credit voucher date with Char_To_Date.
            if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "offer_offer".ToUpper())
            {
                foreach (LgsBillDAccounts objDet in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                {
                    objDet.Lgs_Bld_Id = 0;
                    objDet.Lgs_Bld_Vchr_Date_Ex_Credit = Tools.Char_To_Date(ToolsShare.Nvl(objDet.Lgs_Bld_Vchr_Date_Ex_Credit, ""));
                }
                foreach (LgsBillsLdUnld objDet in _LgsBillAccountsOne.ObsLgsBillsLdUnld)
                {
                    objDet.Lgs_Bl_Ld_Unld_Id = 0;
                }
                foreach (LgsBld_ContainerSpecs objDet in _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs)
                {
                    objDet.Lgs_Bld_Cnt_Sps_Id = 0;
                }
                foreach (LgsBld_TruckSpecs objDet in _LgsBillAccountsOne.ObsLgsBld_TruckSpecs)
                {
                    objDet.Lgs_Bld_Trck_Sps_Id = 0;
                }
                foreach (LgsBld_PalletSpecs objDet in _LgsBillAccountsOne.ObsLgsBld_PalletSpecs)
                {
                    objDet.Lgs_Bld_Plt_Sps_Id = 0;
                }
                foreach (LgsBld_ItmSpecs objDet in _LgsBillAccountsOne.ObsLgsBld_ItmSpecs)
                {
                    objDet.Lgs_Bld_Itm_Sps_Id = 0;
                }
            }
            else
            {
                foreach (LgsBillDAccounts objDet in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                {
                    objDet.Lgs_Bld_Vchr_Date_Ex_Credit = Tools.Char_To_Date(ToolsShare.Nvl(objDet.Lgs_Bld_Vchr_Date_Ex_Credit, ""));

                }
            }

            //شماره بار برای لودر و آنلودر
            var intLdUnldIndex = 0;
            foreach (var LgsBillsLdUnld in _LgsBillAccountsOne.ObsLgsBillsLdUnld)
            {
                foreach (var BillD in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                {
                    if (LgsBillsLdUnld.Lgs_Ld_Unld_Id == BillD.Lgs_Ld_Unld_Id)
                    {
                        BillD.Lgs_Ld_Unld_Index = intLdUnldIndex;
                    }

                }
                intLdUnldIndex++;
            }

            // FillData runs after all entity changes above, so the controls and grids show the
            // final state.
            FillData();
            MybusyIndicator.IsBusy = false;

        }
        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Copies _LgsBillAccountsOne onto the page controls and form-level fields. Null values
        /// become empty strings or zero through Nvl. It then binds the grids and recalculates the
        /// sums, so it needs the entity and its collections to be set first.
        /// </summary>
        private void FillData()
        {


            // Marks the page as loaded and keeps the loaded bill id in _LgsBlIdOld.
            _IsLoaded = 1;
            _LgsBlIdOld = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0M);
            // The branch combo is set from the bill only when _LgsBlIdFromDet is nonzero;
            // otherwise the current branch selection is kept.
            if (_LgsBlIdFromDet != 0)
            {
                cmbBrnchId.SelectedValue = ToolsShare.Nvl(_LgsBillAccountsOne.Brnch_Id, 0M);
            }


          

            ckbLgsBlCurFlag.IsChecked = ToolsShare.NvlIntToBool(_LgsBillAccountsOne.Lgs_Bl_Cur_Flag, false);
           
          
            cmbAccIdCashAccount.SelectedValue = ToolsShare.Nvl(_LgsBillAccountsOne.Acc_Guide_Id_Cash_Acc, 0M);
            txtLgsBlNum.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Num, "");
            _LgsBlSubNum = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Sub_Num, 0);
            // Dates are stored as character strings and converted with Char_To_Date for the date
            // pickers.
            dtpLgsBlDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Date, ""));
            txtLgsRefNum.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Num, "");
            dtpLgsRefDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Date, ""));
            _ClnIdClient = ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Id_Client, 0M);
            _ClnIdCon = ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Id_Consignee, 0M);
            _ClnIdFor = ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Id_Forwarder, 0M);
            txtClnNumClient.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Num_Client, "");
            // Each display name uses the Arabic field when _Lng is Arabic, and the English field
            // for any other language.
            txtClnNameClient.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Name_A_Client, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Name_E_Client, "");
            txtLgsRefNum.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Num, "");
            _LgsLdUnldIdLd = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Id_Ld, 0M);
            _LgsLdUnldIdUnld = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Id_Unld, 0M);
            txtLgsBlInCare.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_In_Care, "");
            txtLgsLdUnldNumLd.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Num_Ld, "");
            txtLgsLdUnldNameLd.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_A_Ld, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_E_Ld, "");



            txtLgsLdUnldNumUnld.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Num_Unld, "");
            txtLgsLdUnldNameUnld.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_A_Unld, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_E_Unld, "");

            txtClnNumForwarder.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Num_Forwarder, "");

            txtClnNumConsignee.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Num_Consignee, "");
            txtLgsLdUnldNumLd.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Num_Ld, "");
            txtLgsLdUnldNumUnld.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Num_Unld, "");
            txtLgsLdUnldNameLd.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_A_Ld, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_E_Ld, "");
            txtLgsLdUnldNameUnld.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_A_Unld, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ld_Unld_Name_E_Unld, "");

            txtClnNameForwarder.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Name_A_Forwarder, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Name_E_Forwarder, "");
            txtClnNameConsignee.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Name_A_Consignee, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Cln_Name_E_Consignee, "");

            // Amounts are formatted with CommonValues.DigitFormat. A null amount is shown as 0 in
            // that format.
            txtLgsBlPrice.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Price, 0.0).ToString(CommonValues.DigitFormat);
            _LgsTrnsId = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Trns_Id, 0M);
            txtLgsTrnsNum.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Trns_Num, "");
            txtLgsTrnsName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Trns_Name_A, "") : ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Trns_Name_E, "");
            txtLgsBlPhone.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Phone, "");
            txtLgsBlSource.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Source, "");
            // The transfer check box is ticked only when the stored flag equals 1.
            if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Trans_Flag, 0) == 1)
            {
                ckbLgsBlTransFlag.IsChecked = true;
            }
            else
            {
                ckbLgsBlTransFlag.IsChecked = false;
            }
            // When the Activate_Transfer_Flag_Bill setting is 0, the check box is ticked whatever
            // the bill holds. ClearFields applies the same rule.
            if (HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"]==0)
            {
                ckbLgsBlTransFlag.IsChecked = true;
            }
            txtLgsBlNote.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Note, "");
            txtLgsBlAttached.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Attached, "");
            txtLgsBlTotal.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Total, 0.0).ToString(CommonValues.DigitFormat);
            txtLgsBlDiscount.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Discount, 0.0).ToString(CommonValues.DigitFormat);
            txtLgsBlNet.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Net, 0.0).ToString(CommonValues.DigitFormat);
            txtLgsBlExNet.Text = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Ex_Net, 0.0).ToString(CommonValues.DigitFormat);
            // The grids are bound directly to the entity's collections, so edits in a grid change
            // the entity itself. CalculateSum runs after binding, so it sees the loaded rows.
            dg1.ItemsSource = _LgsBillAccountsOne.ObsLgsBillDAccounts;
            dg2.ItemsSource = _LgsBillAccountsOne.ObsLgsBillsLdUnld;
            dg3.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs;
            dg4.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_TruckSpecs;
            dg5.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_PalletSpecs;
            dg6.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ItmSpecs;
            CalculateSum();
            

       
           
        }

        /// <summary>
        /// Resets the form-level ids and every header control to empty or a formatted zero, and
        /// clears the list of deleted entities. It also rebinds the grids and clears the three spec
        /// entry panels. Callers must replace the entity's collections first, because the grids are
        /// bound to whatever collections the entity holds at this point.
        /// </summary>
        private void ClearFields()
        {
            _LgsTrnsId = 0;
            _LgsLdUnldIdLd = 0;
            _LgsLdUnldIdUnld = 0;
            txtLgsTrnsNum.Text = "";
            txtLgsTrnsName.Text = "";
            ckbLgsBlCurFlag.IsChecked = false;
            txtLgsBlNum.Text = "";
            dtpLgsBlDate.Text = "";
            txtLgsRefNum.Text = "";
            dtpLgsRefDate.Text = "";
            _ClnIdClient = 0;
            _ClnIdCon = 0;
            _ClnIdFor = 0;
            txtClnNumClient.Text = "";
            txtClnNameClient.Text = "";
            txtLgsRefNum.Text = "";
            txtLgsBlInCare.Text = "";
            txtLgsLdUnldNumLd.Text = "";
            txtLgsLdUnldNameLd.Text = "";
            txtLgsLdUnldNumUnld.Text = "";
            txtLgsLdUnldNameUnld.Text = "";
            // Money fields are reset to zero formatted with DigitFormat rather than to empty text,
            // which keeps them in the same format FillData uses. txtLgsBlProfitNet is reset here,
            // although FillData does not set it.
            txtLgsBlPrice.Text = 0.ToString(CommonValues.DigitFormat);
            txtLgsBlPhone.Text = "";
            txtLgsBlSource.Text = "";
            txtClnNumForwarder.Text = "";
            txtClnNameForwarder.Text = "";
            txtClnNumConsignee.Text = "";
            txtClnNameConsignee.Text = "";
            txtLgsLdUnldNumLd.Text = "";
            txtLgsLdUnldNameLd.Text = "";
            txtLgsLdUnldNumUnld.Text = "";
            txtLgsLdUnldNameUnld.Text = "";
            ckbLgsBlTransFlag.IsChecked = false;
            // The transfer check box follows the same setting rule as in FillData, so a cleared
            // form also shows it ticked when the setting is 0.
            if (HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 0)
            {
                ckbLgsBlTransFlag.IsChecked = true;
            }
            txtLgsBlNote.Text = "";
            txtLgsBlAttached.Text = "";
            txtLgsBlTotal.Text = 0.ToString(CommonValues.DigitFormat);
            txtLgsBlDiscount.Text = 0.ToString(CommonValues.DigitFormat);
            txtLgsBlNet.Text = 0.ToString(CommonValues.DigitFormat);
            txtLgsBlExNet.Text = 0.ToString(CommonValues.DigitFormat);
            txtLgsBlProfitNet.Text = 0.ToString(CommonValues.DigitFormat);
            _obsDeletedEntitiesInfo.Clear();
            dg1.ItemsSource = _LgsBillAccountsOne.ObsLgsBillDAccounts;
            dg2.ItemsSource = _LgsBillAccountsOne.ObsLgsBillsLdUnld;
            dg3.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs;
            dg4.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_TruckSpecs;
            dg5.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_PalletSpecs;
            dg6.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ItmSpecs;
            // The single load/unload entry field and its id are cleared apart from the separate
            // loader and unloader fields above.
            txtLgsLdUnldName.Text = "";
            _LgsLdUnldId = 0;
            ClearSp2();
            ClearSp3();
            ClearSp4();
        }


        #endregion


        #region spec2

        /// <summary>
        /// Clears the container spec entry panel: its selected id, its name, and its quantity,
        /// which is reset to a formatted zero.
        /// </summary>
        private void ClearSp2()
        {
            _sp2LgsBldCntSpsId = 0;
            sp2txtLgsCntSpsName.Text = "";
            sp2txtLgsBldCntSpsQuantity.Text = 0.ToString(CommonValues.DigitFormat);
        }
        #endregion

        #region spec3
        /// <summary>
        /// Clears the truck spec entry panel. The dimension, weight and quantity fields become
        /// empty, and the warmth combo returns to its first entry.
        /// </summary>
        private void ClearSp3()
        {
            _sp3LgsBldTrckSpsId = 0;
            sp3txtLgsTrckSpsLength.Text = "";
            sp3txtLgsTrckSpsWidth.Text = "";
            sp3txtLgsTrckSpsHeight.Text = "";
            sp3txtLgsTrckSpsLoadingWeight.Text = "";
            sp3cmbComIdWarmth.SelectedIndex = 0;
            sp3txtLgsBldTrckSpsQuantity.Text = "";
        }
        #endregion

        #region spec4
        /// <summary>
        /// Clears the pallet spec entry panel. Unlike the container panel, the quantity here is set
        /// to empty text rather than a formatted zero.
        /// </summary>
        private void ClearSp4()
        {
            _sp4LgsBldPltSpsId = 0;
            sp4txtLgsPltSpsName.Text = "";
            sp4txtLgsBldPltSpsQuantity.Text = "";
        }
        #endregion





    }
}
