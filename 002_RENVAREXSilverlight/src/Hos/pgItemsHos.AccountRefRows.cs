/*
 * Handles the item page's third detail grid of account references, plus several other field events
 * on the same page. Deleting a row records its key in _obsDeletedEntitiesInfo, removes it from the
 * displayed _obsInvItemsAccRef_Accounts and drops its match from _obsInvItemsAccRefForSave.
 * Editing a row copies it into the sp3 panel and into four hidden account id fields. Those ids are
 * also filled by SearchAcc, whose window reports back through frmSearchOneColumn_Closed. Most
 * lost-focus handlers act only when _TextChangedFlag is set and then clear it, so leaving a field
 * without typing does nothing. The remaining handlers mirror the main-item fields, validate the
 * cancel year against a service call, and look up an item number entered by barcode.
 */
#region مكتبات استخدام النظام
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.HosHospitalService4;
#endregion
namespace RENVAREX.Silverlight.Hos // حيز الأسماء
{
#region سجل الكلاس الرئيسى
    public partial class pgItemsHos : Page // تعريف الكلاسس الرئيسية
    {
        #region تكوين الوظائف
        #region دوال المستودعات
        #region استخدام حقول النص
        /// <summary>
        /// Resets the sp3 panel to its blank state for a new account-reference row.
        /// </summary>
        private void clearFields3()
        {
            // The panel is cleared first so the explicit values set below are the ones that
            // remain.
            Tools.ClearStackPanelFields(sp3);

            sp3cmbVchrTypeId.SelectedValue = Decimal.Zero;
            sp3txtItmAccRefAmount.Text = 0.ToString(CommonValues.DigitFormat);
            // The account ids live in fields, not in panel controls, so clearing the panel leaves
            // them alone. Zeroing them here stops ids from the last search or edit from carrying
            // over.
            _ItmAccRefId = default(decimal);
            _AccId = default(decimal);
            _AccId2 = default(decimal);
            _AccIdExport = default(decimal);
            _AccIdExport2 = default(decimal);
            // dg3btnEditDGRow_Click stores the edited row's index here as text; the empty string
            // drops that link.
            _sp3RowIndex = "";
        }
        #endregion
        #region تعديل وحذف (دالة اختصارية لحذف سجل من قسم التحكم)
        #region Sp3 جدول التفاصيل 
        #region حذف في مستودع الجدول
        /// <summary>
        /// Runs only while _EnableBtnFields is true. It records the selected row for deletion by
        /// entity and key column, removes it from the grid's collection, then drops its
        /// pending-save counterpart.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                #region حذف سطر
                {
                    // A row whose Itm_Acc_Ref_Id is null is recorded with key zero.
                    DeletedEntityInfo obj = new DeletedEntityInfo();
                    obj.EntityName = "InvItemsAccRef";
                    obj.ColumnName = "Itm_Acc_Ref_Id";
                    obj.ColumnData = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Id.Nvl(default(decimal));
                    _obsDeletedEntitiesInfo.Add(obj);

                    // The id and the row object are captured before Remove because the loop below
                    // compares pending entries against the deleted row, and after Remove the
                    // selected index no longer points to it.
                    decimal deletedItmAccRefId = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Id.Nvl(decimal.Zero);
                    var deletedRow = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex];
                    _obsInvItemsAccRef_Accounts.Remove(_obsInvItemsAccRef_Accounts[dg3.SelectedIndex]);

