/*
 * Sets up keyboard navigation, tooltips and input rules for the page's controls, and exposes a few
 * result values and the hosting window. TabOrder resets the shared tabOrder helper and registers
 * controls section by section: header fields, the six detail panels (sp1 to sp6), then the toolbar
 * buttons. MyToolTips attaches message text to the six toolbar buttons. MyValidation attaches
 * NotNullOnSave or Numeric rules from a single CustomValidation instance to chosen header and
 * panel fields. Each method reads the page's named controls directly, so it must run only after
 * those controls have been created.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;



namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences  : Page 
    {
        /// <summary>
        /// Read-only view of _Result; with no setter here, only code inside the class can change
        /// the value that callers read.
        /// </summary>
        public bool Result { get { return _Result; } }

        /// <summary>
        /// Exposes _ReVal as a decimal and, like Result, offers no setter, so outside code can only
        /// read it.
        /// </summary>
        public decimal ReVal
        {
            get { return _ReVal; }
        }

        /// <summary>
        /// Plain get/set wrapper around _FloatingWindowHosted; the setter stores whatever is
        /// passed, null included, with no check.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }


        /// <summary>
        /// Добавление закладок к документу.
        /// </summary>
        private void TabOrder()
        {
            // Сбрасывает настройки.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // TabOderedCount starts at 1 here and is lowered by one only at the very end of the
            // method, after every control has been added.
            tabOrder.TabOderedCount = 1;

            // Основная закладка     
            tabOrder.ControlLstAdd(txtLgsRefNum, "");
            // Controls are registered in exactly the order of these calls, so a new control has to
            // be inserted where it should fall in the sequence.
            tabOrder.ControlLstAdd(dtpLgsRefDate, "");
            tabOrder.ControlLstAdd(txtClnNumClient, "");
            tabOrder.ControlLstAdd(txtClnNameClient, "");
            tabOrder.ControlLstAdd(txtLgsRefPhone, "");
            tabOrder.ControlLstAdd(txtClnNumConsider, "");
            tabOrder.ControlLstAdd(txtClnNameConsider, "");
            tabOrder.ControlLstAdd(txtClnNumForwarder, "");
            tabOrder.ControlLstAdd(txtClnNameForwarder, "");          
            tabOrder.ControlLstAdd(txtClnNumConsignee, "");
            tabOrder.ControlLstAdd(txtClnNameConsignee, "");
            tabOrder.ControlLstAdd(txtLgsTrnsNum, "");
            tabOrder.ControlLstAdd(txtLgsTrnsName, "");
            tabOrder.ControlLstAdd(txtLgsLdUnldNumLd, "");
            tabOrder.ControlLstAdd(txtLgsLdUnldNameLd, "");
            tabOrder.ControlLstAdd(txtLgsLdUnldNumUnld, "");
            tabOrder.ControlLstAdd(txtLgsLdUnldNameUnld, "");
            tabOrder.ControlLstAdd(txtLgsDecClsNum, "");
            tabOrder.ControlLstAdd(txtLgsDecClsName, "");
            tabOrder.ControlLstAdd(txtLgsPacNum, "");
            tabOrder.ControlLstAdd(txtLgsPacName, "");
            tabOrder.ControlLstAdd(txtLgsRefLdTime, "");
            tabOrder.ControlLstAdd(txtLgsRefUnldTime, "");
            tabOrder.ControlLstAdd(txtLgsRefSignNum, "");
            tabOrder.ControlLstAdd(txtLgsRefMissing, "");
            tabOrder.ControlLstAdd(txtLgsRefCars, "");
            tabOrder.ControlLstAdd(txtLgsRefNote, "");
            tabOrder.ControlLstAdd(txtLgsRefSource, "");
            tabOrder.ControlLstAdd(txtLgsRefAgreement, "");
            // btnAddRow closes the header list with an empty tag and is listed a second time,
            // tagged "#1", at the end of the document panel.
            tabOrder.ControlLstAdd(btnAddRow, "");

            // Документы(LgsRefDetail)
            tabOrder.ControlLstAdd(sp1txtLgsRefdDecNum, "");
            tabOrder.ControlLstAdd(sp1dtpLgsRefdDecDate, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdBillOfLading, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdBillOfLadingSub, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdExprtInv, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdCrtfctOrgn, "");
            tabOrder.ControlLstAdd(sp1cmbUnitIdWeight, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdNetWeight, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdUprightWeight, "");
            tabOrder.ControlLstAdd(sp1cmbUnitIdQuantity, "");
            tabOrder.ControlLstAdd(sp1txtLgsRefdQuantity, "");
            // Every "#1" entry in this method re-adds a control already registered earlier; here
            // it is btnAddRow, first added just before the document fields.
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            // Truck Detail
            tabOrder.ControlLstAdd(sp2txtLgsTrukNum, "");
            tabOrder.ControlLstAdd(sp2txtLgsRefdTrukLdDate, "");
            tabOrder.ControlLstAdd(sp2txtLgsLdUnldNameALd, "");
            tabOrder.ControlLstAdd(sp2txtLgsRefdTrukArvdDate, "");
            tabOrder.ControlLstAdd(sp2txtLgsLdUnldNameAArvd, "");
            tabOrder.ControlLstAdd(sp2txtLgsRefdTrukCrdntnDate, "");
            tabOrder.ControlLstAdd(sp2txtLgsRefdTrukUnldDate, "");
            tabOrder.ControlLstAdd(sp2txtLgsLdUnldNameAUnld, "");
            tabOrder.ControlLstAdd(sp2txtLgsRefdTrukCntNum, "");
            tabOrder.ControlLstAdd(sp2txtLgsRefdTrukBillOfLading, "");
            tabOrder.ControlLstAdd(sp2txtLgsLdUnldNameATruk, "");
            tabOrder.ControlLstAdd(sp2txtLgsLdUnldNameAGoods, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");
            // The truck, container, platform and item panels each end by repeating their first
            // field with "#1", placed after that panel's add-row button.
            tabOrder.ControlLstAdd(sp2txtLgsTrukNum, "#1");

            // Container Shipping
            tabOrder.ControlLstAdd(sp3txtLgsCntSpsName, "");
            tabOrder.ControlLstAdd(sp3txtLgsRefdCntSpsQuantity, "");
            tabOrder.ControlLstAdd(btnAddRow3, "");
            tabOrder.ControlLstAdd(sp3txtLgsCntSpsName, "#1");

            // Track Shipping
            tabOrder.ControlLstAdd(btnAddRow4, "");
            tabOrder.ControlLstAdd(sp4btnLgsTrckSps, "");
            tabOrder.ControlLstAdd(sp4txtLgsRefdTrckSpsQuantity, "");
            tabOrder.ControlLstAdd(btnAddRow4, "#1");

            // Platform Shipping
            tabOrder.ControlLstAdd(sp5txtLgsPltSpsName, "");
            tabOrder.ControlLstAdd(sp5txtLgsRefdPltSpsQuantity, "");
            tabOrder.ControlLstAdd(btnAddRow5, "");
            tabOrder.ControlLstAdd(sp5txtLgsPltSpsName, "#1");

            // Item Shipping
            tabOrder.ControlLstAdd(sp6txtLgsItmNum, "");
            tabOrder.ControlLstAdd(sp6txtLgsItmName, "");
            tabOrder.ControlLstAdd(sp6txtLgsItmSubNum, "");
            tabOrder.ControlLstAdd(sp6txtLgsItmSubName, "");
            // The item panel holds four numbered groups of unit number, unit combo, packing,
            // quantity and dimension, registered group by group from 1 to 4 before the totals.
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsUnitNum1, "");
            tabOrder.ControlLstAdd(sp6cmbUnitId1, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsPacking1, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsQuantity1, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsDimension1, "");

            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsUnitNum2, "");
            tabOrder.ControlLstAdd(sp6cmbUnitId2, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsPacking2, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsQuantity2, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsDimension2, "");

            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsUnitNum3, "");
            tabOrder.ControlLstAdd(sp6cmbUnitId3, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsPacking3, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsQuantity3, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsDimension3, "");

            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsUnitNum4, "");
            tabOrder.ControlLstAdd(sp6cmbUnitId4, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsPacking4, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsQuantity4, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsDimension4, "");

            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsNetWeight, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsUprightWeight, "");
            tabOrder.ControlLstAdd(sp6txtLgsRefdItmSpsAmountTotal, "");
            tabOrder.ControlLstAdd(btnAddRow6, "");
            tabOrder.ControlLstAdd(sp6txtLgsItmNum, "#1");

            // Toolbar buttons come after all detail panels, and the list closes with txtLgsRefNum
            // tagged "#1", the same control that opened the header.
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(txtLgsRefNum, "#1");

            // Decremented once, after all registrations; if nothing above changed it, it ends at
            // 0.
            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// Вывод ToolTips.
        /// </summary>
        private void MyToolTips()
        {
            // Delete, Cancel and Search take ToolTip-prefixed message entries, while New, Edit and
            // Save take entries named after the buttons themselves.
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnCancel, RENVAREXMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
        }


        /// <summary>
        /// Validation добовляется здесь
        /// </summary>
        private void MyValidation()
        {
            // This one CustomValidation instance is passed to every registration below, so all
            // rules set up by this method share it.
            CustomValidation customValidation1 = new CustomValidation();

            //Добавление Validation
            txtLgsRefNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            // Date pickers are registered with SetValidationDtp rather than SetValidation, yet
            // they are still given ValidationType.NotNullOnSave.
            dtpLgsRefDate.SetValidationDtp(customValidation1, ValidationType.NotNullOnSave);
            // Each Cln, DecCls, Trns, LdUnld and Pac pair gets NotNullOnSave on both its number
            // box and its name box; the remaining header fields, such as phone, times, note and
            // agreement, get no rule.
            txtClnNumClient.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNumConsignee.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNumForwarder.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNameClient.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNameConsignee.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNameForwarder.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsDecClsNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsDecClsName.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsTrnsNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsTrnsName.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNameConsider.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtClnNumConsider.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsLdUnldNumLd.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsLdUnldNameLd.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsLdUnldNumUnld.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsLdUnldNameUnld.SetValidation(customValidation1, ValidationType.NotNullOnSave);

            // The Pac pair is the last header pair given a rule; txtLgsRefSignNum,
            // txtLgsRefMissing, txtLgsRefCars and txtLgsRefSource stay unconstrained.
            txtLgsPacNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtLgsPacName.SetValidation(customValidation1, ValidationType.NotNullOnSave);

            //sp1
            sp1txtLgsRefdNetWeight.SetValidation(customValidation1, ValidationType.Numeric);
            // In the document panel only the two weights and the quantity get a rule, and that
            // rule is Numeric; number, date, lading, invoice and unit fields are left free.
            sp1txtLgsRefdUprightWeight.SetValidation(customValidation1, ValidationType.Numeric);
            sp1txtLgsRefdQuantity.SetValidation(customValidation1, ValidationType.Numeric);

            //sp2
            sp2txtLgsTrukNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsRefdTrukBillOfLading.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsTrukNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            // sp2txtClnName and sp2txtLgsOwnerName receive NotNullOnSave here even though TabOrder
            // does not register them.
            sp2txtClnName.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsOwnerName.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsLdUnldNameALd.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsLdUnldNameAUnld.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsLdUnldNameAGoods.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsLdUnldNameATruk.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsLdUnldNameAArvd.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            // These sp2 date fields carry a txt prefix but go through SetValidationDtp, the same
            // route used for dtpLgsRefDate.
            sp2txtLgsRefdTrukArvdDate.SetValidationDtp(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsRefdTrukCrdntnDate.SetValidationDtp(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsRefdTrukUnldDate.SetValidationDtp(customValidation1, ValidationType.NotNullOnSave);
            sp2txtLgsRefdTrukLdDate.SetValidationDtp(customValidation1, ValidationType.NotNullOnSave);



            //sp6
            sp6txtLgsItmNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);

            // The item panel requires sp6txtLgsItmNum and sp6txtLgsItmSubNum but not their name
            // boxes, and limits packing, quantity, weights and total to Numeric; unit numbers,
            // unit combos and dimensions get no rule.
            sp6txtLgsItmSubNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp6txtLgsRefdItmSpsPacking1.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsPacking2.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsPacking3.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsPacking4.SetValidation(customValidation1, ValidationType.Numeric);


            sp6txtLgsRefdItmSpsQuantity1.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsQuantity2.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsQuantity3.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsQuantity4.SetValidation(customValidation1, ValidationType.Numeric);

            sp6txtLgsRefdItmSpsNetWeight.SetValidation(customValidation1, ValidationType.Numeric);
            sp6txtLgsRefdItmSpsUprightWeight.SetValidation(customValidation1, ValidationType.Numeric);
            // Container, track and platform panels (sp3, sp4, sp5) receive no rule of either kind
            // from this method, so their quantity boxes accept any text as far as this setup goes.
            sp6txtLgsRefdItmSpsAmountTotal.SetValidation(customValidation1, ValidationType.Numeric);

        }

        /// <summary>
        /// Public event of type EventHandler that outside code can subscribe to.
        /// </summary>
        public event EventHandler Closed;

    }
}
