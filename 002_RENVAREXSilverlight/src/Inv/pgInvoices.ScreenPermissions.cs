/*
 * Configures the invoice page once its asynchronous service calls return, and lets the user save
 * screen settings. GetGenAccMainRefAccounts_Completed stops on an error result, stores the
 * returned accounts and decrements the shared busy counter. The callback that brings the counter
 * to zero builds a dictionary of options from special settings and starts FillComboes.
 * GetPerm_Completed applies the language, screen and permission settings, sizes and centres the
 * floating window, and relabels controls according to the voucher type code. The two setting
 * buttons first reveal the save button, then save the chosen setting and request permissions
 * again.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.InvInvoicesService;
using System.Linq.Expressions;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Linq;
using System.ComponentModel;
using RENVAREX.Entities;

	namespace RENVAREX.Silverlight.Inv
{
	public partial class pgInvoices : Page
	{
			private void GetGenAccMainRefAccounts_Completed(object sender, GetGenAccMainRefAccountsCompletedEventArgs e)
		{
			try
			{
				// A null result counts as "CONTINUE"; otherwise the first entity goes to
				// Tools.IsErrorEntity, and any message other than "CONTINUE" is shown to the user.
				string message = e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
				if (message != "CONTINUE")
				{
					// Returns before the counter block below, so FillComboes is not started from
					// this path.
					MybusyIndicator.IsBusy = false;
					MessageBoxPopUp.Show(message);
					return;
				}
			}
			catch
			{
				// Clears the indicator so the page is not left busy, then rethrows the original
				// exception.
				MybusyIndicator.IsBusy = false;
				throw;
			}

			if (e.Result != null)
			{
				// A null result leaves the previously stored account list in place.
				_obsGenAccMainRefAccounts = e.Result;
			}
			// _MybusyIndicatorCount counts calls still pending; only the callback that brings it
			// to zero or below goes on, and it clamps the value back to 0.
			lock (this)
			{
				_MybusyIndicatorCount--;
				if (_MybusyIndicatorCount <= 0)
				{
					_MybusyIndicatorCount = 0;
					// Each key is added with the value 1 only when its special setting equals 1.
					// For example, if only Get_User_Acc is 1, the dictionary holds just "User_Acc"
					// = 1.
					var obsDic = new Dictionary<string, decimal>();
					if (RENVAREXCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
					{
						obsDic.Add("User_Cost_Center", decimal.One);
					}
					if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
					{
						obsDic.Add("User_Branch", decimal.One);
					}
					if (RENVAREXCommonDic.SpecialSetting["Get_User_Acc"] == 1)
					{
						obsDic.Add("User_Acc", decimal.One);
					}
					if (RENVAREXCommonDic.SpecialSetting["Get_User_Store"] == 1)
					{
						obsDic.Add("User_Store", decimal.One);
					}
					if (RENVAREXCommonDic.SpecialSetting["Get_User_Salesman"] == 1)
					{
						obsDic.Add("User_Salesman", decimal.One);
					}

					// Only window code 181 adds VoucherTypesOriginal, and its value comes from the
					// screen permission name; any other name adds nothing. For example,
					// "mnuInvSale" gives 52.
					if (_VchrTypeWindowScreen == 181)
					{
						if (_ScreenPerm == "mnuInvOutInward")
						{
							obsDic.Add("VoucherTypesOriginal", decimal.Parse("63"));
						}
						else if (_ScreenPerm == "mnuInvSale")
						{
							obsDic.Add("VoucherTypesOriginal", decimal.Parse("52"));
						}
					}
					// The counter is raised before the request is issued, so the FillComboes call
					// counts as pending.
					_MybusyIndicatorCount++;
					var svcProxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
					// The completion handler is attached before the async call starts, on a proxy
					// created for this call only.
					svcProxy.FillComboesCompleted += FillComboes_Completed;
					svcProxy.FillComboesAsync(_VchrTypeWindowScreen, obsDic, 0);
				}
			}
		}

		private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
		{
			// These calls run before the ScreenSetting and Gp lookups below, which read the state
			// of _LangPermSetting.
			_LangPermSetting.FillLanuagesControls();
			_LangPermSetting.GetScreenSetting();
			_LangPermSetting.GetLogPermSettingScreen("HIDDEN");
			// Sizing and centring happen only when the page is hosted in a floating window.
			if (FloatingWindowHosted != null)
			{
				GenScreenSetting genScreenSettingWidth = (from p in _LangPermSetting.ScreenSetting
															where p.Scrn_Set_Field_Name == "FORM_WIDTH"
															select p).FirstOrDefault();
				GenScreenSetting genScreenSettingHeight = (from p in _LangPermSetting.ScreenSetting
															where p.Scrn_Set_Field_Name == "FORM_HEIGHT"
															select p).FirstOrDefault();
				if (genScreenSettingWidth != null)
				{
					// Nvl turns a null value into 0 before it is cast to double.
					var intValWidth = ToolsShare.Nvl(genScreenSettingWidth.Scrn_Set_Field_Width, 0);
					FloatingWindowHosted.Width = (double)intValWidth;
				}
				if (genScreenSettingHeight != null)
				{
					// The height row is also read from Scrn_Set_Field_Width.
					var intValHeight = ToolsShare.Nvl(genScreenSettingHeight.Scrn_Set_Field_Width, 0);
					FloatingWindowHosted.Height = (double)intValHeight;
				}
				// Centres the window within its host. For example, a host 1200 wide and a window
				// 800 wide give X = (1200 - 800) / 2 = 200. This runs even when neither setting
				// row exists, using the current size.
				FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2.0, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2.0);
			}

			// Codes 52 and 50, and an original type of 52, share the minimum price and maximum
			// discount checks.
			if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal.Equals(decimal.Parse("52")) || _VchrTypeWindowScreen == 50)
			{
				var gp = (from c in _LangPermSetting.Gp
							where c.SName == "MinimumPrice"
							select c).FirstOrDefault();
				if (gp != null)
				{
					// A permission value containing HIDDEN or READ_ONLY sets the flag to 1. A
					// missing row leaves the flag as it was.
					if (gp.PValue.Contains("HIDDEN") || gp.PValue.Contains("READ_ONLY"))
					{
						_NotAllowLessThanMinimumPriceFlag = 1;
					}
				}
				gp = (from c in _LangPermSetting.Gp
						where c.SName == "MaxDiscountPercent"
						select c).FirstOrDefault();
				if (gp != null)
				{
					if (gp.PValue.Contains("HIDDEN") || gp.PValue.Contains("READ_ONLY"))
					{
						_NotAllowGetMaxDiscountPercent = 1;
					}
				}
				// The sales title is set first. It is then replaced by the POS title for code 50.
				lblFrmName.Content = RENVAREXMessages.InvSale;
				if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal.Equals(decimal.Parse("52")))
				{
					lblFrmName.Content = RENVAREXMessages.InvSale;
					if (RENVAREXCommonDic.SpecialSetting["ActiveInsurance"] == 1)
					{
						// When the ActiveInsurance setting is on, the order button gets a fixed
						// Arabic label.
						btlCreateOrder.Text = "التأمين";
					}
				}
				else if (_VchrTypeWindowScreen == 50)
				{
					lblFrmName.Content = RENVAREXMessages.InvSalePOS;
				}
				lblAccGuideIdInv.Content = RENVAREXMessages.InvSaleAcc;
			}
			else if (_VchrTypeWindowScreen == 55)
			{
				//سند مشتريات
				if (RENVAREXCommonDic.SpecialSetting["ActiveTransferInPurchases"] == 1)
				{
					ckbInvTransferredFlag.Visibility = Visibility.Visible;
				}
				lblFrmName.Content = RENVAREXMessages.InvPurchase;
				lblAccGuideIdInv.Content = RENVAREXMessages.InvPurchaseAcc;
				lblInvDlvrDate.Content = RENVAREXMessages.ArriveGoodsDate;
				lblInvPurchasesOrderNum.Content = RENVAREXMessages.InvPurchaseNum;
			}
			else if (_VchrTypeWindowScreen == 59)
			{
				//بيان أملاني
				lblFrmName.Content = RENVAREXMessages.InvCredentials;
				lblAccGuideIdInv.Content = RENVAREXMessages.InvCredentials;
				lblInvDlvrDate.Content = RENVAREXMessages.ArriveGoodsDate;
				// The TextChangeFlag instances are built for the supplier text boxes and
				// _TextChangedFlag; the references are not stored.
				new TextChangeFlag(txtAccNumSupplier, _TextChangedFlag);
				new TextChangeFlag(txtAccNameSupplier, _TextChangedFlag);
			}
			else if (_VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen ==51)
			{
				//مرتجع مبيعات
				if (_VchrTypeWindowScreen == 53)
				{
					lblFrmName.Content = RENVAREXMessages.InvSaleReturn;
				}
				else if (_VchrTypeWindowScreen == 51)
				{
					lblFrmName.Content = RENVAREXMessages.InvSaleReturnPOS;
				}
				lblAccGuideIdInv.Content = RENVAREXMessages.InvSaleReturnAcc;
				lblInvPurchasesOrderNum.Content = RENVAREXMessages.InvSaleNum;
				lblInvDlvrDate.Content = RENVAREXMessages.ArriveGoodsDate;
			}
			else if (_VchrTypeWindowScreen == 56)
			{
				//مرتجع مشتريات

				if (RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1)
				{
					// Each column is found by name, cast to a text column and given a number
					// format, and only then shown together with its detail panel controls.
					dg1txtInvdSalesmanPrice = Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanPrice") as DataGridTextColumn;
					DataGridBoundColumn with_1 = dg1txtInvdSalesmanPrice;
					with_1.Binding.StringFormat = CommonValues.PriceDigitFormat;
					dg1txtInvdSalesmanDiscountPercent = Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent") as DataGridTextColumn;
					DataGridBoundColumn with_2 = dg1txtInvdSalesmanDiscountPercent;
					with_2.Binding.StringFormat = CommonValues.DigitFormat;
					sp1spInvdSalesmanPrice.Visibility = Visibility.Visible;
					sp1txtInvdSalesmanPrice.Visibility = Visibility.Visible;
					dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanPrice")].Visibility = Visibility.Visible;
					sp1spInvdSalesmanDiscountPercent.Visibility = Visibility.Visible;
					sp1txtInvdSalesmanDiscountPercent.Visibility = Visibility.Visible;
					dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent")].Visibility = Visibility.Visible;
				}
				lblInvPurchasesOrderNum.Content = RENVAREXMessages.InvPurchaseNum;
				lblFrmName.Content = RENVAREXMessages.InvPurchaseReturn;
				lblAccGuideIdInv.Content = RENVAREXMessages.InvPurchaseReturnAcc;
			}
			else if (_VchrTypeWindowScreen == 61 || _VchrTypeWindowScreen == 68 || _VchrTypeWindowScreen == 69 || _VchrTypeWindowScreen == 62 ||
					 _VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal.Equals(decimal.Parse("63")) || _VchrTypeWindowScreen == 84)
			{
				if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal.Equals(decimal.Parse("63")))
				{
					// FromStore is used when Appear_Store is not 1 and either
					// AppearStoreJustInSalesInvoice52 is not 1 or the screen is not a 52 sale. For
					// example, Appear_Store = 0, the second setting = 1 and code 63 give
					// FromStore.
					if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] != 1 && ((RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] != 1) || (_VchrTypeWindowScreen != 52 && !_VchrTypeIdOriginal.Equals(decimal.Parse("52")))) || _VchrTypeWindowScreen == 84)
					{
						lblStorId.Content = RENVAREXMessages.FromStore;
					}
				}
				if (_VchrTypeWindowScreen == 61)
				{
					lblFrmName.Content = RENVAREXMessages.InvOutward;
				}
				else if (_VchrTypeWindowScreen == 62)
				{
					lblFrmName.Content = RENVAREXMessages.InvInward;
				}
				else if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal.Equals(decimal.Parse("63")))
				{
					lblFrmName.Content = RENVAREXMessages.InvOutInward;
				}
				else if (_VchrTypeWindowScreen == 68)
				{
					lblFrmName.Content = RENVAREXMessages.InvPhoneExpenses;
				}
				else if (_VchrTypeWindowScreen == 69)
				{
					lblFrmName.Content = RENVAREXMessages.JoinInvOutward;
				}
				else if (_VchrTypeWindowScreen == 84)
				{
					//اخراج مخزن حالي
					lblFrmName.Content = RENVAREXMessages.InvOutCurentStor;
					sp1lblInvdQuantity.Content = RENVAREXMessages.ActualQuantity;
					// The detail label and the grid column header both switch to ActualQuantity,
					// so the two stay consistent.
					dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantity")].Header = RENVAREXMessages.ActualQuantity;
				}
			}
			else if (_VchrTypeWindowScreen == 80 || _VchrTypeWindowScreen == 81 || _VchrTypeWindowScreen == 82 || _VchrTypeWindowScreen == 83 ||
				_VchrTypeWindowScreen == 167 || _VchrTypeWindowScreen == 90 || _VchrTypeWindowScreen == 181 || _VchrTypeWindowScreen == 182)
			{
				if (_VchrTypeWindowScreen == 80)
				{
					lblFrmName.Content = RENVAREXMessages.InvOffer;
				}
				else if (_VchrTypeWindowScreen == 81)
				{
					lblFrmName.Content = RENVAREXMessages.InvSaleOrder;
				}
				else if (_VchrTypeWindowScreen == 181)
				{
					lblFrmName.Content = RENVAREXMessages.StoreDraft;
				}
				else if (_VchrTypeWindowScreen == 182)
				{
					lblFrmName.Content = RENVAREXMessages.PrepareRequest;
				}
				else if (_VchrTypeWindowScreen == 82)
				{
					lblFrmName.Content = RENVAREXMessages.InvPurchaseOrder;
				}
				else if (_VchrTypeWindowScreen == 90)
				{
					lblFrmName.Content = RENVAREXMessages.InvReceiptOfGoods;
					sp1lblInvdQuantity.Content = RENVAREXMessages.ActualQuantity;
					// The same quantity relabelling as code 84, applied to code 90.
					dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantity")].Header = RENVAREXMessages.ActualQuantity;
				}
				else if (_VchrTypeWindowScreen == 83)
				{
					lblFrmName.Content = RENVAREXMessages.InvPackag;
				}
				else if (_VchrTypeWindowScreen == 167)
				{
					lblFrmName.Content = RENVAREXMessages.InvPurchaseService;
					// Code 167 reuses the purchase account label.
					lblAccGuideIdInv.Content = RENVAREXMessages.InvPurchaseAcc;
				}
			}
			else if (_VchrTypeWindowScreen == 89)
			{
				//تعاقد
				lblFrmName.Content = RENVAREXMessages.InvContract;
				lblAccGuideIdInv.Content = RENVAREXMessages.InvSaleAcc;
			}
			// Translation runs after all labels have been assigned. The layout is made fully
			// opaque as the last step.
			LanguageTranslation();
			LayoutRoot.Opacity = 1d;
		}

		private void btnSetting_Click(object sender, RoutedEventArgs e)
		{
			// Only reveals the save button; nothing is saved until btnScreenSetting is clicked.
			btnScreenSetting.Visibility = Visibility.Visible;
		}

		private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
		{
			// The selected combo index is passed through Nvl with a default of 0 and saved.
			// Permissions are then requested again asynchronously, and the save button is hidden.
			_LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
			_LangPermSetting.GetPermOneTimeAsync();
			btnScreenSetting.Visibility = Visibility.Collapsed;
		}
	}
}
