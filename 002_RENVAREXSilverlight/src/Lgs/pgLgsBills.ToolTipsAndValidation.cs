/*
 * Sets up the bills page's tooltips, input checks and keyboard focus order, and holds a reference
 * to a hosted FloatingWindow1. MyToolTips, MyValidation and TabOrder only configure controls
 * declared on the page, so they must run after those controls exist, but none of them needs
 * another to have run first. TabOrder works on a shared tabOrder object: it empties it, sets its
 * scroll width and counter, then registers controls in the order focus should move, with tagged
 * entries closing each repeating group.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Net.Http;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
		private FloatingWindow1 _FloatingWindowHosted;
		/// <summary>
		/// Plain pass-through property with no checks or change notification; whatever is assigned,
		/// including null, is returned unchanged.
		/// </summary>
		public FloatingWindow1 FloatingWindowHosted
		{
			get { return _FloatingWindowHosted; }
			set { _FloatingWindowHosted = value; }
		}
		/// <summary>
		/// Each button and check box takes its tooltip text from RENVAREXMessages, so the wording
		/// follows the current UI language.
		/// </summary>
		private void MyToolTips()
		{
			ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
			// New, Edit, Save and the Sale, Both and General check boxes use message entries named
			// after the control rather than ToolTip-prefixed ones.
			ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
			ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
			ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
			ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
			ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
			ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
			ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
			ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
			ToolTipService.SetToolTip(ckbPrintVoucher, RENVAREXMessages.ToolTipCkbPrintVoucher);
			ToolTipService.SetToolTip(ckbPrint2, RENVAREXMessages.ToolTipBtnPrint2);
			ToolTipService.SetToolTip(ckbSale, RENVAREXMessages.ckbSale);
			ToolTipService.SetToolTip(ckbBoth, RENVAREXMessages.ckbBoth);
			ToolTipService.SetToolTip(ckbGeneral, RENVAREXMessages.ckbGeneral);
		}
		/// <summary>
		/// Registers one shared CustomValidation instance with every checked control. Numeric goes
		/// on discount, price, weights, total, packings and quantities; NotNullOnSave goes on bill,
		/// reference, client, forwarder, consignee, transport, load/unload and item fields that
		/// must be filled before saving. Phone, in-care, source and note fields get no rule.
		/// </summary>
		private void MyValidation()
		{
			CustomValidation CR = new CustomValidation();
			txtLgsBlDiscount.SetValidation(CR, ValidationType.Numeric);
			txtLgsBlNum.SetValidation(CR, ValidationType.NotNullOnSave);
			// The date picker is registered through SetValidationDtp instead of SetValidation,
			// with the same validation instance and save-time rule.
			dtpLgsBlDate.SetValidationDtp(CR, ValidationType.NotNullOnSave);
			txtLgsRefNum.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsBlPrice.SetValidation(CR, ValidationType.Numeric);
			txtClnNumClient.SetValidation(CR, ValidationType.NotNullOnSave);
			txtClnNumConsignee.SetValidation(CR, ValidationType.NotNullOnSave);
			txtClnNumForwarder.SetValidation(CR, ValidationType.NotNullOnSave);
			txtClnNameClient.SetValidation(CR, ValidationType.NotNullOnSave);
			txtClnNameConsignee.SetValidation(CR, ValidationType.NotNullOnSave);
			txtClnNameForwarder.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsTrnsNum.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsTrnsName.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsLdUnldNumLd.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsLdUnldNumUnld.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsLdUnldNameLd.SetValidation(CR, ValidationType.NotNullOnSave);
			txtLgsLdUnldNameUnld.SetValidation(CR, ValidationType.NotNullOnSave);
			sp3txtLgsTrckSpsHeight.SetValidation(CR, ValidationType.NotNullOnSave);
			sp6txtLgsItmNum.SetValidation(CR, ValidationType.NotNullOnSave);
			sp6txtLgsItmSubNum.SetValidation(CR, ValidationType.NotNullOnSave);
			sp6txtLgsBldItmSpsNetWeight.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsUprightWeight.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsAmountTotal.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsPacking1.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsPacking2.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsPacking3.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsPacking4.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsQuantity1.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsQuantity2.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsQuantity3.SetValidation(CR, ValidationType.Numeric);
			sp6txtLgsBldItmSpsQuantity4.SetValidation(CR, ValidationType.Numeric);
		}

		/// <summary>
		/// Rebuilds the focus sequence from scratch, so the position of each ControlLstAdd call is
		/// the order focus follows; inserting a control means placing its call between its intended
		/// neighbours.
		/// </summary>
		private void TabOrder()
		{
			// Called before any entry is added, so a repeated call to TabOrder starts from an
			// emptied list rather than appending a second copy.
			tabOrder.ClearDics();
			tabOrder.ScrollWidth = 96;
			tabOrder.TabOderedCount = 1;

			// Entries with an empty tag run in order through the header fields, then the grid,
			// then each detail panel, then the toolbar buttons.
			tabOrder.ControlLstAdd(txtLgsBlNum, "");
			tabOrder.ControlLstAdd(dtpLgsBlDate, "");
			tabOrder.ControlLstAdd(txtLgsRefNum, "");
			tabOrder.ControlLstAdd(txtClnNumClient, "");
			tabOrder.ControlLstAdd(txtClnNameClient, "");
			tabOrder.ControlLstAdd(txtLgsBlPhone, "");
			tabOrder.ControlLstAdd(txtLgsBlInCare, "");
			tabOrder.ControlLstAdd(txtClnNumForwarder, "");
			tabOrder.ControlLstAdd(txtClnNameForwarder, "");
			tabOrder.ControlLstAdd(txtClnNumConsignee, "");
			tabOrder.ControlLstAdd(txtClnNameConsignee, "");
			tabOrder.ControlLstAdd(txtLgsTrnsNum,"");
			tabOrder.ControlLstAdd(txtLgsTrnsName, "");
			tabOrder.ControlLstAdd(txtLgsLdUnldNumLd, "");
			tabOrder.ControlLstAdd(txtLgsLdUnldNameLd, "");
			tabOrder.ControlLstAdd(txtLgsLdUnldNumUnld, "");
			tabOrder.ControlLstAdd(txtLgsLdUnldNameUnld, "");
			tabOrder.ControlLstAdd(txtLgsBlPrice, "");
			tabOrder.ControlLstAdd(txtLgsBlSource, "");
			tabOrder.ControlLstAdd(txtLgsBlNote, "");

			tabOrder.ControlLstAdd(dg1, "");
			tabOrder.ControlLstAdd(txtLgsLdUnldName, "");
			
			// Each panel group ends with its add-row button followed by a "#1" entry naming the
			// group's first control. For example, btnAddRow is followed by txtLgsLdUnldName tagged
			// "#1", and btnAddRow2 by sp2txtLgsCntSpsName.
			tabOrder.ControlLstAdd(btnAddRow, "");
			tabOrder.ControlLstAdd(txtLgsLdUnldName,"#1");
			tabOrder.ControlLstAdd(sp2txtLgsCntSpsName, "");
			tabOrder.ControlLstAdd(sp2txtLgsBldCntSpsQuantity, "");
			tabOrder.ControlLstAdd(btnAddRow2, "");
			tabOrder.ControlLstAdd(sp2txtLgsCntSpsName,"#1");
			
			// In this group the add-row button both opens and closes the group, so the "#1" entry
			// names btnAddRow3 itself.
			tabOrder.ControlLstAdd(btnAddRow3, "");
			tabOrder.ControlLstAdd(sp3btnLgsTrckSps, "");
			tabOrder.ControlLstAdd(sp3txtLgsBldTrckSpsQuantity, "");
			tabOrder.ControlLstAdd(btnAddRow3,"#1");
			
			tabOrder.ControlLstAdd(sp4txtLgsPltSpsName, "");
			tabOrder.ControlLstAdd(sp4txtLgsBldPltSpsQuantity, "");
			tabOrder.ControlLstAdd(btnAddRow4, "");
			tabOrder.ControlLstAdd(sp4txtLgsPltSpsName,"#1");

			// The item panel lists the four unit/packing/quantity/dimension rows in order before
			// the weights and total, then btnAddRow6, then sp6txtLgsItmNum tagged "#1".
			tabOrder.ControlLstAdd(sp6txtLgsItmNum, "");
			tabOrder.ControlLstAdd(sp6txtLgsItmName, "");
			tabOrder.ControlLstAdd(sp6txtLgsItmSubNum, "");
			tabOrder.ControlLstAdd(sp6txtLgsItmSubName, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsUnitNum1, "");
			tabOrder.ControlLstAdd(sp6cmbUnitId1, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsPacking1, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsQuantity1, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsDimension1, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsUnitNum2, "");
			tabOrder.ControlLstAdd(sp6cmbUnitId2, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsPacking2, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsQuantity2, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsDimension2, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsUnitNum3, "");
			tabOrder.ControlLstAdd(sp6cmbUnitId3, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsPacking3, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsQuantity3, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsDimension3, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsUnitNum4, "");
			tabOrder.ControlLstAdd(sp6cmbUnitId4, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsPacking4, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsQuantity4, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsDimension4, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsNetWeight, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsUprightWeight, "");
			tabOrder.ControlLstAdd(sp6txtLgsBldItmSpsAmountTotal, "");
			tabOrder.ControlLstAdd(btnAddRow6, "");
			tabOrder.ControlLstAdd(sp6txtLgsItmNum, "#1");

			tabOrder.ControlLstAdd(btnSave, "");
			tabOrder.ControlLstAdd(btnNew, "");
			tabOrder.ControlLstAdd(btnEdit, "");
			tabOrder.ControlLstAdd(btnDelete, "");
			tabOrder.ControlLstAdd(btnSearch, "");
			tabOrder.ControlLstAdd(btnFirst, "");
			tabOrder.ControlLstAdd(btnPrevious , "");
			tabOrder.ControlLstAdd(btnNext, "");
			tabOrder.ControlLstAdd(btnLast, "");
			// Unlike the panel groups, the tagged entry here names btnFirst, not btnSave, which
			// opens the toolbar group.
			tabOrder.ControlLstAdd(btnFirst, "#1");

			// The counter set to 1 before the adds is reduced by one here, after the last entry is
			// registered.
			tabOrder.TabOderedCount--;
		}
    }
}
