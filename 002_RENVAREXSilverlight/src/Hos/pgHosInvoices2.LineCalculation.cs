using System.Collections.Generic;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hos
{
	public partial class pgHosInvoices2 : Page
	{
		/// <summary>
		/// Fills an invoice line from the item details returned for the selected item, following
		/// the requested options, then recalculates the line. Excel imports keep the unit and
		/// quantity they came with and skip the screen combos.
		/// </summary>
		private void GetItemDetailsCalculate(InvoicesD_Items vInvoicesD_Item, Dictionary<string, string> vDicGetOptions, Dictionary<string, object> vDicItemDetails)
		{

			vInvoicesD_Item.Invd_Packet = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PACKET"], 0.0);
			if (vDicGetOptions.ContainsKey("IsExcel"))
			{
				vInvoicesD_Item.Unit_Id = ToolsShare.Nvl(vDicItemDetails["UNIT_ID"], 0M);
				// Excel lines without a gross price take it from the net price.
				if (vInvoicesD_Item.Invd_Price_All == null)
				{
					vInvoicesD_Item.Invd_Price_All = vInvoicesD_Item.Invd_Price;
				}
			}
			else //إذا لم تكن الفاتورة من ملف إكسيل
			{
				// _FirstTime is 0 only while the unit combo is being set here, and is back to 1
				// afterwards.
				_FirstTime = 0;
				sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(vDicItemDetails["UNIT_ID"], 0M);
				_FirstTime = 1;

				if ( vDicGetOptions.ContainsKey("ItmUnitPrice")) //إذا كان دليل الصنف له سعر
				{
					// A price is picked from the item only for vouchers with a negative store
					// effect or screen 83. Any other option value sets the price to zero.
					if (ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) < 0 || _VchrTypeWindowScreen == 83) //إذا كانت فاتورةب بيع أو مرتجع شراء
					{
						if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 119)
						{
							vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE1"], 0.0);
						}
						else if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 117)
						{
							vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE2"], 0.0);
						}
						else if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 118)
						{
							vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE3"], 0.0);
						}
						else
						{
							vInvoicesD_Item.Invd_Price_All = 0;
						}
					}
				}
			}

			//Tax (الضرائب) لا يمكن أن تكون فارغة لذلك في حالة وجود قيمة
			if (vDicGetOptions.ContainsKey("Tax") && _VchrTypeWindowScreen != 59)
			{
				// When no invoice tax is chosen, the item's own tax is used. Otherwise the invoice
				// tax applies to every line.
				if (ToolsShare.Nvl(cmbTaxId.SelectedValue, 0M) == 0) //إذا تم اختيار صنف من النوع الأساسي لا يوجد ضريبة
				{
					//في حال كان الصنف له ضريبة في دليله تضاف الضريبة له
					//في حال لم تكن للصنف ضريبة لا زال بالإمكان اختيار ضريبة من شاشة الفاتورة
					//مثال: إذا كانت الفاتورة تحتوي على عدة أصناف من النوع الأساسي مع صنف واحد من النوع مع ضريبة كل منها
					//لا تحتسب الضريبة على كل الأصناف مالم يتم اختيار ضريبة عند إستدعاء الصنف الذي مع ضريبة
					//لا يمكن أن يكون هناك تدخل من المستخدم لأن هذا التغيير لا يفهمه المستخدم
					sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(vDicItemDetails["TAX_ID"], 0M);
				}
				else //إذا تم اختيار ضريبة في شاشة الفاتورة
				{
					//لأن المستخدم يريد أن يطبق الضريبة على الفاتورة                                                             
					sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(cmbTaxId.SelectedValue, 0M);
				}
			}
			else
			{
				// The line keeps its current tax. Nvl only turns an empty selection into 0.
				sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(sp1cmbTaxId.SelectedValue, 0M);
			}

			if (!vDicGetOptions.ContainsKey("IsExcel")) //إذا لم تكن الفاتورة من معالجة إكسيل
			{
				if (!vDicGetOptions.ContainsKey("DoNotResetDiscount")) //عدم إعادة القيمة للصفر
				{
					// The line discount starts from zero unless the caller asked to keep it.
					vInvoicesD_Item.Invd_Discount_Percent_Sub = 0;
				}
				// This runs after the unit-price choice above, so a profit-based price overrides
				// it for sales-type vouchers.
				if (vDicGetOptions.ContainsKey("PercentProfit")) //إذا كان الدليل يحتوي على هاممش ربح أو خصم
				{
					if (ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) < 0) //إذا كانت فاتورة بيع لا تقوم بإحتساب نسبة الربح عند الشراء
					{
						if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 115)
						{
							vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["PROFIT_PERCENT_PRICE"], 0.0);
						}
						else if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 116)
						{
							vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["PROFIT_PERCENT_PRICE1"], 0.0);
						}
						else
						{
							vInvoicesD_Item.Invd_Price_All = 0;
						}

						if (!vDicGetOptions.ContainsKey("DoNotResetDiscount")) //عدم إعادة القيمة للصفر
						{
							//يتم إحتساب الخصم أو الهمش في الصنف إن وجدت عند التعديل على السعر أو التكلفة 
							if ((vDicItemDetails.ContainsKey("ITM_DISCOUNT_PERCENT")))
							{
								vInvoicesD_Item.Invd_Discount_Percent_Sub = ToolsShare.Nvl(vDicItemDetails["ITM_DISCOUNT_PERCENT"], 0.0);
							}
							else
							{
								vInvoicesD_Item.Invd_Discount_Percent_Sub = 0;
							}
						}
					}
				}

                //البيانات المالية المتعلقة بالتكلفة
				vInvoicesD_Item.Invd_Cost = 0;
				// This runs after the price and profit selection, so the inward cost replaces both
				// Invd_Price_All and Invd_Price.
				if (vDicGetOptions.ContainsKey("CostInWard"))
				{
					vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["INVD_COST"], 0.0);
					vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["INVD_COST"], 0.0);
				}
				if (vDicGetOptions.ContainsKey("Cost"))
				{
					// _sp1Cost keeps its previous value when the "Cost" option is absent, and that
					// value is multiplied by the packet below.
					_sp1Cost = ToolsShare.Nvl(vDicItemDetails["INVD_COST"], 0.0); //حيث يستخدم في المحاسبة
				}
				//مبدئيا
				//إذ الفاتورة مرتجع مبيعاتAND فاتورة تحويل مخزني AND فاتورة تسوية بضاعة أول مدة
				if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 59 ||
					_VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 63)
				{
					// Invd_Price here is whatever the line held before this call. On these screens
					// CalculatDetail recomputes the cost from the final price afterwards.
					vInvoicesD_Item.Invd_Cost = vInvoicesD_Item.Invd_Price;
					vInvoicesD_Item.Invd_Cost = vInvoicesD_Item.Invd_Cost -
						(vInvoicesD_Item.Invd_Cost * ((vInvoicesD_Item.Invd_Discount_Percent_Sub + _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100));
				}
				else
				{
					// Cost is the unit cost times the packet. For example, a cost of 2 with a
					// packet of 12 gives 24.
					vInvoicesD_Item.Invd_Cost = _sp1Cost * ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0.0);
				}

				//مبدئيا
				vInvoicesD_Item.Invd_F_Cost = 0;
				// Foreign price and cost are derived from the invoice rate after the local values
				// are final.
				vInvoicesD_Item.Invd_F_Price_All = ToolsShare.Nvl(vInvoicesD_Item.Invd_Price_All, 0.0) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);
				vInvoicesD_Item.Invd_F_Cost = vInvoicesD_Item.Invd_Cost / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);

				//الكمية في حال وجودها
				if (vDicGetOptions.ContainsKey("Quantity") && vDicItemDetails.ContainsKey("CURRENT_QUANTITY")) //إذا كان دليل الصنف به كمية أو هامش بالنسبة المئوية أو كان الصنف متواجد من خالل إدخال معدل أو معدلات
				{
                    // Batch reference, batch number and expiry date are copied only when expiry
                    // tracking is switched on.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                    {
                        vInvoicesD_Item.Invd_Id_Ref = ToolsShare.Nvl(vDicItemDetails["INVD_ID_REF"], 0M);
                        vInvoicesD_Item.Invd_P_Num = ToolsShare.Nvl(vDicItemDetails["INVD_P_NUM"], "");
                        vInvoicesD_Item.Invd_Exp_Date = ToolsShare.Nvl(vDicItemDetails["INVD_EXP_DATE"], "");
                        int RefCount = ToolsShare.Nvl(vDicItemDetails["INVD_REF_COUNT"], 0);
                    }


					// Current stock is stored only when both the option and the stock value are
					// present.
					_CurrentQuantity = ToolsShare.Nvl(vDicItemDetails["CURRENT_QUANTITY"], 0.0);
				}

			}

			//الحساب المتكفل بعملية حساب مستودعين
			vInvoicesD_Item.Acc_Id_Export = 0;

			//الحساب المتكفل بعملية حساب عميل أو مورد من خلال الكود
			vInvoicesD_Item.Acc_Id = 0;

			//إدخال كمية مرجع الحساب
			vInvoicesD_Item.Itm_Acc_Ref_Amount = 0;

			//الحساب المخزوني المعني في حال تم تحديده
			vInvoicesD_Item.Acc_Id_Export_2 = 0;

			//الحساب الدائن في عملية إدخال مخزني أو الجنيك الدائن
			vInvoicesD_Item.Acc_Id_2 = 0;



			if (vDicItemDetails.ContainsKey("ITM_ID"))
			{
				vInvoicesD_Item.Itm_Id = ToolsShare.Nvl(vDicItemDetails["ITM_ID"], 0M);
			}

			if (vDicItemDetails.ContainsKey("ACC_ID"))
			{
				vInvoicesD_Item.Acc_Id = ToolsShare.Nvl(vDicItemDetails["ACC_ID"], 0M);
			}

			if (vDicItemDetails.ContainsKey("ACC_ID_EXPORT"))
			{
				vInvoicesD_Item.Acc_Id_Export = ToolsShare.Nvl(vDicItemDetails["ACC_ID_EXPORT"], 0M);
			}

			if (vDicItemDetails.ContainsKey("ITM_ACC_REF_AMOUNT"))
			{
				vInvoicesD_Item.Itm_Acc_Ref_Amount = ToolsShare.Nvl(vDicItemDetails["ITM_ACC_REF_AMOUNT"], 0.0);
			}

			if (vDicItemDetails.ContainsKey("ACC_ID_2"))
			{
				vInvoicesD_Item.Acc_Id_2 = ToolsShare.Nvl(vDicItemDetails["ACC_ID_2"], 0M);
			}

			if (vDicItemDetails.ContainsKey("ACC_ID_EXPORT_2"))
			{
				vInvoicesD_Item.Acc_Id_Export_2 = ToolsShare.Nvl(vDicItemDetails["ACC_ID_EXPORT_2"], 0M);
			}


			//كمية الصنف الإضافية
			if (!vDicGetOptions.ContainsKey("IsExcel") && !vDicGetOptions.ContainsKey("DoNotResetQuantity")) //إذا لم تكن الفاتورة من ملف إكسيل
			{
                // A new line starts with quantity 1 and no bonus. The text box is updated along
                // with the line.
                vInvoicesD_Item.Invd_Bonus = 0;

                vInvoicesD_Item.Invd_Quantity = 1;
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Quantity, "");
			}

			//در صورت وجود سطراین عملیات حسابی صورت می پذیرد

			_MybusyIndicatorCount = 0; //لضمان عدم تداخل عملية تعبئة البيانات تم وضعها في هذا المكان
			MybusyIndicator.IsBusy = false;

			// Focus goes to the add button when requested. Otherwise it goes back to the item
			// name, ready for the next item.
			if (vDicGetOptions.ContainsKey("btnAddRowFocus"))
			{
				btnAddRow.Focus();
			}
			else
			{
				sp1txtItmName.Focus();
				sp1txtItmName.SelectAll();
			}


			//إعادة حساب المجاميع
			if (vDicGetOptions.ContainsKey("IsExcel")) //إذا كانت الفاتورة من ملف إكسيل
			{
				// Excel rows pass their own line object. Screen entry works on
				// _OneNotRoundedInvoicesDItems.
				CalculatDetail("sp1txtItmNum", vInvoicesD_Item); //الإحتساب النهاثي للصنف
			}
			else //إذا لم تكن الفاتورة من ملف إكسيل
			{
				CalculatDetail("sp1txtItmNum");
			}


		}


		#region Calculate

		/// <summary>
		/// Recalculates one line from the field the user changed. A total entered in either
		/// currency is first turned into a price, then all amounts are derived from price,
		/// quantity, discount percentage and tax.
		/// </summary>
		private void CalculatDetail(string vControlName, InvoicesD_Items vInvoicesD_Items)
		{
			// The tax percentage comes from sp1cmbTaxId, so the tax chosen in
			// GetItemDetailsCalculate must be set before this call.
			double Tax_Percent = ToolsShare.Nvl(((ListOfCombo)(sp1cmbTaxId.SelectedItem)).Other["Tax_Percent"], 0.0);
			double zInvoice_Quantity;

			if (vControlName == "sp1txtInvdTotal")
			{
				zInvoice_Quantity = ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0);
				// The quantity is tested after formatting with DigitFormat, so a quantity that
				// rounds to zero in that format skips the back-calculation and avoids dividing by
				// it.
				if (ToolsShare.Nvl(zInvoice_Quantity.ToString(CommonValues.DigitFormat), 0.0) > 0)
				{
					// Reverses the entered total back to a unit price by taking off the tax first
					// and then the line discount. For example, with tax at 10% and discount at
					// 20%, a total of 88 becomes 80 and then 100, and a quantity of 4 gives a
					// price of 25 (27.5 if tax is included).
					vInvoicesD_Items.Invd_Total = ToolsShare.Nvl(vInvoicesD_Items.Invd_Total, 0.0) / (1 + (Tax_Percent / 100));
					vInvoicesD_Items.Invd_Total = ToolsShare.Nvl(vInvoicesD_Items.Invd_Total, 0.0) / (1 - (ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Percent_Sub, 0.0) / 100));
					vInvoicesD_Items.Invd_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_Total, 0.0) / ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0);
					if (ckbInvIsTaxIncludedFlag.IsChecked == true)
					{
						vInvoicesD_Items.Invd_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0) * (1 + (Tax_Percent / 100));
					}
					// Switching the control name to the price field sends the rest of the method
					// down the price path, so Invd_Price_All and the foreign prices are rebuilt
					// from the price just derived.
					vControlName = "sp1txtInvdPrice";
				}
			}
			else if (vControlName == "sp1txtInvdFTotal")
			{
				zInvoice_Quantity = ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0);
				if (ToolsShare.Nvl(zInvoice_Quantity.ToString(CommonValues.DigitFormat), 0.0) > 0)
				{
					vInvoicesD_Items.Invd_F_Total = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Total, 0.0) / (1 + (Tax_Percent / 100));
					vInvoicesD_Items.Invd_F_Total = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Total, 0.0) / (1 - (ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Percent_Sub, 0.0) / 100));
					vInvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Total, 0.0) / ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0);
					// The local price comes from the foreign price times the rate. For example, a
					// foreign price of 100 at a rate of 3.75 gives 375.
					vInvoicesD_Items.Invd_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);
					if (ckbInvIsTaxIncludedFlag.IsChecked == true)
					{
						vInvoicesD_Items.Invd_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0) * (1 + (Tax_Percent / 100));
					}
					vControlName = "sp1txtInvdPrice";
				}
			}



			// All price-related changes share one path that rebuilds the gross, net and foreign
			// prices.
			switch (vControlName)
			{
				case "sp1txtItmName":
				case "sp1txtItmNum":
				case "sp1cmbTaxId":
				case "sp1txtInvdPrice":
				case "sp1txtInvdFPrice":
				case "sp1txtInvdPriceAll":
				case "sp1txtInvdFPriceAll":
				case "ckbInvIsTaxIncludedFlag":
					//سعر الوحدة إذا لم يكن السعر شامل الضريبة

					if (vControlName == "sp1txtInvdPrice")
					{
						vInvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0);
					}
					else if (vControlName == "sp1txtInvdFPrice")
					{
						vInvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);
					}
					else if (vControlName == "sp1txtInvdFPriceAll")
					{
						vInvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price_All, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);
					}
					// The foreign gross price is always the local gross price divided by the
					// invoice rate. For example, 375 at 3.75 gives 100.
					vInvoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price_All, 0.0) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);

                    //سعر الوحدة إذا كان السعر شامل الضريبة
                    if (ckbInvIsTaxIncludedFlag.IsChecked == true)
					{
						// When tax is included, the net price is the gross price divided by 1 +
						// tax%. For example, 115 at 15% gives 100.
						vInvoicesD_Items.Invd_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price_All, 0.0) / (1 + (Tax_Percent / 100));
						vInvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price_All, 0.0) / (1 + (Tax_Percent / 100));
					}
					else
					{
						vInvoicesD_Items.Invd_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price_All, 0.0);
						vInvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price_All, 0.0);
					}

					break;
				case "sp1txtInvdDiscountSub":
					// Converts an entered discount amount into a percentage of quantity × price.
					// For example, 5 on 2 × 25 gives 10%.
					vInvoicesD_Items.Invd_Discount_Percent_Sub = (ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Sub, 0.0) * 100) / ((ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) * ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0)));
					break;
				case "sp1txtInvdFDiscountSub":
					vInvoicesD_Items.Invd_Discount_Percent_Sub = (ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Discount_Sub, 0.0) * 100) / ((ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) * ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price, 0.0)));
					break;
			}


			//مبدئيا
			if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 59 ||
				_VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 63) //مبدئيا مرتجع مبيعات استلام ارجاع تحويل مخزني
			{
				// On these screens the cost follows the price, less the line discount and the
				// invoice discount added together. For example, a price of 100 with 10% and 5%
				// gives 85.
				vInvoicesD_Items.Invd_Cost = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0);
				vInvoicesD_Items.Invd_Cost = ToolsShare.Nvl(vInvoicesD_Items.Invd_Cost, 0.0) -
				((ToolsShare.Nvl(vInvoicesD_Items.Invd_Cost, 0.0) * ((ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Percent_Sub, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0)) / 100)));
			}

			// Foreign cost is always refreshed from the local cost, on every screen.
			vInvoicesD_Items.Invd_F_Cost = vInvoicesD_Items.Invd_Cost / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0.0);



			//إجمالي الخصم للسطر - مبلغ الخصم على السطر
			vInvoicesD_Items.Invd_Discount_Sub = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0) * ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) * (ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Percent_Sub, 0.0) / 100);

			//السعر الأجنبي للخصم - قيمة الخصم الأجنبي
			vInvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price, 0.0) * ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) * (ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Percent_Sub, 0.0) / 100);


			//الإجمالي قبل الضريبة - إجمالي سعر البيع قبل الضريبة على الصنف
			vInvoicesD_Items.Invd_Total_Before_Tax = ToolsShare.Nvl(vInvoicesD_Items.Invd_Price, 0.0) * ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) - ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Sub, 0.0); ;

			//الإجمالي الأجنبي قبل الضريبة
			vInvoicesD_Items.Invd_F_Total_Before_Tax = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Price, 0.0) * ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) - ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Discount_Sub, 0.0); ;

			//قيمة الضريبة
			vInvoicesD_Items.Invd_Total_Tax = ToolsShare.Nvl(vInvoicesD_Items.Invd_Total_Before_Tax, 0.0) * (Tax_Percent / 100);

			//قيمة الضريبة الأجنبية
			vInvoicesD_Items.Invd_F_Total_Tax = ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Total_Before_Tax, 0.0) * (Tax_Percent / 100);

			//إجم قيمة الصنف شاملة الضريبة
			vInvoicesD_Items.Invd_Total = (ToolsShare.Nvl(vInvoicesD_Items.Invd_Total_Tax, 0.0) + ToolsShare.Nvl(vInvoicesD_Items.Invd_Total_Before_Tax, 0.0));

			//إجم قيمة الصنف شاملة الضريبة الأجنبية
			vInvoicesD_Items.Invd_F_Total = (ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Total_Tax, 0.0) + ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Total_Before_Tax, 0.0));

			//إجمالي التكلفة
			vInvoicesD_Items.Invd_Total_Cost = ((ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) + ToolsShare.Nvl(vInvoicesD_Items.Invd_Bonus, 0.0)) * ToolsShare.Nvl(vInvoicesD_Items.Invd_Cost, 0.0));

			//التكلفة الأجنبية
			vInvoicesD_Items.Invd_F_Total_Cost = ((ToolsShare.Nvl(vInvoicesD_Items.Invd_Quantity, 0.0) + ToolsShare.Nvl(vInvoicesD_Items.Invd_Bonus, 0.0)) * ToolsShare.Nvl(vInvoicesD_Items.Invd_F_Cost, 0.0));




			// Display formatting runs only after every amount on the line is set.
			FieldsFormat();
		}

		/// <summary>
		/// Works on the line currently being edited.
		/// </summary>
		private void CalculatDetail(string vControlName)
		{
			CalculatDetail(vControlName, _OneNotRoundedInvoicesDItems);
		}

		/// <summary>
		/// Sums all lines into invoice totals in both currencies, then applies the invoice-level
		/// discount.
		/// </summary>
		private void CalculatMain(string vControlName)
		{
			#region Set Variable
			double zInv_Total_Cost = 0;
			double zInv_Total_Before_Tax = 0;
			double zInv_Total_Tax = 0;

			double zInv_F_Total_Cost = 0;
			double zInv_F_Total_Before_Tax = 0;
			double zInv_F_Total_Tax = 0;
			#endregion

			// With no line collection the totals are left as they were.
			if (_obsInvoicesDItems == null) { return; }
			foreach (InvoicesD_Items vInvoicesDItems in _obsInvoicesDItems)
			{
				zInv_Total_Cost += ToolsShare.Nvl(vInvoicesDItems.Invd_Total_Cost, 0.0); //إجمالي التكلفة
				zInv_Total_Before_Tax += ToolsShare.Nvl(vInvoicesDItems.Invd_Total_Before_Tax, 0.0); //إجمالي سعر البيع قبل الضريبة
				zInv_Total_Tax += ToolsShare.Nvl(vInvoicesDItems.Invd_Total_Tax, 0.0); //مجموع قيم الضريبة

				zInv_F_Total_Cost += ToolsShare.Nvl(vInvoicesDItems.Invd_F_Total_Cost, 0.0); //إجمالي التكلفة الأجنبية
				zInv_F_Total_Before_Tax += ToolsShare.Nvl(vInvoicesDItems.Invd_F_Total_Before_Tax, 0.0); //إجمالي سعر البيع الأجنبي
				zInv_F_Total_Tax += ToolsShare.Nvl(vInvoicesDItems.Invd_F_Total_Tax, 0.0); //مجموع قيم الضريبة الأجنبية
			}


			// Tax is reduced by the invoice-level discount percentage so that it matches the
			// discounted base. For example, line tax of 15 with a 10% invoice discount gives 13.5.
			_OneNotRoundedInvoiceAcc.Inv_Total_Tax = zInv_Total_Tax * (1 - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0) / 100); //مجموع قيم الضريبة        
			_OneNotRoundedInvoiceAcc.Inv_Total_Cost = zInv_Total_Cost;//إجمالي التكلفة
			_OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount = zInv_Total_Before_Tax;//إجمالي سعر البيع قبل الخصم                   
			// Invoice discount = sum before tax × Inv_Percent_Discount / 100. For example, 200 at
			// 10% gives a discount of 20, an after-discount total of 180, and a net total of 180
			// plus the reduced tax.
			_OneNotRoundedInvoiceAcc.Inv_Total_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount, 0.0) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0) / 100); //مبلغ الخصم
			_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = zInv_Total_Before_Tax - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Discount, 0.0); //إجمالي سعر البيع بعد الخصم
			_OneNotRoundedInvoiceAcc.Inv_Total = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Tax, 0.0); //الصافي النهائي



			_OneNotRoundedInvoiceAcc.Inv_F_Total_Tax = zInv_F_Total_Tax * (1 - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0) / 100); //مجموع قيم الضريبة الأجنبية
			_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost = zInv_F_Total_Cost;//إجمالي التكلفة الأجنبي
			_OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount = zInv_F_Total_Before_Tax;//إجمالي سعر البيع الأجنبي قبل الخصم                   
			_OneNotRoundedInvoiceAcc.Inv_F_Total_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount, 0.0) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0) / 100); //مبلغ الخصم الأجنبي
			_OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount = zInv_F_Total_Before_Tax - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Discount, 0.0); //إجمالي سعر البيع الأجنبي بعد الخصم
			_OneNotRoundedInvoiceAcc.Inv_F_Total = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Tax, 0.0); //الصافي النهائي الأجنبي

			FieldsFormat();

		}

		#endregion

	}
}
