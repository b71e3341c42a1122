/*
 * Lets the user pick an item for an invoice line and loads that item's details. SearchItem opens
 * one of two searches, chosen by a setting: a quantity-aware item search in a modal child window,
 * or a single-column large-data search in a floating window. When either search closes, its
 * handler copies the chosen item into _OneNotRoundedInvoicesDItems and the item text boxes. The
 * handler then builds option keys with DicGetOptionToGetItemDetailsBuilder, shows the busy
 * indicator and calls GetItemDetailsAsync. GetItemDetails_Completed reports errors or passes the
 * result and options to GetItemDetailsCalculate; the single-column handler also fills the patient
 * fields for searches tagged ACC.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Hos
{
	public partial class pgHosInvoices2 : Page
	{
		/// <summary>
		/// vType selects a search by name or by number and may contain "#". The "#" is stripped
		/// before comparing. In the floating path it also stops the box text being used as the
		/// first search value, and it is carried into UserState. vIsEmpty true also stops that
		/// prefill.
		/// </summary>
		private void SearchItem(bool vIsEmpty, string vType)
		{
			// When Items_Search_With_Quantity is 1 the modal search is used and the method returns
			// here, so the column setup below applies only to the floating search.
			if ((int)HITCommonDic.SpecialSetting["Items_Search_With_Quantity"] == 1)
			{
				ChildWindow1 child = new ChildWindow1();
				RENVAREX.Silverlight.Search.pgItemsSearch dynSrch = null;
				vType = vType.Replace("#", "");
				// Both sides are upper-cased, so the match ignores case. The search argument is
				// the mode prefix, "#", then the trimmed box text, e.g. "Num#" plus the number box
				// text.
				if (vType.ToUpper() == "Name".ToUpper())
				{
					dynSrch = new RENVAREX.Silverlight.Search.pgItemsSearch("Name#" + sp1txtItmName.Text.Trim(), "", "");
				}
				else if (vType.ToUpper() == "Num".ToUpper())
				{
					dynSrch = new RENVAREX.Silverlight.Search.pgItemsSearch("Num#" + sp1txtItmNum.Text.Trim(), "", "");
				}

				dynSrch.ChildWindowHosted = child;
				child.rootGrid.Children.Add(dynSrch);
				child.Width = 900.0;
				child.Height = 500.0;
				string title = "بحث ";
				child.Title = title;
				dynSrch.Closed += frmItemsSearch_Closed;
				child.Closed += dynSrch.Event_Closed;
				child.Show();
				return;
			}
			// The "#" is noted before it is removed, because it decides both the prefill below and
			// the UserState suffix read by frmSearchOneColumn_Closed.
			bool haveShar = vType.Contains("#");
			if (haveShar)
			{
				vType = vType.Replace("#", "");
			}
			// ITM_ID and UNIT_ID have width 0, so they take no space on screen. They are still
			// listed because the close handlers read ReValueDic["ITM_ID"] and
			// ReValueDic["UNIT_ID"] from the chosen row.
			var arrGlsc = new List<SearchColumnInfo>();
			arrGlsc.Add(new SearchColumnInfo
			{
				ColNameA = "ITM_ID",
				ColWidth = 0.0
			});
			arrGlsc.Add(new SearchColumnInfo
			{
				ColNameA = "RowNo",
				ColWidth = 20.0
			});
			arrGlsc.Add(new SearchColumnInfo
			{
				ColNameA = "ITM_NUM",
				ColHeaderA = "الرقم",
				ColHeaderE = "Number",
				ColWidth = 100.0
			});
			// The original-number column is added under the same setting that makes
			// frmSearchOneColumn_Closed read ITM_NUM_ORGINAL from the result.
			if ((int)HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
			{
				arrGlsc.Add(new SearchColumnInfo
				{
					ColNameA = "ITM_NUM_ORGINAL",
					ColHeaderA = "الرقم الاصلي",
					ColHeaderE = "Org number",
					ColWidth = 100.0
				});
			}
			arrGlsc.Add(new SearchColumnInfo
			{
				ColNameA = "ITM_NAME_A",
				ColNameE = "ITM_NAME_E",
				ColHeaderA = "الاسم",
				ColHeaderE = "Name",
				ColWidth = 200.0
			});
			arrGlsc.Add(new SearchColumnInfo
			{
				ColNameA = "UNIT_ID",
				ColWidth = 0.0
			});
			var child2 = new FloatingWindow1();
			SearchLargeData dynSrch2 = null;
			if (vType.ToUpper() == "Name".ToUpper())
			{
				// Only the column for the chosen search type becomes searchable. SingleOrDefault
				// gives null when no column has this name, which the check below allows for.
				SearchColumnInfo srcCol2 = arrGlsc.Where((SearchColumnInfo s) => s.ColNameA == "ITM_NAME_A").SingleOrDefault<SearchColumnInfo>();
				if (srcCol2 != null)
				{
					srcCol2.IsSerchable = true;
					srcCol2.SearchMode = SearchMode.Text;
				}
				// A name search uses "ALL" with no filter. A number search uses "SUB" with the
				// ITM_MAIN_FLAG =2 filter.
				dynSrch2 = new SearchLargeData("INV_ITEM", "ALL", "ITM_ID", arrGlsc);
				if (!vIsEmpty && !haveShar)
				{
					dynSrch2.SearchValue = sp1txtItmName.Text.Trim();
				}
				// After the search closes, focus moves to the quantity box for a name search and
				// to the name box for a number search.
				dynSrch2.FocusedControlAfterClosed = sp1txtInvdQuantity;
			}
			else if (vType.ToUpper() == "Num".ToUpper())
			{
				SearchColumnInfo srcCol = arrGlsc.Where((SearchColumnInfo s) => s.ColNameA == "ITM_NUM").SingleOrDefault<SearchColumnInfo>();
				if (srcCol != null)
				{
					srcCol.IsSerchable = true;
					// The number column is searched as text when Items_Search_Num_As_String is 1,
					// otherwise as a number.
					srcCol.SearchMode = (((int)HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1) ? SearchMode.Text : SearchMode.Number);
				}
				dynSrch2 = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", arrGlsc, "ITM_MAIN_FLAG =2");
				if (!vIsEmpty && !haveShar)
				{
					dynSrch2.SearchValue = sp1txtItmNum.Text.Trim();
				}
				dynSrch2.FocusedControlAfterClosed = sp1txtItmName;
			}

			dynSrch2.FloatingWindowHosted = child2;
			child2.rootGrid.Children.Add(dynSrch2);
			child2.Width = 400.0;
			child2.Height = 400.0;
			FloatingWinHst.Add(child2);
			dynSrch2.Closed += frmSearchOneColumn_Closed;
			// UserState tells the shared close handler this was an item search: "INV", or "INV#"
			// when vType held "#".
			dynSrch2.UserState = "INV";
			if (haveShar)
			{
				dynSrch2.UserState = ((string)dynSrch2.UserState) + "#";
			}
			dynSrch2.ShowAndCloseIfOneRowFound();
		}

		/// <summary>
		/// Builds the option keys sent with GetItemDetailsAsync; apart from the store, voucher type
		/// and price option ids, the values are empty strings. Example: store effect -1 and price
		/// option 115 give VCHR_TYPE_ID, StoreId, Quantity, PercentProfit="115", Cost and Tax, plus
		/// InvIdRef when expiry dates are active. Store effect 0 on screen 62 gives VCHR_TYPE_ID,
		/// StoreId, CostInWard and Tax. Tax is added in every case.
		/// </summary>
		private Dictionary<string, string> DicGetOptionToGetItemDetailsBuilder()
		{
			var dictionary = new Dictionary<string, string>();
			dictionary.Add("VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeWindowScreen, ""));
			// The selected voucher type's Vchr_Type_Store_Effect is treated as 0 when null, so
			// only a negative effect adds the store and quantity keys.
			if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
			{
				dictionary.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
				if ((int)HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
				{
					dictionary.Add("InvIdRef", "");
				}
				dictionary.Add("Quantity", "");
			}
			// The cost keys are added for a negative store effect, or on screens 53 and 83
			// whatever the effect.
			if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 83)
			{
				// PercentProfit and ItmUnitPrice both carry the selected price option id itself;
				// for example 117 gives ItmUnitPrice="117".
				if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, decimal.Zero) == 115 || ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, decimal.Zero) == 116)
				{
					dictionary.Add("PercentProfit", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
				}
				if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, decimal.Zero) == 117 || ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, decimal.Zero) == 118 || ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, decimal.Zero) == 119)
				{
					dictionary.Add("ItmUnitPrice", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
				}
				// StoreId may already be present from the first block. Dictionary.Add throws on a
				// duplicate key, hence the check here and at 175.
				if (!dictionary.Keys.Contains("StoreId"))
				{
					dictionary.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
				}
				dictionary.Add("Cost", "");
			}
			if (_VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 63)
			{
				if (!dictionary.Keys.Contains("StoreId"))
				{
					dictionary.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
				}
				dictionary.Add("CostInWard", "");
			}
			dictionary.Add("Tax", "");
			return dictionary;
		}

		/// <summary>
		/// Nothing happens unless the modal search ended with DialogResult true and a non-zero
		/// ReValue.
		/// </summary>
		private void frmItemsSearch_Closed(object sender, EventArgs e)
		{
			SearchBasic search = sender as SearchBasic;
			if (search.DialogResult == true && search.ReValue != decimal.Zero)
			{
				_ItmId = ToolsShare.Nvl(search.ReValueDic["ITM_ID"], decimal.Zero);
				_OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(search.ReValueDic["ITM_NUM"], "");
				// The original number is stored only when the setting is 1 and the result has that
				// column; otherwise it is cleared.
				if ((int)HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
				{
					if (search.ReValueDic.ContainsKey("ITM_NUM_ORGINAL"))
					{
						_OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(search.ReValueDic["ITM_NUM_ORGINAL"], "");
					}
					else
					{
						_OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
					}
				}
				else
				{
					_OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
				}
				sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
				// Only the name in the current language is refreshed; the other-language name
				// keeps its old value.
				if (_Lng == RENVAREXLaneguage.Arabic)
				{
					_OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(search.ReValueDic["ITM_NAME_A"], "");
					sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
				}
				else
				{
					_OneNotRoundedInvoicesDItems.Itm_Name_E = ToolsShare.Nvl(search.ReValueDic["ITM_NAME_E"], "");
					sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
				}
				// The quantity is re-read from the box, with 0 when null. It is written back in
				// CommonValues.DigitFormat, so the box shows the formatted value.
				_OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0);
				sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.DigitFormat);
				// dictionary is a copy of the options and is passed as the call's user state.
				// GetItemDetails_Completed reads it back from e.UserState.
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				Dictionary<string, string> dictionary1 = DicGetOptionToGetItemDetailsBuilder();
				foreach (KeyValuePair<string, string> keyValuePair in dictionary1)
				{
					dictionary.Add(keyValuePair.Key, keyValuePair.Value);
				}
				MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
				MybusyIndicator.IsBusy = true;
				svcHosInvoices2Client svcClient = HitWcfFactory.Create<svcHosInvoices2Client>();
				svcClient.GetItemDetailsCompleted += GetItemDetails_Completed;
				// TimeSpan(1, 60, 0) is 1 hour plus 60 minutes, a send timeout of 2 hours.
				svcClient.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
				svcClient.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, decimal.Zero), ToolsShare.Nvl(search.ReValueDic["UNIT_ID"], decimal.Zero), dictionary1, dictionary);
			}
		}

		/// <summary>
		/// Shared close handler for floating searches; the UserState set when the search was opened
		/// decides whether an account or an item is filled.
		/// </summary>
		private void frmSearchOneColumn_Closed(object sender, EventArgs e)
		{
			SearchBasic search = sender as SearchBasic;
			// A "#" suffix is removed before UserState is compared. It matters only on cancel:
			// with "#" the current fields are left as they are, without it they are cleared.
			bool flag = ToolsShare.Nvl(search.UserState, "").Contains("#");
			if (flag)
			{
				search.UserState = ToolsShare.Nvl(search.UserState, "").Replace("#", "");
			}
			// DialogResult is a nullable bool, so false and null both count as cancel.
			if (search.DialogResult == true)
			{
				if (ToolsShare.Nvl(search.UserState, "") == "ACC")
				{
					_AccId = ToolsShare.Nvl(search.ReValueDic["ACC_ID"], decimal.Zero);
					_OneNotRoundedInvoiceAcc.Acc_Num = ToolsShare.Nvl(search.ReValueDic["ACC_NUM"], "");
					txtPatientNum.Text = _OneNotRoundedInvoiceAcc.Acc_Num;
					if (_Lng == RENVAREXLaneguage.Arabic)
					{
						_OneNotRoundedInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(search.ReValueDic["ACC_NAME_A"], "");
						txtPatientName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_A;
					}
					else if (_Lng == RENVAREXLaneguage.English)
					{
						_OneNotRoundedInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(search.ReValueDic["ACC_NAME_E"], "");
						txtPatientName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_E;
					}
					txtPatientName.Focus();
					txtPatientName.SelectAll();
					return;
				}
				if (ToolsShare.Nvl(search.UserState, "") == "INV")
				{
					_ItmId = ToolsShare.Nvl(search.ReValueDic["ITM_ID"], decimal.Zero);
					_OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(search.ReValueDic["ITM_NUM"], "");
					if ((int)HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
					{
						_OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(search.ReValueDic["ITM_NUM_ORGINAL"], "");
					}
					else
					{
						_OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
					}
					sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
					if (_Lng == RENVAREXLaneguage.Arabic)
					{
						_OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(search.ReValueDic["ITM_NAME_A"], "");
						sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
					}
					else
					{
						_OneNotRoundedInvoicesDItems.Itm_Name_E = ToolsShare.Nvl(search.ReValueDic["ITM_NAME_E"], "");
						sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
					}
					_OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0);
					sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.DigitFormat);
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					Dictionary<string, string> dictionary1 = DicGetOptionToGetItemDetailsBuilder();
					foreach (KeyValuePair<string, string> keyValuePair in dictionary1)
					{
						dictionary.Add(keyValuePair.Key, keyValuePair.Value);
					}
					MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
					MybusyIndicator.IsBusy = true;
					svcHosInvoices2Client svcClient = HitWcfFactory.Create<svcHosInvoices2Client>();
					svcClient.GetItemDetailsCompleted += GetItemDetails_Completed;
					svcClient.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
					svcClient.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, decimal.Zero), ToolsShare.Nvl(search.ReValueDic["UNIT_ID"], decimal.Zero), dictionary1, dictionary);
				}
			}
			else if (!flag)
			{
				// Cancel without "#" on an account search resets _AccId to 0 and blanks the number
				// and both names.
				if (ToolsShare.Nvl(search.UserState, "") == "ACC")
				{
					_AccId = decimal.Zero;
					_OneNotRoundedInvoiceAcc.Acc_Num = "";
					txtPatientNum.Text = _OneNotRoundedInvoiceAcc.Acc_Num;
					txtPatientName.Text = "";
					_OneNotRoundedInvoiceAcc.Acc_Name_A = "";
					_OneNotRoundedInvoiceAcc.Acc_Name_E = "";
					txtPatientName.Focus();
					txtPatientName.SelectAll();
				}
				else if (ToolsShare.Nvl(search.UserState, "") == "INV")
				{
					// Cancel without "#" on an item search resets _ItmId to 0, blanks the item
					// number, original number and name box, then puts focus on the name box.
					_ItmId = decimal.Zero;
					_OneNotRoundedInvoicesDItems.Itm_Num = "";
					_OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
					sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
					if (_Lng == RENVAREXLaneguage.Arabic)
					{
						_OneNotRoundedInvoicesDItems.Itm_Name_A = "";
					}
					else if (_Lng == RENVAREXLaneguage.English)
					{
						_OneNotRoundedInvoicesDItems.Itm_Name_A = "";
					}
					sp1txtItmName.Text = "";
					sp1txtItmName.Focus();
					sp1txtItmName.SelectAll();
				}
			}
		}

		private void GetItemDetails_Completed(object sender, GetItemDetailsCompletedEventArgs e)
		{
			// On a service error the busy counter is reset to 0, the indicator is hidden and the
			// message is shown; the result is not used.
			if (e.Error != null)
			{
				_MybusyIndicatorCount = 0;
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(e.Error.Message);
				return;
			}
			// The first result entry is checked with Tools.IsErrorEntity. Any value other than
			// "CONTINUE" is shown as a message, and the counter and indicator are reset as above.
			string reValue = Tools.IsErrorEntity<KeyValuePair<string, object>>(e.Result.FirstOrDefault<KeyValuePair<string, object>>());
			if (reValue != "CONTINUE")
			{
				_MybusyIndicatorCount = 0;
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(reValue);
				return;
			}
			// The options come back as the copy passed in as user state by the close handlers.
			Dictionary<string, string> dicOption = e.UserState as Dictionary<string, string>;
			GetItemDetailsCalculate(_OneNotRoundedInvoicesDItems, dicOption, e.Result);
		}
	}
}