                    // Only the first pending-save entry with the same id is removed. The break is
                    // needed because removing from a collection while enumerating it throws on the
                    // next step. New rows all carry id zero, so for them the voucher type, accounts
                    // and amount must also match the deleted row.
                    foreach (var item in _obsInvItemsAccRefForSave)
                    {
                        // Example: the deleted saved row has id 12, so the first pending entry
                        // with id 12 goes, whatever its other fields. If the deleted new row has
                        // voucher type 3 and amount 50, an id-zero entry with amount 60 is kept,
                        // and one with voucher 3, the same four accounts and amount 50 is removed.
                        if (item.Itm_Acc_Ref_Id == deletedItmAccRefId
                            && (deletedItmAccRefId != decimal.Zero
                                || (item.Vchr_Type_Id == deletedRow.Vchr_Type_Id
                                    && item.Acc_Id == deletedRow.Acc_Id
                                    && item.Acc_Id_2 == deletedRow.Acc_Id_2
                                    && item.Acc_Id_Export == deletedRow.Acc_Id_Export
                                    && item.Acc_Id_Export_2 == deletedRow.Acc_Id_Export_2
                                    && item.Itm_Acc_Ref_Amount == deletedRow.Itm_Acc_Ref_Amount)))
                        {
                            _obsInvItemsAccRefForSave.Remove(item);
                            break;
                        }
                    }

                }
                #endregion
            }
        }
        #endregion
        #region تعديل في مستودع الجدول
        /// <summary>
        /// Loads the selected grid row into the sp3 panel for editing and runs only while
        /// _EnableBtnFields is true. Each of the four accounts gets its hidden id field plus number
        /// and name text boxes. Nulls become zero or an empty string.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                #region تعديل سطر
                _sp3RowIndex = dg3.SelectedIndex.ToString();
                // Keeps the row's key so the saved record can be identified, zero for a row not
                // yet saved.
                _ItmAccRefId = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Id.Nvl(Decimal.Zero);

                sp3cmbVchrTypeId.SelectedValue = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Vchr_Type_Id.Nvl(Decimal.Zero);

                _AccId = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id.Nvl(Decimal.Zero);
                sp3txtAccNum.Text = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num.Nvl("");
                // The Arabic name is shown when _Lng is Arabic; any other language gets the
                // English name. The same choice is made for all four accounts.
                sp3txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic
                    ? _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_A.Nvl("")
                    : _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_E.Nvl("");

                _AccIdExport = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id_Export.Nvl(Decimal.Zero);
                sp3txtAccNumExport.Text = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num_Export.Nvl("");
                sp3txtAccNameExport.Text = _Lng == RENVAREXLaneguage.Arabic
                    ? _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_A.Nvl("")
                    : _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_E.Nvl("");

                // A null amount shows as a formatted zero, using the same DigitFormat as
                // clearFields3 and the amount lost-focus handler.
                sp3txtItmAccRefAmount.Text = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);

                _AccId2 = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id_2.Nvl(Decimal.Zero);
                sp3txtAccNum2.Text = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num_2.Nvl("");
                sp3txtAccName2.Text = _Lng == RENVAREXLaneguage.Arabic
                    ? _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_A_2.Nvl("")
                    : _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_E_2.Nvl("");

                _AccIdExport2 = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id_Export_2.Nvl(Decimal.Zero);
                sp3txtAccNumExport2.Text = _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num_Export_2.Nvl("");
                sp3txtAccNameExport2.Text = _Lng == RENVAREXLaneguage.Arabic
                    ? _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_A_2.Nvl("")
                    : _obsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_E_2.Nvl("");

                // Switches the add button caption to the edit wording. A language other than
                // Arabic or English leaves the caption unchanged.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow3.Text = "تعديل";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow3.Text = "Edit";
                }

                // Focus starts at the first account number with its text selected, so typing
                // replaces it.
                sp3txtAccNum.Focus();
                sp3txtAccNum.SelectAll();

                #endregion
            }
        }
        #endregion
        #endregion
        #endregion
        #region لكل كونترول اضافة أو تعديل حدث ترك التركيز من حقل الادخال
        #region بالنسبة للدوال التى جاءت قبل الفاصلة فارغة

        /// <summary>
        /// When the main number is blank or equals the item number, the item is treated as its own
        /// main item. Its number and name are copied into the main fields: the Arabic name when
        /// _Lng is Arabic, the English name when English, both into txtItmMainNameA. Example: item
        /// number 105 with a blank main number gives main number 105 and the item's name.
        /// </summary>
        private void txtItmNameA_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (txtItmMainNum.Text.Trim().Length == 0 ||
                        txtItmNum.Text == txtItmMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmMainNameA.Text = txtItmNameA.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmMainNameA.Text = txtItmNameE.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
            }
        }

        /// <summary>
        /// Applies the same mirroring when the English name loses focus, so whichever name field is
        /// left last refreshes the main name.
        /// </summary>
        private void txtItmNameE_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (txtItmMainNum.Text.Trim().Length == 0 ||
                        txtItmNum.Text == txtItmMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmMainNameA.Text = txtItmNameA.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmMainNameA.Text = txtItmNameE.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
            }
        }

        #endregion
        #region sp3 بالنسبة لحدث ترك التركيز لمساعدة شجرة الصنف


        /// <summary>
        /// Each account field opens a search only after its text changed, then clears the flag so
        /// refocusing and leaving again does not reopen it. The key passed to SearchAcc names the
        /// account slot and whether to search by number or by name.
        /// </summary>
        private void sp3txtAccNum_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccName_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNumExport_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NumExp");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNameExport_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NameExp");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp3txtAccNum2_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Num2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccName2_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Name2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNumExport2_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NumExp2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNameExport2_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NameExp2");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Builds a search window over ACC_SUB keyed on ACC_ID. A number key makes ACC_NUM the
        /// searchable numeric column, and a name key makes the name column searchable text, each
        /// seeded from its own trimmed text box. Keys are compared after ToUpper on both sides, so
        /// their case does not matter.
        /// </summary>
        private void SearchAcc(string vType)
        {
            List<SearchColumnInfo> _listOfColumnInfo = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is hidden in the grid but still comes back in ReValueDic,
            // where frmSearchOneColumn_Closed reads it.
            _listOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            _listOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData obj = null;
            // The four number keys share one column layout and differ only in which text box
            // supplies the search value.
            if (vType.ToUpper() == "Num".ToUpper()
                || vType.ToUpper() == "Num2".ToUpper()
                || vType.ToUpper() == "NumExp".ToUpper()
                || vType.ToUpper() == "NumExp2".ToUpper())
            {
                _listOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                _listOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                obj = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _listOfColumnInfo);

                if (vType.ToUpper() == "Num".ToUpper())
                {
                    obj.SearchValue = sp3txtAccNum.Text.Trim();
                }
                else if (vType.ToUpper() == "Num2".ToUpper())
                {
                    obj.SearchValue = sp3txtAccNum2.Text.Trim();
                }
                else if (vType.ToUpper() == "NumExp".ToUpper())
                {
                    obj.SearchValue = sp3txtAccNumExport.Text.Trim();
                }
                else if (vType.ToUpper() == "NumExp2".ToUpper())
                {
                    obj.SearchValue = sp3txtAccNumExport2.Text.Trim();
                }
            }
            // The four name keys mirror the number branch, with searchability moved from ACC_NUM
            // to the name column.
            if (vType.ToUpper() == "Name".ToUpper()
                || vType.ToUpper() == "Name2".ToUpper()
                || vType.ToUpper() == "NameExp".ToUpper()
                || vType.ToUpper() == "NameExp2".ToUpper())
            {
                _listOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _listOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                obj = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _listOfColumnInfo);

                if (vType.ToUpper() == "Name".ToUpper())
                {
                    obj.SearchValue = sp3txtAccName.Text.Trim();
                }
                else if (vType.ToUpper() == "Name2".ToUpper())
                {
                    obj.SearchValue = sp3txtAccName2.Text.Trim();
                }
                else if (vType.ToUpper() == "NameExp".ToUpper())
                {
                    obj.SearchValue = sp3txtAccNameExport.Text.Trim();
                }
                else if (vType.ToUpper() == "NameExp2".ToUpper())
                {
                    obj.SearchValue = sp3txtAccNameExport2.Text.Trim();
                }
            }
            // UserState carries the key back so the closed handler knows which of the four account
            // slots to fill.
            obj.UserState = vType;
            obj.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(obj);
            fw.Width = 400;
            fw.Height = 400;
            // The floating window is registered with FloatingWinHst before the search is shown.
            FloatingWinHst.Add(fw);
            string wndTitle = "Window ";
            fw.Title = wndTitle;
            obj.Closed += new EventHandler(frmSearchOneColumn_Closed);
            obj.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A true dialog result copies ACC_ID, ACC_NUM and the language's name column into the slot
        /// named by UserState; the Num and Name keys of a slot share one branch. Any other result
        /// clears that slot's id and both text boxes, so typed text is not left beside an old id.
        /// Example: UserState NumExp2, accepted with ACC_ID 77, sets _AccIdExport2 to 77.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic srch = sender as SearchBasic;
            if (srch.DialogResult == true)
            {
                if (srch.UserState.Nvl("").ToUpper() == "Name".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "Num".ToUpper())
                {
                    _AccId = srch.ReValueDic["ACC_ID"].Nvl(decimal.Zero);
                    sp3txtAccNum.Text = srch.ReValueDic["ACC_NUM"].Nvl("");
                    sp3txtAccName.Text = srch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }
                else if (srch.UserState.Nvl("").ToUpper() == "Name2".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "Num2".ToUpper())
                {
                    _AccId2 = srch.ReValueDic["ACC_ID"].Nvl(decimal.Zero);
                    sp3txtAccNum2.Text = srch.ReValueDic["ACC_NUM"].Nvl("");
                    sp3txtAccName2.Text = srch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }
                else if (srch.UserState.Nvl("").ToUpper() == "NameExp".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "NumExp".ToUpper())
                {
                    _AccIdExport = srch.ReValueDic["ACC_ID"].Nvl(decimal.Zero);
                    sp3txtAccNumExport.Text = srch.ReValueDic["ACC_NUM"].Nvl("");
                    sp3txtAccNameExport.Text = srch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }
                else if (srch.UserState.Nvl("").ToUpper() == "NameExp2".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "NumExp2".ToUpper())
                {
                    _AccIdExport2 = srch.ReValueDic["ACC_ID"].Nvl(decimal.Zero);
                    sp3txtAccNumExport2.Text = srch.ReValueDic["ACC_NUM"].Nvl("");
                    sp3txtAccNameExport2.Text = srch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }
            }
            else
            {
                if (srch.UserState.Nvl("").ToUpper() == "Name".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "Num".ToUpper())
                {
                    _AccId = default(decimal);
                    sp3txtAccNum.Text = "";
                    sp3txtAccName.Text = "";
                }
                else if (srch.UserState.Nvl("").ToUpper() == "Name2".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "Num2".ToUpper())
                {
                    _AccId2 = default(decimal);
                    sp3txtAccNum2.Text = "";
                    sp3txtAccName2.Text = "";
                }
                else if (srch.UserState.Nvl("").ToUpper() == "NameExp".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "NumExp".ToUpper())
                {
                    _AccIdExport = default(decimal);
                    sp3txtAccNumExport.Text = "";
                    sp3txtAccNameExport.Text = "";
                }
                else if (srch.UserState.Nvl("").ToUpper() == "NameExp2".ToUpper()
                                    || srch.UserState.Nvl("").ToUpper() == "NumExp2".ToUpper())
                {
                    _AccIdExport2 = default(decimal);
                    sp3txtAccNumExport2.Text = "";
                    sp3txtAccNameExport2.Text = "";
                }
            }

            // Focus is returned through tabOrder after either outcome.
            tabOrder.FocusOnCurrentControl();
        }
        #endregion
        #endregion
        #region بالنسبة لاستعادة الكونترولات الخاصة بالبيانات الخارجية للوضع السابق للسوم بلات
        #region Sp3 بالنسبة لاستعادة الكونترولات الخاصة بالبيانات الخارجية للوضع السابق للسوم بلات
        /// <summary>
        /// Enables sv3 just long enough for the scroll call, scrolling it horizontally to the
        /// linked scroll bar's minimum, then restores the earlier enabled state. Any exception from
        /// the scroll is caught, so the restore always runs.
        /// </summary>
        private void sp3cmbVchrTypeId_GotFocus(object sender, RoutedEventArgs e)
        {
            bool IsEnabled = sv3.IsEnabled;
            sv3.IsEnabled = true;
            try
            {
                sv3.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect3.sbSV.Minimum);
            }
            catch
            {
            }
            sv3.IsEnabled = IsEnabled;
        }
        #endregion
        #endregion
        #region لكل كونترول اضافة أو تعديل جعله الكونترول المعطى له الفوكيس وهذا عندما تأخذ الشاشة وضعية السوم بلات
        #region sp1 لكل كونترول اضافة أو تعديل جعله الكونترول المعطى له الفوكيس وهذا عندما تأخذ الشاشة وضعية السوم بلات
        /// <summary>
        /// Same pattern as the sp3 combo: the sv1 scroll viewer is brought to its horizontal start
        /// when the barcode field gets focus.
        /// </summary>
        private void sp1txtItmUnitBarcode_GotFocus(object sender, RoutedEventArgs e)
        {
            bool IsEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect1.sbSV.Minimum);
            }
            catch
            {
            }
            sv1.IsEnabled = IsEnabled;
        }
        #endregion
        #endregion
        #region لكل كونترول اضافة أو تعديل فى حدث ترك التركيز من حقل الادخال لعمل تنسيق للعملة
        /// <summary>
        /// Reads the amount text through Nvl with a zero default and writes it back in DigitFormat,
        /// matching how clearFields3 and the edit handler display amounts.
        /// </summary>
        private void sp3txtItmAccRefAmount_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            sp3txtItmAccRefAmount.Text = sp3txtItmAccRefAmount.Text.Nvl(0d).ToString(CommonValues.DigitFormat);
        }
        #endregion
        #region لكل كونترول اضافة أو تعديل يمكن فيهم أكثر من زر بحث سوف تطلب التحكم فيهم لو كان موقعه فى الصف الواحد أم لا
        #region دوال الكونترولات لتشغيل زر البحث من خلال وضعية اختيار الكونترولات
        /// <summary>
        /// The serial and barcode checkboxes exclude each other: checking one unchecks the other.
        /// All four handlers move focus to btnSearch.
        /// </summary>
        private void ckbSearchSerial_Checked(object sender, RoutedEventArgs e)
        {
            ckbSearchBarcode.IsChecked = false;
            btnSearch.Focus();
        }
        private void ckbSearchBarcode_Checked(object sender, RoutedEventArgs e)
        {
            ckbSearchSerial.IsChecked = false;
            btnSearch.Focus();
        }
        private void ckbSearchSerial_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbSearchBarcode_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        #endregion
        #endregion
        #region ايقاف الصنف وسنة الايقاف
        /// <summary>
        /// Validates the cancel year when its text changed and the cancel checkbox is ticked.
        /// Values below 1900 or above 3000, or text that throws while read as a number, show
        /// MustBeYear. A valid year for an item with a non-zero _ItmId is sent to GetItmMovmentNo
        /// as the year followed by 0100; for example 2021 goes as 20210100.
        /// </summary>
        private void txtItmCanceledDate_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ckbItmCanceledFlag.IsChecked == true)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    // An empty year skips validation and the service call.
                    if (txtItmCanceledDate.Text.Nvl("").Length > 0)
                    {
                        try
                        {
                            if (txtItmCanceledDate.Text.Nvl(0) < 1900 || txtItmCanceledDate.Text.Nvl(0) > 3000)
                            {
                                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                            }
                            else if (_ItmId != decimal.Zero)
                            {
                                svcHospital4Client client = RenvarexWcfFactory.Create<svcHospital4Client>();
                                client.GetItmMovmentNoCompleted += new EventHandler<GetItmMovmentNoCompletedEventArgs>(GetItmMovmentNo_Completed);
                                client.GetItmMovmentNoAsync(_ItmId, txtItmCanceledDate.Text + "0100");
                            }
                        }
                        catch
                        {
                            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                        }
                    }
                    // When the message box closes with a true result, focus returns to the year
                    // with its text selected for re-entry.
                    messageBox.Closed += (sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            txtItmCanceledDate.Focus();
                            txtItmCanceledDate.SelectAll();
                        }
                    };
                }
                // The flag is cleared whether or not the checkbox was ticked.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Shared completion handler for both year checks. A result above zero, for example 3, sets
        /// _CanceledFlag to 1 and shows ErrorEnterAnotherEnteredDate; zero or less sets it to 0.
        /// </summary>
        private void GetItmMovmentNo_Completed(object sender, GetItmMovmentNoCompletedEventArgs e)
        {
            if (e.Result > 0)
            {
                _CanceledFlag = 1;
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorEnterAnotherEnteredDate, Buttons.Ok);
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        txtItmCanceledDate.Focus();
                        txtItmCanceledDate.SelectAll();
                    }
                };
            }
            else
            {
                _CanceledFlag = 0;
            }
        }

        /// <summary>
        /// Runs the same year validation and service check as the year field's lost-focus handler
        /// when the box is ticked, without the _TextChangedFlag gate.
        /// </summary>
        private void ckbItmCanceledFlag_Checked(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (txtItmCanceledDate.Text.Nvl("").Length > 0)
            {
                try
                {
                    if (txtItmCanceledDate.Text.Nvl(0) < 1900 || txtItmCanceledDate.Text.Nvl(0) > 3000)
                    {
                        messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                    }
                    else if (_ItmId != decimal.Zero)
                    {
                        svcHospital4Client client = RenvarexWcfFactory.Create<svcHospital4Client>();
                        client.GetItmMovmentNoCompleted += new EventHandler<GetItmMovmentNoCompletedEventArgs>(GetItmMovmentNo_Completed);
                        client.GetItmMovmentNoAsync(_ItmId, txtItmCanceledDate.Text + "0100");
                    }
                }
                catch
                {
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                }
            }
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    txtItmCanceledDate.Focus();
                    txtItmCanceledDate.SelectAll();
                }
            };
        }

        /// <summary>
        /// Unchecking only resets _CanceledFlag to 0; no service call is made.
        /// </summary>
        private void ckbItmCanceledFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            _CanceledFlag = 0;
        }
        #endregion
        #region ادخال رقم الصنف بقارىء الباركود
        /// <summary>
        /// Acts only when the Enter_Itm_Num_By_Barcodreader setting is 1, the key is Enter and the
        /// number is not blank. After a 500 ms pause, changed text with _EnableBtnFields false
        /// requests the item by number with _ItmType and ItmNum; GetItmFromItmNum_Completed handles
        /// the reply.
        /// </summary>
        private void txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (RENVAREXCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 1
                && e.Key == Key.Enter
                && txtItmNum.Text.Trim().Length > 0)
            {
                Thread.Sleep(500);
                if (_TextChangedFlag.Value)
                {
                    if (txtItmNum.Text.Trim().Length > 0)
                    {
                        if (!_EnableBtnFields)
                        {
                            svcHospital4Client client = RenvarexWcfFactory.Create<svcHospital4Client>();
                            client.GetItmFromItmNumCompleted += new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
                            client.GetItmFromItmNumAsync(txtItmNum.Text, _ItmType, "ItmNum");
                        }
                    }
                    else if (txtItmMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                    // Clearing the flag and moving to the Arabic name lets the scanner's Enter
                    // advance input to the next field.
                    _TextChangedFlag.Value = false;
                    txtItmNameA.Focus();
                    txtItmNameA.SelectAll();
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
#endregion
