/*
 * Turns the page's edited bill (_LgsBillAccountsOne plus several page fields and text boxes) into
 * service entities, sends them in one asynchronous SaveLgsBill call, and handles the reply. A
 * normal reply reloads the saved bill by the ID the service returns. A DUPLICATE_KEY reply with a
 * numeric bill number fetches the next number, either per branch or global depending on a special
 * setting, and the number handlers then call Save again. Save, duplicate and renumber can
 * therefore repeat until the service answers otherwise. The busy indicator and the shared
 * _MybusyIndicatorCount and _ChangeBlNum fields tie these callbacks together, and the remaining
 * handlers number grid rows and forward navigation buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Data;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.LGS;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        #region Save

        /// <summary>
        /// Builds the header, detail, loading/unloading and four spec collections from the page
        /// state, then starts the save; the reply arrives later in SaveLgsBill_Completed. Each
        /// value passes through Tools.Nvl with a typed default (decimal 0, double 0, int 0 or an
        /// empty string) before it is sent. It is also re-entered from the max-number handlers
        /// after a DUPLICATE_KEY reply.
        /// </summary>
        private void Save()
        {
            // The shared _LgsBillsOne field is replaced on every call, so a retry after
            // renumbering builds a fresh header and does not reuse the previous one.
            _LgsBillsOne = new LgsBills();

            _LgsBillsOne.Cln_Id_Client = Tools.Nvl(_LgsBillAccountsOne.Cln_Id_Client, (decimal)0);
            // Branch, type, currency flag, in-care, price, phone and source come from page
            // controls and fields rather than from _LgsBillAccountsOne, so they reflect what is on
            // screen when Save runs.
            _LgsBillsOne.Brnch_Id = Tools.Nvl(cmbBrnchId.SelectedValue, (decimal)0);
            _LgsBillsOne.Lgs_Bl_Date = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Date, "");
            _LgsBillsOne.Lgs_Bl_Discount = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Discount, (double)0);
            _LgsBillsOne.Lgs_Bl_Ex_Net = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Ex_Net, (double)0);
            _LgsBillsOne.Lgs_Bl_Id = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, (decimal)0);
            _LgsBillsOne.Lgs_Bl_Id_Ref = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id_Ref, (decimal)0);
            _LgsBillsOne.Lgs_Bl_Net = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Net, (double)0);
            _LgsBillsOne.Lgs_Bl_Trans_Flag = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Trans_Flag, 0);
            _LgsBillsOne.Lgs_Bl_Note = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Note, "");
            _LgsBillsOne.Lgs_Bl_Attached = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Attached, "");
            _LgsBillsOne.Lgs_Bl_Type = Tools.Nvl(_Type, "");
            // The checkbox's nullable IsChecked is turned into an int flag through NvlBoolToInt,
            // with 0 as the default.
            _LgsBillsOne.Lgs_Bl_Cur_Flag = Tools.NvlBoolToInt(ckbLgsBlCurFlag.IsChecked, 0);
            _LgsBillsOne.Lgs_Bl_In_Care = Tools.Nvl(txtLgsBlInCare.Text, "");
            _LgsBillsOne.Lgs_Bl_Price = Tools.Nvl(txtLgsBlPrice.Text, (double)0);
            _LgsBillsOne.Lgs_Bl_Num = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Num, "");
            _LgsBillsOne.Lgs_Bl_Sub_Num = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Sub_Num, 0);
            _LgsBillsOne.Lgs_Bl_Total = Tools.Nvl(_LgsBillAccountsOne.Lgs_Bl_Total, (double)0);
            _LgsBillsOne.Lgs_Ref_Id = Tools.Nvl(_LgsBillAccountsOne.Lgs_Ref_Id, (decimal)0);
            _LgsBillsOne.Acc_Guide_Id_Cash_Acc = Tools.Nvl(_LgsBillAccountsOne.Acc_Guide_Id_Cash_Acc, (decimal)0);
            _LgsBillsOne.Year_Id = Tools.Nvl(_LgsBillAccountsOne.Year_Id, (decimal)0);
            _LgsBillsOne.Cln_Id_Forwarder = Tools.Nvl(_ClnIdFor, (decimal)0);
            _LgsBillsOne.Cln_Id_Consignee = Tools.Nvl(_ClnIdCon, (decimal)0);
            _LgsBillsOne.Lgs_Ld_Unld_Id_Ld = Tools.Nvl(_LgsLdUnldIdLd, (decimal)0);
            _LgsBillsOne.Lgs_Ld_Unld_Id_Unld = Tools.Nvl(_LgsLdUnldIdUnld, (decimal)0);
            _LgsBillsOne.Lgs_Trns_Id = Tools.Nvl(_LgsTrnsId, (decimal)0);
            _LgsBillsOne.Lgs_Bl_Phone = Tools.Nvl(txtLgsBlPhone.Text, "");
            _LgsBillsOne.Lgs_Bl_Source = Tools.Nvl(txtLgsBlSource.Text, "");



            // The header must be built before this loop, because every detail row copies its
            // Lgs_Bl_Id from _LgsBillsOne instead of from its own source row.
            ObservableCollection<LgsBillsD> obsLgsBillsD = new ObservableCollection<LgsBillsD>();
            LgsBillsD LgsBillsDOne;
            // Serial numbers are reassigned on each save in collection order: three detail rows
            // get 1, 2 and 3, whatever serials they carried before.
            System.Int32 Counter = 1;
            foreach (LgsBillDAccounts LgsBillDAccountsOne in _LgsBillAccountsOne.ObsLgsBillDAccounts)
            {
                LgsBillsDOne = new LgsBillsD();
                LgsBillsDOne.Lgs_Bl_Id = Tools.Nvl(_LgsBillsOne.Lgs_Bl_Id, (decimal)0);
                LgsBillsDOne.Acc_Id = Tools.Nvl(LgsBillDAccountsOne.Acc_Id, (decimal)0);
                LgsBillsDOne.Acc_Id_Ex = Tools.Nvl(LgsBillDAccountsOne.Acc_Id_Ex, (decimal)0);
                LgsBillsDOne.Acc_Id_Ex_Credit = Tools.Nvl(LgsBillDAccountsOne.Acc_Id_Ex_Credit, (decimal)0);
                LgsBillsDOne.Lgs_Bld_Amount = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Amount, (double)0);
                LgsBillsDOne.Lgs_Bld_Discount = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Discount, (double)0);
                LgsBillsDOne.Lgs_Bld_Boxs = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Boxs, (double)0);
                LgsBillsDOne.Lgs_Bld_Expenses = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Expenses, (double)0);
                LgsBillsDOne.Lgs_Bld_Id = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Id, (decimal)0);
                LgsBillsDOne.Lgs_Bld_Note = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Note, "");
                LgsBillsDOne.Lgs_Bld_Rcpt_Num = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Rcpt_Num, "");
                LgsBillsDOne.Lgs_Bld_Note_Ex = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Note_Ex, "");
                LgsBillsDOne.Lgs_Bld_Serial = Counter;
                // The credit voucher date is passed through Tools.Date_To_Char before it is sent,
                // unlike the other fields, which are copied as they are.
                LgsBillsDOne.Lgs_Bld_Vchr_Date_Ex_Credit = Tools.Date_To_Char(Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Vchr_Date_Ex_Credit, ""));
                LgsBillsDOne.Lgs_Bld_Weight = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Weight, (double)0);
                LgsBillsDOne.Lgs_Ld_Unld_Cod_Id = Tools.Nvl(LgsBillDAccountsOne.Lgs_Ld_Unld_Cod_Id, (decimal)0);
                LgsBillsDOne.Lgs_Srv_Type_Id = Tools.Nvl(LgsBillDAccountsOne.Lgs_Srv_Type_Id, (decimal)0);
                LgsBillsDOne.Lgs_Bld_Prchs_Price = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Prchs_Price, (double)0);
                LgsBillsDOne.Lgs_Bld_Sales_Price = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Sales_Price, (double)0);
                LgsBillsDOne.Lgs_Bld_Prchs_Price_Total = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Prchs_Price_Total, (double)0);
                LgsBillsDOne.Lgs_Bld_Amount_Total = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Amount_Total, (double)0);
                LgsBillsDOne.Lgs_Bld_F_Amount = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_F_Amount, (double)0);
                LgsBillsDOne.Lgs_Bld_F_Prchs_Price = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_F_Prchs_Price, (double)0);
                LgsBillsDOne.Lgs_Bld_F_Prchs_Price_Total = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_F_Prchs_Price_Total, (double)0);
                LgsBillsDOne.Lgs_Bld_F_Amount_Total = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_F_Amount_Total, (double)0);
                LgsBillsDOne.Lgs_Bld_F_Discount = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_F_Discount, (double)0);

                LgsBillsDOne.Lgs_Bld_Inv_Num = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Inv_Num, "");
                LgsBillsDOne.Lgs_Bld_Price_Flag = Tools.Nvl(LgsBillDAccountsOne.Lgs_Bld_Price_Flag, 0);
                LgsBillsDOne.Lgs_Ld_Unld_Id_Unld = Tools.Nvl(LgsBillDAccountsOne.Lgs_Ld_Unld_Id_Unld, (decimal)0);
                LgsBillsDOne.Cur_Id = Tools.Nvl(LgsBillDAccountsOne.Cur_Id, (decimal)0);
                // A rate of zero would be meaningless, so zero is replaced by 1, and a missing
                // rate defaults to 1 through Nvl. Example: a stored rate of 0 is sent as 1, and
                // 3.75 is sent as 3.75.
                LgsBillsDOne.Rate_Amount = Tools.Nvl(LgsBillDAccountsOne.Rate_Amount, (double)1)==0?1: Tools.Nvl(LgsBillDAccountsOne.Rate_Amount, (double)1);

                obsLgsBillsD.Add(LgsBillsDOne);
                Counter = Counter + 1;
            }



            // Unlike the detail rows, the loading/unloading rows and the spec rows below keep
            // their own Lgs_Bl_Id from the source rows.
            ObservableCollection<LgsBillsLoadingUnloading> ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLoadingUnloading>();
            LgsBillsLoadingUnloading LgsBillsLdUnldOne;
            foreach (LgsBillsLdUnld LgsBillLdUnldAccountsOne in _LgsBillAccountsOne.ObsLgsBillsLdUnld)
            {
                LgsBillsLdUnldOne = new LgsBillsLoadingUnloading();
                LgsBillsLdUnldOne.Lgs_Bl_Id = Tools.Nvl(LgsBillLdUnldAccountsOne.Lgs_Bl_Id, (decimal)0);
                LgsBillsLdUnldOne.Lgs_Bl_Ld_Unld_Id = Tools.Nvl(LgsBillLdUnldAccountsOne.Lgs_Bl_Ld_Unld_Id, (decimal)0);
                LgsBillsLdUnldOne.Lgs_Ld_Unld_Id = Tools.Nvl(LgsBillLdUnldAccountsOne.Lgs_Ld_Unld_Id, (decimal)0);
                ObsLgsBillsLdUnld.Add(LgsBillsLdUnldOne);
            }



            ObservableCollection<LgsBldContainerSpecs> ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBldContainerSpecs>();
            LgsBldContainerSpecs LgsBldContainerSpecsOne;
            foreach (LgsBld_ContainerSpecs LgsBld_ContainerSpecsAccountsOne in _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs)
            {
                LgsBldContainerSpecsOne = new LgsBldContainerSpecs();
                LgsBldContainerSpecsOne.Lgs_Bl_Id = Tools.Nvl(LgsBld_ContainerSpecsAccountsOne.Lgs_Bl_Id, (decimal)0);
                LgsBldContainerSpecsOne.Lgs_Bld_Cnt_Sps_Id = Tools.Nvl(LgsBld_ContainerSpecsAccountsOne.Lgs_Bld_Cnt_Sps_Id, (decimal)0);
                LgsBldContainerSpecsOne.Lgs_Cnt_Sps_Id = Tools.Nvl(LgsBld_ContainerSpecsAccountsOne.Lgs_Cnt_Sps_Id, (decimal)0);
                LgsBldContainerSpecsOne.Lgs_Bld_Cnt_Sps_Quantity = Tools.Nvl(LgsBld_ContainerSpecsAccountsOne.Lgs_Bld_Cnt_Sps_Quantity, (double)0);
                ObsLgsBld_ContainerSpecs.Add(LgsBldContainerSpecsOne);
            }

            ObservableCollection<LgsBldTruckSpecs> ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBldTruckSpecs>();
            LgsBldTruckSpecs LgsBldTruckSpecsOne;
            foreach (LgsBld_TruckSpecs LgsBld_TruckSpecsAccountsOne in _LgsBillAccountsOne.ObsLgsBld_TruckSpecs)
            {
                LgsBldTruckSpecsOne = new LgsBldTruckSpecs();
                LgsBldTruckSpecsOne.Lgs_Bl_Id = Tools.Nvl(LgsBld_TruckSpecsAccountsOne.Lgs_Bl_Id, (decimal)0);
                LgsBldTruckSpecsOne.Lgs_Bld_Trck_Sps_Id = Tools.Nvl(LgsBld_TruckSpecsAccountsOne.Lgs_Bld_Trck_Sps_Id, (decimal)0);
                LgsBldTruckSpecsOne.Lgs_Trck_Sps_Id = Tools.Nvl(LgsBld_TruckSpecsAccountsOne.Lgs_Trck_Sps_Id, (decimal)0);
                LgsBldTruckSpecsOne.Lgs_Bld_Trck_Sps_Quantity = Tools.Nvl(LgsBld_TruckSpecsAccountsOne.Lgs_Bld_Trck_Sps_Quantity, (double)0);
                ObsLgsBld_TruckSpecs.Add(LgsBldTruckSpecsOne);
            }

            ObservableCollection<LgsBldPalletSpecs> ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBldPalletSpecs>();
            LgsBldPalletSpecs LgsBldPalletSpecsOne;
            foreach (LgsBld_PalletSpecs LgsBld_PalletSpecsAccountsOne in _LgsBillAccountsOne.ObsLgsBld_PalletSpecs)
            {
                LgsBldPalletSpecsOne = new LgsBldPalletSpecs();
                LgsBldPalletSpecsOne.Lgs_Bl_Id = Tools.Nvl(LgsBld_PalletSpecsAccountsOne.Lgs_Bl_Id, (decimal)0);
                LgsBldPalletSpecsOne.Lgs_Bld_Plt_Sps_Id = Tools.Nvl(LgsBld_PalletSpecsAccountsOne.Lgs_Bld_Plt_Sps_Id, (decimal)0);
                LgsBldPalletSpecsOne.Lgs_Plt_Sps_Id = Tools.Nvl(LgsBld_PalletSpecsAccountsOne.Lgs_Plt_Sps_Id, (decimal)0);
                LgsBldPalletSpecsOne.Lgs_Bld_Plt_Sps_Quantity = Tools.Nvl(LgsBld_PalletSpecsAccountsOne.Lgs_Bld_Plt_Sps_Quantity, (double)0);
                ObsLgsBld_PalletSpecs.Add(LgsBldPalletSpecsOne);
            }

            ObservableCollection<LgsBldItemsSpecs> ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBldItemsSpecs>();
            LgsBldItemsSpecs LgsBldItmSpecsOne;
            // The item spec rows copy up to four unit, packing, quantity and dimension slots per
            // row, and they have no Lgs_Bl_Id field to set.
            foreach (LgsBld_ItmSpecs LgsBld_ItmSpecsAccountsOne in _LgsBillAccountsOne.ObsLgsBld_ItmSpecs)
            {
                LgsBldItmSpecsOne = new LgsBldItemsSpecs();
                LgsBldItmSpecsOne.Lgs_Itm_Id = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Itm_Id, (decimal)0);
                LgsBldItmSpecsOne.Lgs_Itm_Sub_Id = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Itm_Sub_Id, (decimal)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Id = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Id, (decimal)0);
                LgsBldItmSpecsOne.Unit_Id = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Unit_Id, (decimal)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Packing = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Packing, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Net_Weight = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Net_Weight, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Upright_Weight = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Upright_Weight, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Quantity = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Quantity, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Amount_Total = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Amount_Total, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Unit_Num1 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Unit_Num1, "");
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Unit_Num2 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Unit_Num2, "");
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Unit_Num3 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Unit_Num3, "");
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Unit_Num4 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Unit_Num4, "");
                LgsBldItmSpecsOne.Unit_Id1 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Unit_Id1, (decimal)0);
                LgsBldItmSpecsOne.Unit_Id2 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Unit_Id2, (decimal)0);
                LgsBldItmSpecsOne.Unit_Id3 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Unit_Id3, (decimal)0);
                LgsBldItmSpecsOne.Unit_Id4 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Unit_Id4, (decimal)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Packing1 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Packing1, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Packing2 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Packing2, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Packing3 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Packing3, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Packing4 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Packing4, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Quantity1 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Quantity1, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Quantity2 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Quantity2, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Quantity3 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Quantity3, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Quantity4 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Quantity4, (double)0);
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Dimension1 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Dimension1, "");
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Dimension2 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Dimension2, "");
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Dimension3 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Dimension3, "");
                LgsBldItmSpecsOne.Lgs_Bld_Itm_Sps_Dimension4 = Tools.Nvl(LgsBld_ItmSpecsAccountsOne.Lgs_Bld_Itm_Sps_Dimension4, "");
                ObsLgsBld_ItmSpecs.Add(LgsBldItmSpecsOne);
            }

            // A new client is created for each save, so the Completed handler is attached to this
            // instance only and does not pile up across retries.
            LgsLgsService.svcLgsClient CTX = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            // Send and receive timeouts are raised to 20 minutes, which gives a large bill with
            // many rows time to be saved.
            CTX.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            CTX.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            CTX.SaveLgsBillCompleted += new EventHandler<SaveLgsBillCompletedEventArgs>(SaveLgsBill_Completed);
            // The deleted-entities collection _obsDeletedEntitiesInfo is sent in the same call, so
            // deletions and inserts/updates are handled in one request.
            CTX.SaveLgsBillAsync(_LgsBillsOne, obsLgsBillsD, ObsLgsBillsLdUnld, _obsDeletedEntitiesInfo, ObsLgsBld_ContainerSpecs, ObsLgsBld_TruckSpecs, ObsLgsBld_PalletSpecs, ObsLgsBld_ItmSpecs);
            // The busy indicator is shown after the call starts; the Completed handlers are
            // responsible for hiding it again.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

        }
        #endregion

        /// <summary>
        /// Handles the save reply. Tools.IsErrorEntity classifies e.Result: "CONTINUE" means
        /// success, "DUPLICATE_KEY" means the bill number is taken, and any other text is an error
        /// message that is shown to the user.
        /// </summary>
        private void SaveLgsBill_Completed(object sender, SaveLgsBillCompletedEventArgs e)
        {
            string strMessage = "";
            try
            {
                // Reading e.Result on a failed asynchronous call throws, which sends control to
                // the catch block.
                strMessage = Tools.IsErrorEntity(e.Result);
                // Any error other than the two known codes decrements the busy counter, hides the
                // indicator once the counter reaches zero or below, shows the message and stops.
                if (strMessage != "DUPLICATE_KEY" && strMessage != "CONTINUE")
                {
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                        if (_MybusyIndicatorCount <= 0)
                        {
                            _MybusyIndicatorCount = 0;
                            MybusyIndicator.IsBusy = false;
                        }
                    }
                    MessageBoxPopUp.Show(strMessage);
                    return;
                }
            }
            catch
            {
                // With strMessage still empty after an exception, control falls through to the
                // block below, which treats the empty string as an error message.
                lock (this)
                {
                    _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                    if (_MybusyIndicatorCount <= 0)
                    {
                        _MybusyIndicatorCount = 0;

                    }
                }
                MybusyIndicator.IsBusy = false;
            }

            // On the normal path this outer check only separates CONTINUE from DUPLICATE_KEY,
            // because the other results have already returned above.
            if (strMessage != "DUPLICATE_KEY")
            {
                if (strMessage != "CONTINUE")
                {
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                        if (_MybusyIndicatorCount <= 0)
                        {
                            _MybusyIndicatorCount = 0;
                            MybusyIndicator.IsBusy = false;
                        }
                    }
                    MessageBoxPopUp.Show(strMessage);
                    return;
                }
                Dictionary<string, object> myResult;
                // On success the result is a dictionary, and the new or existing bill ID is read
                // from its Lgs_Bl_Id key.
                myResult = e.Result;
                // An ID of 0 or a missing ID skips the reload. Otherwise _ChangeBlNum is reset so
                // that a later duplicate shows its notice again, the saved bill is fetched by ID,
                // and the edit fields are disabled.
                if (Tools.Nvl(myResult["Lgs_Bl_Id"], (decimal)0) > 0)
                {
                    _ChangeBlNum = 0;
                    LgsLgsService.svcLgsClient CTX = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                    CTX.GetLgsBillFromLgsIdCompleted += new EventHandler<GetLgsBillFromLgsIdCompletedEventArgs>(GetLgsBillFromLgsId_Completed);
                    CTX.GetLgsBillFromLgsIdAsync(Tools.Nvl(myResult["Lgs_Bl_Id"], (decimal)0));
                    EnableBtnFields(false);

                }
            }
            else//STRMESSAGE == "DUPLICATE_KEY"
            {
                // Only a numeric bill number is renumbered automatically; a non-numeric number
                // must be changed by the user.
                if (Tools.IsNumeric(txtLgsBlNum.Text))
                {
                    // _ChangeBlNum makes the duplicate-number notice appear once per renumbering
                    // series, not on every retry.
                    if (_ChangeBlNum == 0)
                    {
                        _ChangeBlNum = 1;
                        MessageBox.Show("الرقم المدخل موجود مسبقا و سيتم تغيره");
                    }
                    LgsLgsService.svcLgsClient CTX = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                    // When Active_Branch_Sub_Num is 1, numbering is per branch (sub number);
                    // otherwise one global maximum is used. The "ChangeNum" user state tells
                    // either handler to call Save again after it fills in the new number.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                    {
                        CTX.GetMaxLgsBlSubNumCompleted += new EventHandler<GetMaxLgsBlSubNumCompletedEventArgs>(GetMaxLgsBlSubNum_Completed);
                        CTX.GetMaxLgsBlSubNumAsync(Tools.Nvl(cmbBrnchId.SelectedValue, (decimal)0), "ChangeNum");
                    }
                    else
                    {
                        CTX.GetMaxLgsBlNumCompleted += new EventHandler<GetMaxLgsBlNumCompletedEventArgs>(GetMaxLgsBlNum_Completed);
                        CTX.GetMaxLgsBlNumAsync("ChangeNum");
                    }
                }
                else
                {
                    // The two fixed messages differ only by whether the save came from an add-row
                    // action, which is chosen by e.UserState.
                    if (e.UserState == "ADD_ROW")
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");

                    }
                    else
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
                    }
                }
            }
            // The indicator is hidden on every path that reaches here, including while a
            // renumbering request is pending; the Save called by the number handler shows it
            // again.
            MybusyIndicator.IsBusy = false;


        }




        /// <summary>
        /// Handles the global maximum bill number. The result is a string, and the text box gets
        /// the next value: "" becomes "1", "41" becomes "42", and a non-numeric result clears the
        /// box.
        /// </summary>
        private void GetMaxLgsBlNum_Completed(object sender, GetMaxLgsBlNumCompletedEventArgs e)
        {

            try
            {
                string strErorrMsg = Tools.IsErrorEntity(e.Result);
                if (strErorrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErorrMsg);
                    return;
                }



            }
            catch (Exception ex)
            {
                // A failed call only hides the indicator, so the bill number box keeps its old
                // text and no retry is made.
                MybusyIndicator.IsBusy = false;
                return;
            }



            if (e.Result != "")
            {

                if (Tools.IsNumeric(e.Result))
                {
                    txtLgsBlNum.Text = (Tools.Nvl(e.Result, (int)0) + 1).ToString();
                }
                else
                {
                    txtLgsBlNum.Text = "";
                }

            }
            else
            {
                txtLgsBlNum.Text = "1";
            }
            // With automatic references switched on, the reference is the year description, a dash
            // and the new bill number, for example the year text followed by "-42".
            if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1)
            {
                txtLgsRefNum.Text = CommonValues.YearDescription + "-" + txtLgsBlNum.Text;

            }

            // Only a renumbering started by a duplicate key calls Save again; other callers only
            // refresh the number shown.
            if (Tools.Nvl(e.UserState, "") == "ChangeNum")
            {
                Save();

            }
        }
        /// <summary>
        /// Handles the per-branch maximum sub number. It needs cmbBrnchId.SelectedItem to be a
        /// ListOfCombo whose Other map holds Brnch_Dighit_Len and Brnch_Symb, and this cast runs
        /// outside the try block.
        /// </summary>
        private void GetMaxLgsBlSubNum_Completed(object sender, GetMaxLgsBlSubNumCompletedEventArgs e)
        {


            try
            {
                string strErorrMsg = Tools.IsErrorEntity(e.Result);
                if (strErorrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErorrMsg);
                    return;
                }



            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }




            string strSubNum;
            // The next sub number is left-padded with zeros to the branch digit length and then
            // prefixed with the branch symbol. Example: a result of 41, a length of 5 and the
            // symbol "B" give "B00042".
            strSubNum = Tools.Nvl(Tools.Nvl(e.Result, 0) + 1, "").PadLeft(Tools.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0), '0');
            strSubNum = Tools.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Symb"], "") + strSubNum;
            txtLgsBlNum.Text = strSubNum;
            // The numeric sub number is kept separately in _LgsBlSubNum (42 in the example), while
            // the text box holds the formatted string.
            _LgsBlSubNum = Tools.Nvl(e.Result, 0) + 1;

            if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1)
            {
                // Here the reference uses the formatted string, branch symbol included, not the
                // bare number.
                txtLgsRefNum.Text = CommonValues.YearDescription + "-" + strSubNum;

            }
            if (Tools.Nvl(e.UserState, "") == "ChangeNum")
            {
                Save();

            }

        }



        #region Events

        /// <summary>
        /// Row headers show 1-based positions; because the DataGrid can reuse rows, the header is
        /// set each time a row loads so the numbers stay in order.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        /// <summary>
        /// The four navigation buttons pass FIRST, PREVIOUS, NEXT or LAST to Navigation, which does
        /// the moving.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        #endregion




    }

}
