/*
 * Saves and deletes a logistics reference record on this page through asynchronous service calls.
 * Save validates the header controls, then copies the header fields and the six child grids held
 * in _LgsRefAccountsOne into service entity collections. It sends all of them in one
 * SaveLgsReferencesAsync call, and its completion handler checks for errors and reloads the record
 * by the returned Id. Delete asks for confirmation, fills the shared _obsDeletedEntitiesInfo list
 * with four child-table entries plus the header entry, sends that list, and clears the form when
 * the service reports success. The busy indicator is turned on after each call starts and turned
 * off in that call's completion handler.
 */
namespace RENVAREX.Silverlight.Lgs
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using RENVAREX.BasicEntities;
    using RENVAREX.Silverlight.LgsLgsService;
    using RENVAREX.Silverlight.Controls;
    using System.Windows.Controls.Primitives;
    using RENVAREX.Entities.LGS;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight.Utilities;
    /// <summary>
    /// ReferencesTblOpr
    /// </summary>
    public partial class pgLgsReferences : Page
    {
        #region Events
        /// <summary>
        /// Handles the Save button. The save request is only built after every listed control
        /// passes validation. The answer arrives later in SaveLgsReferences_Completed, so nothing
        /// after the async call may assume the record is already stored.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first so that HasDisplayedErrors below reflects only this
            // round of checks. Without this, a corrected field could still block the save.
            validationSummary.Errors.Clear();
            this.txtLgsRefNum.RaiseValidationError();
            this.dtpLgsRefDate.RaiseValidationErrorDtp();
            this.txtClnNumClient.RaiseValidationError();
            this.txtClnNumConsignee.RaiseValidationError();
            this.txtClnNumForwarder.RaiseValidationError();
            this.txtClnNameClient.RaiseValidationError();
            this.txtClnNameConsignee.RaiseValidationError();
            this.txtClnNameForwarder.RaiseValidationError();
            this.txtLgsDecClsNum.RaiseValidationError();
            this.txtLgsDecClsName.RaiseValidationError();
            this.txtLgsTrnsNum.RaiseValidationError();
            this.txtLgsTrnsName.RaiseValidationError();
            this.txtClnNumConsider.RaiseValidationError();
            this.txtClnNameConsider.RaiseValidationError();
            this.txtLgsLdUnldNumLd.RaiseValidationError();
            this.txtLgsLdUnldNameLd.RaiseValidationError();
            this.txtLgsLdUnldNumUnld.RaiseValidationError();
            this.txtLgsLdUnldNameUnld.RaiseValidationError();
            this.txtLgsPacNum.RaiseValidationError();
            this.txtLgsPacName.RaiseValidationError();
            // Any displayed error stops the save before entities are built or the service is
            // called.
            if (validationSummary.HasDisplayedErrors)
                return;
            // A fresh header entity is built on each save. Nvl turns a missing page Id into zero.
            _LgsReferencesOne = new RENVAREX.Entities.LGS.LgsReferences();
            _LgsReferencesOne.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefId, decimal.Zero); //dcmlLgs_Ref_Id
            _LgsReferencesOne.Lgs_Ref_Num = ToolsShare.Nvl(txtLgsRefNum.Text, "");  
            // The date control's text goes through Date_To_Char. An empty control passes an empty
            // string into it.
            _LgsReferencesOne.Lgs_Ref_Date =ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpLgsRefDate.Text, ""));
            _LgsReferencesOne.Cln_Id_Consider = ToolsShare.Nvl(_ClnIdClient, decimal.Zero);
            _LgsReferencesOne.Cln_Id_Forwarder = ToolsShare.Nvl(_ClnIdForwarder, decimal.Zero);
            _LgsReferencesOne.Cln_Id_Consignee = ToolsShare.Nvl(_ClnIdConsignee, decimal.Zero);
            _LgsReferencesOne.Lgs_Trns_Id = ToolsShare.Nvl(_LgsTrnsId, decimal.Zero);
            _LgsReferencesOne.Cln_Id_Client = ToolsShare.Nvl(_ClnIdClient, decimal.Zero);
            _LgsReferencesOne.Lgs_Ld_Unld_Id_Ld = ToolsShare.Nvl(_LgsLdUnldIdLd, decimal.Zero);
            _LgsReferencesOne.Lgs_Ld_Unld_Id_Unld = ToolsShare.Nvl(_LgsLdUnldIdUnld, decimal.Zero);
            _LgsReferencesOne.Lgs_Dec_Cls_Id = ToolsShare.Nvl(_LgsDecClsId, decimal.Zero);
            _LgsReferencesOne.Lgs_Pac_Id = ToolsShare.Nvl(_LgsPacId, decimal.Zero);
            _LgsReferencesOne.Cln_Id_Consider = ToolsShare.Nvl(_ClnIdConsider, decimal.Zero);
            _LgsReferencesOne.Lgs_Ref_Phone = ToolsShare.Nvl(txtLgsRefPhone.Text, "");  
            _LgsReferencesOne.Lgs_Ref_Source = ToolsShare.Nvl(txtLgsRefSource.Text, "");  
            // Text boxes for numeric fields are read through the Nvl overload with a 0d fallback,
            // so a blank box yields 0.
            _LgsReferencesOne.Lgs_Ref_Ld_Time = ToolsShare.Nvl(txtLgsRefLdTime.Text, 0d); //dblLgs_Ref_Ld_Time
            _LgsReferencesOne.Lgs_Ref_Unld_Time = ToolsShare.Nvl(txtLgsRefUnldTime.Text, 0d); //dblLgs_Ref_Unld_Time
            _LgsReferencesOne.Lgs_Ref_Sign_Num = ToolsShare.Nvl(txtLgsRefSignNum.Text, "");  
            _LgsReferencesOne.Lgs_Ref_Missing = ToolsShare.Nvl(txtLgsRefMissing.Text, "");  
            _LgsReferencesOne.Lgs_Ref_Agreement = ToolsShare.Nvl(txtLgsRefAgreement.Text, "");  
            _LgsReferencesOne.Lgs_Ref_Cars = ToolsShare.Nvl(txtLgsRefCars.Text, 0d); //dblLgs_Ref_Cars
            // IsChecked is a nullable bool. NvlBoolToInt stores it as an int flag and returns 0
            // when it is null.
            _LgsReferencesOne.Lgs_Ref_Wages_Paid_Flag = ToolsShare.NvlBoolToInt(ckbLgsRefWagesPaidFlag.IsChecked, 0); //intLgs_Ref_Wages_Paid_Flag
            // A blank note (blank after trimming) is replaced by a default text: a fixed label,
            // the reference number, a second label and the formatted date. For number 15, the text
            // holds 15 followed by the date string. It is written back to the text box so the user
            // sees it, and the next line picks it up.
            if (txtLgsRefNote.Text.Trim().Length == 0)
                txtLgsRefNote.Text = " رقم الاشارة " + ToolsShare.Nvl(txtLgsRefNum.Text, "") + " بناريخ " + ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpLgsRefDate.Text, ""));
            _LgsReferencesOne.Lgs_Ref_Note = ToolsShare.Nvl(txtLgsRefNote.Text, "");  
            

            // The header collection is reused across saves. It is cleared so that exactly one
            // header entity is sent.
            if (_obsLgsReferences == null)
                _obsLgsReferences = new ObservableCollection<RENVAREX.Entities.LGS.LgsReferences>();
            else
                _obsLgsReferences.Clear();
            _obsLgsReferences.Add(_LgsReferencesOne);


            // Detail rows are rebuilt from the grid on every save. Each row is stamped with the
            // page's _LgsRefId, not an Id held on the grid row. An empty grid sends an empty
            // collection.
            ObservableCollection<RENVAREX.Entities.LGS.LgsReferencesD> _obsLgsReferencesD_All = new ObservableCollection<RENVAREX.Entities.LGS.LgsReferencesD>();
            RENVAREX.Entities.LGS.LgsReferencesD _LgsReferencesD;            
            foreach (LgsRefdCommon _LgsRefCom in _LgsRefAccountsOne.ObsLgsRefdCommon)
            {
                _LgsReferencesD = new RENVAREX.Entities.LGS.LgsReferencesD();
                _LgsReferencesD.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefId, decimal.Zero);//dcmlLgs_Ref_Id
                _LgsReferencesD.Lgs_Refd_Id = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Id, decimal.Zero);
                _LgsReferencesD.Unit_Id_Quantity = ToolsShare.Nvl(_LgsRefCom.Unit_Id_Quantity, decimal.Zero);
                _LgsReferencesD.Unit_Id_Weight = ToolsShare.Nvl(_LgsRefCom.Unit_Id_Weight, decimal.Zero);
                _LgsReferencesD.Lgs_Refd_Quantity = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Quantity, 0d);//dblLgs_Refd_Quantity
                _LgsReferencesD.Lgs_Refd_Upright_Weight = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Upright_Weight, 0d);//dblLgs_Refd_Upright_Weight
                _LgsReferencesD.Lgs_Refd_Net_Weight = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Net_Weight, 0d);//dblLgs_Refd_Net_Weight
                _LgsReferencesD.Lgs_Refd_Crtfct_Orgn = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Crtfct_Orgn, "");  
                _LgsReferencesD.Lgs_Refd_Dec_Date = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Dec_Date, "");  
                _LgsReferencesD.Lgs_Refd_Dec_Num = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Dec_Num, "");  
                _LgsReferencesD.Lgs_Refd_Exprt_Inv = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Exprt_Inv, "");  
                _LgsReferencesD.Lgs_Refd_Bill_Of_Lading = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Bill_Of_Lading, "");  
                _LgsReferencesD.Lgs_Refd_Bill_Of_Lading_Sub = ToolsShare.Nvl(_LgsRefCom.Lgs_Refd_Bill_Of_Lading_Sub, "");  

                _obsLgsReferencesD_All.Add(_LgsReferencesD);
            }


            // Truck rows are rebuilt the same way, also stamped with the page's _LgsRefId. Each
            // row carries five load/unload place Ids, each defaulting to zero.
            ObservableCollection<RENVAREX.Entities.LGS.LgsRefdTrucks> _obsLgsRefdTruk_DrvOwnerLd_All = new ObservableCollection<RENVAREX.Entities.LGS.LgsRefdTrucks>();
            RENVAREX.Entities.LGS.LgsRefdTrucks _LgsRefdTrucks;            
            foreach (LgsRefdTruk_DrvOwnerLd _LgsRefdTruk_DrvOwnerLd in _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd)
            {
                _LgsRefdTrucks = new RENVAREX.Entities.LGS.LgsRefdTrucks();
                _LgsRefdTrucks.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefId, decimal.Zero);//dcmlLgs_Ref_Id
                _LgsRefdTrucks.Lgs_Refd_Truk_Id = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Id, decimal.Zero);
                _LgsRefdTrucks.Lgs_Refd_Truk_Arvd_Date = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Arvd_Date, "");  
                _LgsRefdTrucks.Lgs_Refd_Truk_Crdntn_Date = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Crdntn_Date, "");  
                _LgsRefdTrucks.Lgs_Refd_Truk_Unld_Date = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Unld_Date, "");  
                _LgsRefdTrucks.Lgs_Refd_Truk_Cnt_Num = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Cnt_Num, "");  
                _LgsRefdTrucks.Lgs_Refd_Truk_Ld_Date = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Ld_Date, "");  
                _LgsRefdTrucks.Lgs_Refd_Truk_Bill_Of_Lading = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Refd_Truk_Bill_Of_Lading, "");  
                _LgsRefdTrucks.Lgs_Truk_Id = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Truk_Id, decimal.Zero);
                _LgsRefdTrucks.Cln_Id = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Cln_Id, decimal.Zero);
                _LgsRefdTrucks.Lgs_Owner_Id = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Owner_Id, decimal.Zero);
                _LgsRefdTrucks.Lgs_Ld_Unld_Id_Ld = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Ld_Unld_Id_Ld, decimal.Zero);
                _LgsRefdTrucks.Lgs_Ld_Unld_Id_Unld = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Ld_Unld_Id_Unld, decimal.Zero);
                _LgsRefdTrucks.Lgs_Ld_Unld_Id_Goods = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Ld_Unld_Id_Goods, decimal.Zero);
                _LgsRefdTrucks.Lgs_Ld_Unld_Id_Truk = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Ld_Unld_Id_Truk, decimal.Zero);
                _LgsRefdTrucks.Lgs_Ld_Unld_Id_Arvd = ToolsShare.Nvl(_LgsRefdTruk_DrvOwnerLd.Lgs_Ld_Unld_Id_Arvd, decimal.Zero);
                _obsLgsRefdTruk_DrvOwnerLd_All.Add(_LgsRefdTrucks);
            }


            ObservableCollection<RENVAREX.Entities.LGS.LgsRefdContainerSpecs> _obsLgsRefd_ContainerSpecs_All = new ObservableCollection<RENVAREX.Entities.LGS.LgsRefdContainerSpecs>();
            RENVAREX.Entities.LGS.LgsRefdContainerSpecs _LgsRefdContainerSpecs;            
            foreach (LgsRefd_ContainerSpecs _LgsRefd_ContainerSpecs in _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs)
            {
                _LgsRefdContainerSpecs = new RENVAREX.Entities.LGS.LgsRefdContainerSpecs();
                // Unlike the detail and truck rows, container, truck-spec and pallet-spec rows
                // copy Lgs_Ref_Id from the grid row itself.
                _LgsRefdContainerSpecs.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefd_ContainerSpecs.Lgs_Ref_Id, decimal.Zero);
                _LgsRefdContainerSpecs.Lgs_Refd_Cnt_Sps_Id = ToolsShare.Nvl(_LgsRefd_ContainerSpecs.Lgs_Refd_Cnt_Sps_Id, decimal.Zero);
                _LgsRefdContainerSpecs.Lgs_Cnt_Sps_Id = ToolsShare.Nvl(_LgsRefd_ContainerSpecs.Lgs_Cnt_Sps_Id, decimal.Zero);
                _LgsRefdContainerSpecs.Lgs_Refd_Cnt_Sps_Quantity = ToolsShare.Nvl(_LgsRefd_ContainerSpecs.Lgs_Refd_Cnt_Sps_Quantity, 0d);//dblLgs_Refd_Cnt_Sps_Quantity
                _obsLgsRefd_ContainerSpecs_All.Add(_LgsRefdContainerSpecs);
            }


            ObservableCollection<RENVAREX.Entities.LGS.LgsRefdTruckSpecs> _obsLgsRefd_TruckSpecs_All = new ObservableCollection<RENVAREX.Entities.LGS.LgsRefdTruckSpecs>();
            RENVAREX.Entities.LGS.LgsRefdTruckSpecs _LgsRefdTruckSpecs;            
            foreach (LgsRefd_TruckSpecs _LgsRefd_TruckSpecs in _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs)
            {
                _LgsRefdTruckSpecs = new RENVAREX.Entities.LGS.LgsRefdTruckSpecs();
                _LgsRefdTruckSpecs.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefd_TruckSpecs.Lgs_Ref_Id, decimal.Zero);
                _LgsRefdTruckSpecs.Lgs_Refd_Trck_Sps_Id = ToolsShare.Nvl(_LgsRefd_TruckSpecs.Lgs_Refd_Trck_Sps_Id, decimal.Zero);
                _LgsRefdTruckSpecs.Lgs_Trck_Sps_Id = ToolsShare.Nvl(_LgsRefd_TruckSpecs.Lgs_Trck_Sps_Id, decimal.Zero);
                _LgsRefdTruckSpecs.Lgs_Refd_Trck_Sps_Quantity = ToolsShare.Nvl(_LgsRefd_TruckSpecs.Lgs_Refd_Trck_Sps_Quantity, 0d);//dblLgs_Refd_Trck_Sps_Quantity
                _obsLgsRefd_TruckSpecs_All.Add(_LgsRefdTruckSpecs);
            }


            ObservableCollection<RENVAREX.Entities.LGS.LgsRefdPalletSpecs> _obsLgsRefd_PalletSpecs_All = new ObservableCollection<RENVAREX.Entities.LGS.LgsRefdPalletSpecs>();
            RENVAREX.Entities.LGS.LgsRefdPalletSpecs _LgsRefdPalletSpecs;            
            foreach (LgsRefd_PalletSpecs _LgsRefd_PalletSpecs in _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs)
            {
                _LgsRefdPalletSpecs = new RENVAREX.Entities.LGS.LgsRefdPalletSpecs();
                _LgsRefdPalletSpecs.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefd_PalletSpecs.Lgs_Ref_Id, decimal.Zero);
                _LgsRefdPalletSpecs.Lgs_Refd_Plt_Sps_Id = ToolsShare.Nvl(_LgsRefd_PalletSpecs.Lgs_Refd_Plt_Sps_Id, decimal.Zero);
                _LgsRefdPalletSpecs.Lgs_Plt_Sps_Id = ToolsShare.Nvl(_LgsRefd_PalletSpecs.Lgs_Plt_Sps_Id, decimal.Zero);
                _LgsRefdPalletSpecs.Lgs_Refd_Plt_Sps_Quantity = ToolsShare.Nvl(_LgsRefd_PalletSpecs.Lgs_Refd_Plt_Sps_Quantity, 0d);//dblLgs_Refd_Plt_Sps_Quantity
                _obsLgsRefd_PalletSpecs_All.Add(_LgsRefdPalletSpecs);
            }


            ObservableCollection<RENVAREX.Entities.LGS.LgsRefdItemsSpecs> _obsLgsRefd_ItmSpecs_All = new ObservableCollection<RENVAREX.Entities.LGS.LgsRefdItemsSpecs>();
            RENVAREX.Entities.LGS.LgsRefdItemsSpecs _LgsRefdItemsSpecs;            
            // Item-spec rows copy four numbered sets of unit Id, unit number, packing, quantity
            // and dimension. No Lgs_Ref_Id is assigned to these rows in this loop.
            foreach (LgsRefd_ItmSpecs _LgsRefd_ItmSpecs in _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs)
            {
                _LgsRefdItemsSpecs = new RENVAREX.Entities.LGS.LgsRefdItemsSpecs();
                _LgsRefdItemsSpecs.Lgs_Itm_Id = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Itm_Id, decimal.Zero);
                _LgsRefdItemsSpecs.Lgs_Itm_Sub_Id = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Itm_Sub_Id, decimal.Zero);
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Id = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Id, decimal.Zero);
                _LgsRefdItemsSpecs.Unit_Id = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Unit_Id, decimal.Zero);
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Packing = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Packing, 0d);//dblLgs_Refd_Itm_Sps_Packing
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Net_Weight = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Net_Weight, 0d);//dblLgs_Refd_Itm_Sps_Net_Weight
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Upright_Weight = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Upright_Weight, 0d);//dblLgs_Refd_Itm_Sps_Upright_Weight
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Quantity = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Quantity, 0d);//dblLgs_Refd_Itm_Sps_Quantity
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Amount_Total = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Amount_Total, 0d);//dblLgs_Refd_Itm_Sps_Amount_Total
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num1 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Unit_Num1, "");  
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num2 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Unit_Num2, "");  
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num3 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Unit_Num3, "");  
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num4 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Unit_Num4, "");  
                _LgsRefdItemsSpecs.Unit_Id1 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Unit_Id1, decimal.Zero);
                _LgsRefdItemsSpecs.Unit_Id2 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Unit_Id2, decimal.Zero);
                _LgsRefdItemsSpecs.Unit_Id3 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Unit_Id3, decimal.Zero);
                _LgsRefdItemsSpecs.Unit_Id4 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Unit_Id4, decimal.Zero);
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Packing1 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Packing1, 0d);//dblLgs_Refd_Itm_Sps_Packing1
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Packing2 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Packing2, 0d);//dblLgs_Refd_Itm_Sps_Packing2
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Packing3 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Packing3, 0d);//dblLgs_Refd_Itm_Sps_Packing3
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Packing4 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Packing4, 0d);//dblLgs_Refd_Itm_Sps_Packing4
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Quantity1 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Quantity1, 0d);//dblLgs_Refd_Itm_Sps_Quantity1
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Quantity2 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Quantity2, 0d);//dblLgs_Refd_Itm_Sps_Quantity2
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Quantity3 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Quantity3, 0d);//dblLgs_Refd_Itm_Sps_Quantity3
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Quantity4 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Quantity4, 0d);//dblLgs_Refd_Itm_Sps_Quantity4
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Dimension1 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Dimension1, "");  
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Dimension2 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Dimension2, "");  
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Dimension3 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Dimension3, "");  
                _LgsRefdItemsSpecs.Lgs_Refd_Itm_Sps_Dimension4 = ToolsShare.Nvl(_LgsRefd_ItmSpecs.Lgs_Refd_Itm_Sps_Dimension4, "");  
                _obsLgsRefd_ItmSpecs_All.Add(_LgsRefdItemsSpecs);
            }
			
			// A new client is created for each call. The completion handler is attached before the
			// async call starts, so the result cannot be missed.
			LgsLgsService.svcLgsClient wcfLgsReferences = HitWcfFactory.Create<LgsLgsService.svcLgsClient>();
			wcfLgsReferences.SaveLgsReferencesCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.SaveLgsReferencesCompletedEventArgs>(SaveLgsReferences_Completed);
			// The arguments must follow the order of the proxy method's parameters.
			// _obsDeletedEntitiesInfo is passed as it stands, so any entries it still holds travel
			// with the save. A missing _LgsBlId is sent as zero.
			wcfLgsReferences.SaveLgsReferencesAsync(_obsLgsReferences,_obsLgsReferencesD_All,_obsDeletedEntitiesInfo,_obsLgsRefdTruk_DrvOwnerLd_All,_obsLgsRefd_TruckSpecs_All,_obsLgsRefd_ContainerSpecs_All,_obsLgsRefd_PalletSpecs_All,ToolsShare.Nvl(_LgsBlId, decimal.Zero),_obsLgsRefd_ItmSpecs_All);
			
			// The indicator is set after the call is started. Each exit path of
			// SaveLgsReferences_Completed turns it off, or turns it back on for the reload.
			MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Runs when the save call returns. e.Result carries the saved Id on success. Transport
        /// errors, then service errors, then a zero result each end the handler early.
        /// </summary>
        private  void SaveLgsReferences_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsReferencesCompletedEventArgs e)
        {
			// A communication or service fault arrives in e.Error. The handler must not read
			// e.Result in that case, so it returns after showing the message.
			if (e.Error != null)
			{
				MybusyIndicator.IsBusy=false;
				MessageBoxPopUp.Show(e.Error.Message);
				return;
			}
			// Tools.IsErrorEntity returns the literal "CONTINUE" when the result holds no error.
			// Any other string is treated as a message for the user.
			string strErrorNote=Tools.IsErrorEntity(e.Result);
			if (strErrorNote!="CONTINUE")
			{
				MybusyIndicator.IsBusy=false;
				MessageBoxPopUp.Show(strErrorNote);
				return;
			}
			MybusyIndicator.IsBusy=false;
			
            // A positive result is taken as the stored record's Id and is used to reload the page.
            // For example, a result of 42 leads to GetLgsReferencesAsync(42), with the indicator
            // showing the loading text until GetLgsReferences_Completed runs.
            if (e.Result >0)
            {
                LgsLgsService.svcLgsClient wcfLgsReferences = HitWcfFactory.Create<LgsLgsService.svcLgsClient>();
                wcfLgsReferences.GetLgsReferencesCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsReferencesCompletedEventArgs>(GetLgsReferences_Completed);
                wcfLgsReferences.GetLgsReferencesAsync(ToolsShare.Nvl(e.Result, decimal.Zero)); //dcmlLgsReferencesId
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

            }
            else if (e.Result == 0)
            {
                // A zero result means nothing was saved. The handler returns before
                // EnableBtnFields, so the fields stay editable for another try.
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show("Alert", HITMessages.SaveError, Buttons.Ok);
                return;
            }
            // Editing is switched off after a successful save, while the reload may still be
            // running.
            EnableBtnFields(false);
			// When the page is opened from a bill form, it closes and hands back the saved Id. The
			// reload above is asynchronous, so the Id is taken from the save result rather than
			// from the page.
			if (ToolsShare.Nvl(_Type, "")=="BILL")
			{
				// The bill caller receives the Id from the save result. _Result marks the dialog
				// as accepted before it closes.
				_ReVal = ToolsShare.Nvl(e.Result, decimal.Zero);
				_Result = true;
				MethodClosed(true);
			}
        }
		//btnDelete_Click
        private  void btnDelete_Click(object sender, RoutedEventArgs e)
        {
			
			// This popup is only used for the no-record alert.
			MessageBoxPopUp messageBox0 = new MessageBoxPopUp();
            // A page with no loaded record has an Id of zero, so there is nothing to delete.
            if(_LgsRefId==0)	//dcmlLgs_Ref_Id
            {
                messageBox0.Show("Alert", HITMessages.ThereIsNoRecordsToDelete, Buttons.Ok);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
			// The Closed handler is attached before Show, because the dialog's answer is only
			// available through that event.
			messageBox.Closed += new EventHandler(messageBox_Closed);
            // The prompt is shown only for Arabic or English. For any other _Lng value, no dialog
            // opens and no deletion can happen.
            if (_Lng == RENVAREXLaneguage.Arabic)
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English)
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
        }

        /// <summary>
        /// Closed fires for every button. Only a DialogResult of true (the Yes button) proceeds; No
        /// and Cancel leave the record untouched.
        /// </summary>
        private  void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The Id is checked again when the dialog closes, because the dialog result
                // arrives separately from the click that opened it.
                if (ToolsShare.Nvl(_LgsRefId, decimal.Zero) == 0) //dcmlLgs_Ref_Id
                    return;
                // AddDellItems first clears the list and adds the four spec-table entries. The
                // header entry added next is therefore the fifth and last entry.
                AddDellItems();
                DeletedEntityInfo _deletedEntityInfoObj = new DeletedEntityInfo();
                _deletedEntityInfoObj.EntityName = "LgsReferences";
                _deletedEntityInfoObj.ColumnName = "Lgs_Ref_Id";
                // The header entry, like the spec-table entries, is matched on the Lgs_Ref_Id
                // column using the page's current Id.
                _deletedEntityInfoObj.ColumnData = ToolsShare.Nvl(_LgsRefId, decimal.Zero); //dcmlLgs_Ref_Id
                _obsDeletedEntitiesInfo.Add(_deletedEntityInfoObj);
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                // Delete uses its own client. Completion goes to DeleteLgsReferences_Completed,
                // which turns off the busy indicator set just above.
                LgsLgsService.svcLgsClient wcfLgsReferences = HitWcfFactory.Create<LgsLgsService.svcLgsClient>();
                wcfLgsReferences.DeleteLgsReferencesCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.DeleteLgsReferencesCompletedEventArgs>(DeleteLgsReferences_Completed);
                wcfLgsReferences.DeleteLgsReferencesAsync(_obsDeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// Resets _obsDeletedEntitiesInfo and fills it with one entry each for the pallet-spec,
        /// container-spec, item-spec and truck-spec tables. Each entry is keyed on Lgs_Ref_Id with
        /// the page's current Id.
        /// </summary>
        private void AddDellItems()
        {
            // Clearing first drops entries left from an earlier attempt, so each delete request
            // describes only the current record.
            _obsDeletedEntitiesInfo.Clear();
            DeletedEntityInfo _deletedEntityInfoObj = new DeletedEntityInfo();
            _deletedEntityInfoObj.EntityName = "LgsRefdPalletSpecsAll";
            _deletedEntityInfoObj.ColumnName = "Lgs_Ref_Id";
            _deletedEntityInfoObj.ColumnData = ToolsShare.Nvl(_LgsRefId, decimal.Zero); //dcmlLgs_Ref_Id
            _obsDeletedEntitiesInfo.Add(_deletedEntityInfoObj);


            // The same variable is reassigned to a new instance for each entry. Reusing one
            // instance would add the same object repeatedly and leave only the last values.
            _deletedEntityInfoObj = new DeletedEntityInfo();
            _deletedEntityInfoObj.EntityName = "LgsRefdContainerSpecsAll";
            _deletedEntityInfoObj.ColumnName = "Lgs_Ref_Id";
            _deletedEntityInfoObj.ColumnData = ToolsShare.Nvl(_LgsRefId, decimal.Zero); //dcmlLgs_Ref_Id
            _obsDeletedEntitiesInfo.Add(_deletedEntityInfoObj);


            _deletedEntityInfoObj = new DeletedEntityInfo();
            _deletedEntityInfoObj.EntityName = "LgsRefdItemsSpecsAll";
            _deletedEntityInfoObj.ColumnName = "Lgs_Ref_Id";
            _deletedEntityInfoObj.ColumnData = ToolsShare.Nvl(_LgsRefId, decimal.Zero); //dcmlLgs_Ref_Id
            _obsDeletedEntitiesInfo.Add(_deletedEntityInfoObj);


            _deletedEntityInfoObj = new DeletedEntityInfo();
            _deletedEntityInfoObj.EntityName = "LgsRefdTruckSpecsAll";
            _deletedEntityInfoObj.ColumnName = "Lgs_Ref_Id";
            _deletedEntityInfoObj.ColumnData = ToolsShare.Nvl(_LgsRefId, decimal.Zero); //dcmlLgs_Ref_Id
            _obsDeletedEntitiesInfo.Add(_deletedEntityInfoObj);


        }
        /// <summary>
        /// Runs when the delete call returns. Unlike the save handler, it does not check e.Error
        /// before reading e.Result.
        /// </summary>
        private void DeleteLgsReferences_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.DeleteLgsReferencesCompletedEventArgs e)
        {
			// The list is cleared before anything else. Because btnSave_Click passes this same
			// list, leftover delete entries would otherwise be sent with the next save.
			_obsDeletedEntitiesInfo.Clear();
			string strErrorNote=Tools.IsErrorEntity(e.Result);
			if (strErrorNote!="CONTINUE")
			{
				MybusyIndicator.IsBusy=false;
				MessageBoxPopUp.Show(strErrorNote);
				return;
			}
			MybusyIndicator.IsBusy = false;
            // The form is cleared only for a positive result. A zero result leaves the record
            // shown, with the busy indicator already off.
            if (e.Result > 0)
                ClearFields();
        }
        #endregion
    }
}
