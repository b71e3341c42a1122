/*
 * Runs the warehouse voucher page's new, edit, save, delete, search and navigate actions, and
 * copies a selected detail row into the sp1 panel. Each button handler checks its preconditions,
 * turns on MybusyIndicator and starts an asynchronous svcWhWarehousesClient call; its completion
 * handler turns the indicator off on error or moves the page on. The handlers share _WhId,
 * _WhIdOld, _ClrId, _RsntId, _WhWarehouses_Acc, the detail collection and the pending-deletion
 * list. _MessagesFlag stops a second alert from opening while one is still shown. A save reloads
 * the record with "LOAD", and a delete moves to the previous record.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using System.Windows.Browser;

using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.WhWarehousesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.WH;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Wh
{
	public partial class pgWhWarehouses : Page
	{
		#region "Filling"
		/// <summary>
		///  متعلق بإظهار جدول التخليص بالتجزئة
		/// </summary>
		private void FillSp1(WhWarehousesD_Stord_Itm_Unt whWarehousesD_Stord_Itm_Unt)
		{
			// Copies one detail row into the sp1 controls. Null text becomes an empty string and a
			// null combo value becomes zero, so a blank row clears the panel instead of leaving
			// the last row's values.
			sp1txtItmNum.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Itm_Num, "");
			sp1txtItmNameA.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Itm_Name_A, "");
			sp1txtWhdDescription.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Description, "");
			sp1dtpWhdExpirationDate.Text = Tools.Char_To_Date(whWarehousesD_Stord_Itm_Unt.Whd_Expiration_Date);
			sp1cmbUnitId1.SelectedValue = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Unit_Id1, decimal.Zero);
			sp1txtWhdPackage1.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Package1, "");
			sp1txtWhdQuantity1.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Quantity1, "");
			sp1cmbUnitId2.SelectedValue = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Unit_Id2, decimal.Zero);
			sp1txtWhdQuantity2.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Quantity2, "");
			// Numeric measures default to 0 before formatting, so a missing weight shows as zero
			// in CommonValues.DigitFormat, not as an empty box.
			sp1txtWhdWeight.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdLength.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Length, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdWidth.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Width, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdHight.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Hight, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdSizeM3.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Size_M3, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdRealWeight.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdAprxRealWeight.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight, 0d).ToString(CommonValues.DigitFormat);
			sp1txtWhdVolumeWeight.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Volume_Weight, 0d).ToString(CommonValues.DigitFormat);
			sp1cmbStordId.SelectedValue = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Stord_Id, decimal.Zero);
			sp1txtWhFees.Text = ToolsShare.Nvl(whWarehousesD_Stord_Itm_Unt.Whd_Fees, 0d).ToString(CommonValues.DigitFormat);
			sp1dtpWhdExpirationDate.Text = Tools.Char_To_Date(whWarehousesD_Stord_Itm_Unt.Whd_Expiration_Date);
		}
		#endregion
		#region "Handler"
		private void btnNew_Click(object sender, RoutedEventArgs e)
		{
			// The busy indicator stays on until GetFactors_MaxWhNum_Completed clears it on every
			// path.
			MybusyIndicator.BusyContent = HITMessages.Process;
			MybusyIndicator.IsBusy = true;
			// Zero ids mark the page as an unsaved record, so Save sends Wh_Id 0 and btnEdit_Click
			// and btnDelete_Click refuse to act until a save returns an id.
			_WhId = 0;
			_ClrId = 0;
			_RsntId = 0;
			// The chosen store is read before FillData clears the fields and is put back after, so
			// a new voucher keeps the store the user was working in.
			decimal tempStorId = ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero);
			// خلو كل الحقول
			FillData(new WhWarehouses_Acc());
			cmbStorId.SelectedValue = ToolsShare.Nvl(tempStorId, decimal.Zero);
			// الكمبوات
			cmbComIdStoreType.SelectedValue = ToolsShare.Nvl(_WhWarehouses_Acc.Com_Id_Store_Type, decimal.Zero);
			cmbComIdClclate.SelectedValue = ToolsShare.Nvl(_WhWarehouses_Acc.Com_Id_Clclate, decimal.Zero);
			cmbStatId.SelectedValue = ToolsShare.Nvl(_WhWarehouses_Acc.Stat_Id, decimal.Zero);
			cmbSrcId.SelectedValue = ToolsShare.Nvl(_WhWarehouses_Acc.Src_Id, decimal.Zero);
			// خلو الگرید
			_ObsWhWarehousesD_Stord_Itm_Unt.Clear();
			_ObsDeletedEntitiesInfo.Clear();
			dg1.ItemsSource = _ObsWhWarehousesD_Stord_Itm_Unt;
			_WhWarehouses_Acc = new WhWarehouses_Acc();
			// Asks the service for the last number and the factor defaults of this voucher type;
			// the page fields are filled only when the reply arrives.
			svcWhWarehousesClient wcf = HitWcfFactory.Create<WhWarehousesService.svcWhWarehousesClient>();
			wcf.GetFactors_MaxWhNumCompleted += new EventHandler<GetFactors_MaxWhNumCompletedEventArgs>(GetFactors_MaxWhNum_Completed);
			wcf.GetFactors_MaxWhNumAsync(ToolsShare.Nvl(_VcherTypeId, ""));
		}
		private void GetFactors_MaxWhNum_Completed(object sender, GetFactors_MaxWhNumCompletedEventArgs e)
		{
			try
			{
				// Tools.IsErrorEntity returns "CONTINUE" for a normal result and message text
				// otherwise; any other value stops here with the indicator cleared.
				string error = Tools.IsErrorEntity(e.Result);
				if (error != "CONTINUE")
				{
					MybusyIndicator.IsBusy = false;
					MessageBoxPopUp.Show(error);
					return;
				}
			}
			catch (Exception ex)
			{
				// If reading the result throws, the busy indicator is cleared, the error is shown,
				// and the method stops here.
				MybusyIndicator.IsBusy = false;
				// If the call failed, reading e.Result throws, so e.Error, which carries the
				// service fault, is shown in preference to the local exception.
				MessageBoxPopUp.Show((e.Error ?? ex).Message);
				return;
			}
			if (e.Result != null)
			{
				// The next number is the stored maximum plus one. For example, Wh_Num 41 gives
				// "42", and a null Wh_Num gives "1".
				txtWhNum.Text = (ToolsShare.Nvl(e.Result.Wh_Num, 0) + 1).ToString();
				// A zero or missing factor raises an alert, but the factor, insurance and minimum
				// fields below are still filled from the result.
				if (ToolsShare.Nvl(e.Result.Fac_Factor, 0d) == 0d)
				{
					// If an alert is already open, the method returns early. Fields then stay
					// disabled, the factor fields are not filled and txtWhNum gets no focus.
					if (ToolsShare.Nvl(_MessagesFlag, 0) != 0) { MybusyIndicator.IsBusy = false; return; }
					else _MessagesFlag = 1;
					MessageBoxPopUp messageBox = new MessageBoxPopUp();
					// Resetting the flag when the popup closes allows the next alert to open.
					messageBox.Closed += (senderM, eM) =>
					{
						_MessagesFlag = 0;
					};
					messageBox.Show(HITMessages.Alert, HITMessages.EmtyFactor, Buttons.Ok);
				}
				txtFacFactor.Text = ToolsShare.Nvl(e.Result.Fac_Factor, "");
				txtWhInsurPer1.Text = ToolsShare.Nvl(e.Result.Fac_Insur_Per1, "");
				txtWhMinimumInsur.Text = ToolsShare.Nvl(e.Result.Fac_Minimum_Insur, 0d).ToString(CommonValues.DigitFormat);
				txtWhMinimumFees.Text = ToolsShare.Nvl(e.Result.Fac_Minimum_Fees, 0d).ToString(CommonValues.DigitFormat);
			}
			else
			{
				// No result at all restarts numbering at "1" with empty factor fields. The same
				// early return applies when an alert is already showing.
				if (ToolsShare.Nvl(_MessagesFlag, 0) != 0) { MybusyIndicator.IsBusy = false; return; }
				else _MessagesFlag = 1;
				MessageBoxPopUp messageBox = new MessageBoxPopUp();
				messageBox.Closed += (senderM, eM) =>
				{
					_MessagesFlag = 0;
				};
				messageBox.Show(HITMessages.Alert, HITMessages.EmtyFactor, Buttons.Ok);
				txtWhNum.Text = "1";
				txtFacFactor.Text = "";
				txtWhInsurPer1.Text = "";
			}
			// تمكين الحقول 
			EnableFields(true);
			MybusyIndicator.IsBusy = false;
			txtWhNum.SelectAll();
			txtWhNum.Focus();
            // The new-record path sets _FirstTime to 2, while frmSearchWH_Closed sets it to 1 when
            // an existing record is loaded.
            _FirstTime = 2;
		}

		private void btnEdit_Click(object sender, RoutedEventArgs e)
		{
			// An id of zero or less means no saved record is loaded, so there is nothing to edit.
			if (ToolsShare.Nvl(_WhId, decimal.Zero) <= 0)
			{
                // Shows the alert only when no other alert is open; the Closed handler clears the
                // flag again.
                if (ToolsShare.Nvl(_MessagesFlag, 0) != 0) return; else _MessagesFlag = 1;
				MessageBoxPopUp messageBox = new MessageBoxPopUp();
				messageBox.Closed += (senderM, eM) =>
				{
					_MessagesFlag = 0;
				};
				messageBox.Show(HITMessages.Alert, HITMessages.ThereIsNoRecordsToEdit, Buttons.Ok);
				return;
			}
			EnableFields(true);
		}

		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			// امسح الأخطاء
			validationSummary.Errors.Clear();
			// فحص الگرد
			if (ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt.Count, 0) == 0)
			{
				// A voucher cannot be saved without at least one detail row.
				MessageBoxPopUp msg = new MessageBoxPopUp();
				msg.Show(HITMessages.Alert, HITMessages.WhdDgEmpty, Buttons.Ok);
				return;
			}
			// فحص الأخطاء
			txtWhNum.RaiseValidationError();
			txtAccNum.RaiseValidationError();
			txtWhCstmDecrn.RaiseValidationError();
			cmbComIdStoreType.RaiseValidationErrorCmb();
			cmbStorId.RaiseValidationErrorCmb();
			if (txtWhDepositNum.Visibility == Visibility.Visible) { txtWhDepositNum.RaiseValidationError(); }
			if (txtWhWaiverNum.Visibility == Visibility.Visible) { txtWhWaiverNum.RaiseValidationError(); }
			if (txtWhBol.Visibility == Visibility.Visible) { txtWhBol.RaiseValidationError(); }
			if (txtWhValueOfGoods.Visibility == Visibility.Visible) { txtWhValueOfGoods.RaiseValidationError(); }
			if (txtWhFzNum.Visibility == Visibility.Visible) { txtWhFzNum.RaiseValidationError(); }
			if (cmbComIdClclate.Visibility == Visibility.Visible) { cmbComIdClclate.RaiseValidationErrorCmb(); }
			if (validationSummary.HasDisplayedErrors) return;
			// The account is taken from _WhWarehouses_Acc, not from the text box. A typed account
			// number without a chosen account record stops here.
			if (ToolsShare.Nvl(_WhWarehouses_Acc.Acc_Id, decimal.Zero) == 0)
			{
				MessageBoxPopUp msg = new MessageBoxPopUp();
				msg.Show(HITMessages.Alert, HITMessages.ChooseAccount, Buttons.Ok);
				return;
			}
			// The calculation type is required only when its combo is shown; when it is hidden,
			// zero is saved.
			if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, decimal.Zero) == 0 && cmbComIdClclate.Visibility == Visibility.Visible)
			{
				MessageBoxPopUp msg = new MessageBoxPopUp();
				msg.Show(HITMessages.Alert, HITMessages.EmtyClclateType, Buttons.Ok);
				return;
			}
			// Save_Completed clears the busy indicator on its error paths.
			MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
			MybusyIndicator.IsBusy = true;
			// حفظ البيانات الأساسية
			Save();
		}
		// دالة حفظ البيانات الرئيسية 
		private void Save()
		{
			// نجمع البيانات في الكيان المتواجد في الخدمة أولاً
			// حفظ البيانات الرئيسية
			WhWarehouses whWarehouses = new WhWarehouses();
			// Builds the header entity from page state and controls. Nvl replaces missing values
			// with zero or an empty string, so unparsed or blank numeric boxes are saved as 0.
			whWarehouses.Vchr_Type_Id = ToolsShare.Nvl(_VcherTypeId, decimal.Zero);
			whWarehouses.Wh_Id = ToolsShare.Nvl(_WhId, decimal.Zero);
			whWarehouses.Acc_Id = ToolsShare.Nvl(_WhWarehouses_Acc.Acc_Id, decimal.Zero);
			whWarehouses.Clr_Id = ToolsShare.Nvl(_ClrId, decimal.Zero);
			whWarehouses.Rsnt_Id = ToolsShare.Nvl(_RsntId, decimal.Zero);
			whWarehouses.Com_Id_Store_Type = ToolsShare.Nvl(cmbComIdStoreType.SelectedValue, decimal.Zero);
			whWarehouses.Wh_Num = ToolsShare.Nvl(txtWhNum.Text, "");
			whWarehouses.Wh_Deposit_Num = ToolsShare.Nvl(txtWhDepositNum.Text, "");
			whWarehouses.Wh_Waiver_Num = ToolsShare.Nvl(txtWhWaiverNum.Text, "");
			// These two dates are set only when their pickers are visible; otherwise the entity
			// keeps its default.
			if (dtpWhOutputDate.Visibility == Visibility.Visible)
				whWarehouses.Wh_Output_Date = ToolsShare.Date_To_Char(dtpWhOutputDate.Text);
			if (dtpWhCalculateDepositDate.Visibility == Visibility.Visible)
				whWarehouses.Wh_Calculate_Deposit_Date = ToolsShare.Date_To_Char(dtpWhCalculateDepositDate.Text);
			whWarehouses.Wh_Deposit_Date = ToolsShare.Date_To_Char(dtpWhDepositDate.Text);
			whWarehouses.Wh_Bol = ToolsShare.Nvl(txtWhBol.Text, "");
			whWarehouses.Wh_Value_Of_Goods = ToolsShare.Nvl(txtWhValueOfGoods.Text, 0d);
			whWarehouses.Wh_Price = ToolsShare.Nvl(txtWhPrice.Text, 0d);
			whWarehouses.Wh_Describe_Goods = ToolsShare.Nvl(txtWhDescribeGoods.Text, "");
			whWarehouses.Wh_Note = ToolsShare.Nvl(txtWhNote.Text, "");
			whWarehouses.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero);
			whWarehouses.Wh_Ton_Flag = ToolsShare.Nvl(_WhTonFlag, 0);
			whWarehouses.Com_Id_Clclate = ToolsShare.Nvl(cmbComIdClclate.SelectedValue, decimal.Zero);
			whWarehouses.Src_Id = ToolsShare.Nvl(cmbSrcId.SelectedValue, decimal.Zero);
			whWarehouses.Stat_Id = ToolsShare.Nvl(cmbStatId.SelectedValue, decimal.Zero);
			whWarehouses.Wh_Fees = ToolsShare.Nvl(txtWhFees.Text, 0d);
			whWarehouses.Wh_Total_Packages = ToolsShare.Nvl(txtWhTotalPackages.Text, 0d);
			whWarehouses.Wh_Total_Insur = ToolsShare.Nvl(txtWhTotalInsur.Text, 0d);
			whWarehouses.Wh_Stored_Days = ToolsShare.Nvl(txtWhStoredDays.Text, 0);
			whWarehouses.Wh_Factor = ToolsShare.Nvl(txtFacFactor.Text, 0d);
			whWarehouses.Wh_Insur_Per1 = ToolsShare.Nvl(txtWhInsurPer1.Text, 0d);
			whWarehouses.Wh_Fz_Num = ToolsShare.Nvl(txtWhFzNum.Text, "");
			whWarehouses.Wh_Cstm_Decrn = ToolsShare.Nvl(txtWhCstmDecrn.Text, "");
			whWarehouses.Wh_Id_Ref = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id_Ref, decimal.Zero);
			whWarehouses.Wh_Minimum_Insur = ToolsShare.Nvl(txtWhMinimumInsur.Text, 0d);
			whWarehouses.Wh_Minimum_Fees = ToolsShare.Nvl(txtWhMinimumFees.Text, 0d);
			whWarehouses.Wh_Calculate_By_Month_Flag = ToolsShare.Nvl(ckbWhCalculateByMonthFlag.IsChecked, 0);
			svcWhWarehousesClient wcf = HitWcfFactory.Create<WhWarehousesService.svcWhWarehousesClient>();
			wcf.SaveCompleted += new EventHandler<WhWarehousesService.SaveCompletedEventArgs>(Save_Completed);
			// The header, the whole detail collection and the queued deletions go to the service
			// in one call.
			wcf.SaveAsync(whWarehouses, _ObsWhWarehousesD_Stord_Itm_Unt, _ObsDeletedEntitiesInfo);
		}
		// دالة الحفظ
		private void Save_Completed(object sender, WhWarehousesService.SaveCompletedEventArgs e)
		{
			string error;
			// A transport or service fault is reported as is, and the page stays editable.
			if (e.Error != null)
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(e.Error.Message);
				return;
			}
			// A result of -999 is handled apart from other errors and reported with
			// HITMessages.NumFoundReadd. Any other result still passes through the error-entity
			// check.
			if (ToolsShare.Nvl(e.Result, 0) != -999)
			{
				error = Tools.IsErrorEntity(e.Result);
				if (error != "CONTINUE")
				{
					MybusyIndicator.IsBusy = false;
					MessageBoxPopUp.Show(error);
					return;
				}
			}
			else
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(HITMessages.NumFoundReadd);
				return;
			}
			// A positive result is the saved id and becomes both the current and the old id. For
			// example, a result of 57 sets _WhId and _WhIdOld to 57.
			if (e.Result>0)
			{
				_WhId = ToolsShare.Nvl(e.Result, decimal.Zero);
				_WhIdOld = ToolsShare.Nvl(_WhId, decimal.Zero);
			}
			// تمكين الحقول
			EnableFields(false);
			// Reloads the saved record with "LOAD", so the page shows what the service stored, not
			// what was typed.
			svcWhWarehousesClient wcf = HitWcfFactory.Create<WhWarehousesService.svcWhWarehousesClient>();
			wcf.GetWhWarehouses_AccFromWhIdCompleted += new EventHandler<WhWarehousesService.GetWhWarehouses_AccFromWhIdCompletedEventArgs>(GetWhWarehouses_AccFromWhId_Completed);
			wcf.GetWhWarehouses_AccFromWhIdAsync(ToolsShare.Nvl(_WhId, decimal.Zero), "LOAD");
		}
		private void btnDelete_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxPopUp messageBox = new MessageBoxPopUp();
			// With no saved record, only an informational alert is shown and no confirmation is
			// asked.
			if (ToolsShare.Nvl(_WhId, decimal.Zero) <= 0)
			{
				messageBox.Show(HITMessages.Alert, HITMessages.ThereIsNoRecordsToDelete, Buttons.Ok);
				return;
			}
			messageBox.Closed += (senderM, eM) =>
			{
				// Only a Yes answer (DialogResult true) deletes; No and Cancel just close the
				// popup.
				if (messageBox.DialogResult == true)
				{
					// The deletion list is rebuilt with exactly two entries, both keyed on Wh_Id
					// from _WhWarehouses_Acc. The detail rows ("WhWarehousesDAll") are queued
					// first and the header ("WhWarehouses") second.
					_ObsDeletedEntitiesInfo.Clear();
					DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
					deletedEntityInfo.EntityName = "WhWarehousesDAll";
					deletedEntityInfo.ColumnName = "Wh_Id";
					deletedEntityInfo.ColumnData = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id, decimal.Zero);
					_ObsDeletedEntitiesInfo.Add(deletedEntityInfo);
					DeletedEntityInfo deletedEntityInfo2 = new DeletedEntityInfo();
					deletedEntityInfo2.EntityName = "WhWarehouses";
					deletedEntityInfo2.ColumnName = "Wh_Id";
					deletedEntityInfo2.ColumnData = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id, decimal.Zero);
					_ObsDeletedEntitiesInfo.Add(deletedEntityInfo2);
					MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
					MybusyIndicator.IsBusy = true;
					svcWhWarehousesClient wcf = HitWcfFactory.Create<WhWarehousesService.svcWhWarehousesClient>();
					wcf.DeleteCompleted += new EventHandler<WhWarehousesService.DeleteCompletedEventArgs>(Delete_Completed);
					wcf.DeleteAsync(_ObsDeletedEntitiesInfo);
				}
			};
			messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
		}
		#region "DeleteHandler"
		private void Delete_Completed(object sender, WhWarehousesService.DeleteCompletedEventArgs e)
		{
			// A result of -2 is shown with the standard MessageBox and HITMessages.CanNotDeleted;
			// any other error result shows the text from IsErrorEntity.
			int dontDelete = -2;
			if (e.Error != null)
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(e.Error.Message);
				return;
			}
			string error = Tools.IsErrorEntity(e.Result);
			if (error != "CONTINUE")
			{
				MybusyIndicator.IsBusy = false;
				if (e.Result == dontDelete)
				{
					MessageBox.Show(HITMessages.CanNotDeleted);
				}
				else
					MessageBoxPopUp.Show(error);
				return;
			}
			// After a successful delete, Navigation("PREVIOUS") turns the busy indicator back on
			// and fetches the neighbouring record by the current txtWhNum text. A non-positive
			// result only clears the indicator.
			if (e.Result > 0)
			{
				Navigation("PREVIOUS");
			}
			else
			{
				MybusyIndicator.IsBusy = false;
			}
		}
		#endregion
		// البحث
		private void btnSearch_Click(object sender, RoutedEventArgs e)
		{
			SearchWh();
		}
		private void SearchWh()
		{
			List<SearchColumnInfo> searchColumnInfo = new List<SearchColumnInfo>();
			// Zero-width columns carry the hidden record id and account id. WH_ID is also the key
			// column named when SearchLargeData is created, and the window returns it.
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_ID", ColWidth = 0 });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم العميل", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Name", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_DEPOSIT_NUM", ColNameE = "WH_DEPOSIT_NUM", ColHeaderA = "رقم الايداع", ColHeaderE = "Deposit", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_WAIVER_NUM", ColNameE = "WH_WAIVER_NUM", ColHeaderA = "رقم التنازل", ColHeaderE = "Waiver", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
			searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_DEPOSIT_DATE", ColNameE = "Deposit Date", ColHeaderA = "تاريخ الايداع", ColHeaderE = "Date", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Date });
			// The optional date columns become searchable only when their pickers are visible on
			// the page.
			if (dtpWhOutputDate.Visibility == Visibility.Visible)
				searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_OUTPUT_DATE", ColNameE = "Output Date", ColHeaderA = "تاريخ الإخراج", ColHeaderE = "Date", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Date });
			if (dtpWhCalculateDepositDate.Visibility == Visibility.Visible)
				searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "WH_CALCULATE_DEPOSIT_DATE", ColNameE = "Calculate Deposit Date", ColHeaderA = "تاريخ إيداع محاسبة", ColHeaderE = "Date", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Date });
			// Limits the search to the current voucher type. For example, _VcherTypeId 3 gives the
			// filter " VCHR_TYPE_ID =3 ".
			string whereNoEntered = string.Format(" VCHR_TYPE_ID ={0} ", ToolsShare.Nvl(_VcherTypeId, decimal.Zero));
			// now instantiate window
			RENVAREX.Silverlight.Controls.FloatingWindow1 newWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
			RENVAREX.Silverlight.Search.SearchLargeData searchLargeData = null;
				searchLargeData = new RENVAREX.Silverlight.Search.SearchLargeData("WH_WAREHOUSES", "ALL", "WH_ID", searchColumnInfo, whereNoEntered);
			// The busy indicator turned on here is cleared in frmSearchWH_Closed when the window
			// closes without a choice.
			MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
			MybusyIndicator.IsBusy = true;
			// now set the window inside search data
			searchLargeData.FloatingWindowHosted = newWindow; //add this to Floating window
			newWindow.rootGrid.Children.Add(searchLargeData);
			newWindow.Width = 650;
			newWindow.Height = 400;
			// The floating window is registered in FloatingWinHst and shown; searchLargeData
			// raises Closed when the user finishes.
			FloatingWinHst.Add(newWindow);
			newWindow.Title = "Window ";
			searchLargeData.Closed += new EventHandler(frmSearchWH_Closed);
			newWindow.Show();
		}
		private void frmSearchWH_Closed(Object sender, EventArgs e)
		{
			// DialogResult true means a row was chosen, and ReValue holds its WH_ID.
			RENVAREX.Silverlight.Utilities.SearchBasic tempsearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
			if (tempsearch.DialogResult == true)
			{
				_WhId = ToolsShare.Nvl(tempsearch.ReValue, decimal.Zero);
				_WhIdOld = ToolsShare.Nvl(_WhId, decimal.Zero);
                _FirstTime = 1;
				svcWhWarehousesClient wcf = HitWcfFactory.Create<WhWarehousesService.svcWhWarehousesClient>();
				wcf.GetWhWarehouses_AccFromWhIdCompleted += new EventHandler<WhWarehousesService.GetWhWarehouses_AccFromWhIdCompletedEventArgs>(GetWhWarehouses_AccFromWhId_Completed);
				// Loads the chosen record with "LOAD", the same call Save_Completed makes after
				// saving.
				wcf.GetWhWarehouses_AccFromWhIdAsync(ToolsShare.Nvl(_WhId, decimal.Zero), "LOAD");
				txtWhNum.Focus();
			}
			else
			{
				MybusyIndicator.IsBusy = false;
			}
		}
		// دالة الانتقال بين صفحات الفاتورة
		private void Navigation(string navigation)
		{
			//تمكين اسكرول بار
			bool isAlreadyEnabledSV = sv1.IsEnabled;
			// The scroll viewer is briefly enabled so its horizontal position can be reset to the
			// start, and any failure is ignored. Its earlier enabled state is then restored.
			sv1.IsEnabled = true;
			try
			{
				DataGridScrollExtensions.ScrollToPercentSV(sv1, ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
			}
			catch
			{
			}
			sv1.IsEnabled = isAlreadyEnabledSV;
			// Only the four direction words start a service call; any other value just resets the
			// scroll position.
			if (navigation == "FIRST" || navigation == "PREVIOUS" || navigation == "NEXT" || navigation == "LAST")
			{
				MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
				MybusyIndicator.IsBusy = true;
				svcWhWarehousesClient wcf = HitWcfFactory.Create<WhWarehousesService.svcWhWarehousesClient>();
				wcf.NavigationCompleted += new EventHandler<WhWarehousesService.NavigationCompletedEventArgs>(Navigation_Completed);
				// The current voucher number is the anchor for the move, and the direction word is
				// sent in both of the last two arguments.
				wcf.NavigationAsync(ToolsShare.Nvl(_VcherTypeId, decimal.Zero), ToolsShare.Nvl(txtWhNum.Text, ""), navigation, navigation);
			}
		}
		#endregion
	}
}
