/*
 * Handles the family page's row buttons for the member, income and expense grids, and the totals
 * shown beside them. An Edit button copies the selected grid row into the entry controls and
 * stores its index in a _DgNIndex field. An add or save then overwrites the row at that index, or
 * appends a new row when the index is negative. A confirmed Delete records the row's id in
 * _ArgFam.ListDeleted, removes the row and resets the index to -1. Income and expense changes call
 * CalcTotal, and CalcTotalFurmla works out a per-member figure from the formula rows and uses it
 * to pick a family class.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Fam;

namespace RENVAREX.Silverlight.Fam
{
	public partial class pgFAMFamily : Page
	{
		/// <summary>
		/// Runs when the picture save returns. A message appears only when the first result's
		/// status is something other than "OK": "9999" shows the quota message, and any other
		/// status is shown as the raw text. The busy indicator is cleared in the finally block even
		/// if showing the message throws.
		/// </summary>
		private void SavePics_Completed(object sender, RENVAREX.Silverlight.RefGenImages.SavePicsCompletedEventArgs e)
		{
			try
			{
				if (e.Result != null && e.Result.Count != 0 && !ToolsShare.Nvl(e.Result.FirstOrDefault().Img_Status, "").Equals("OK"))
				{
					if (ToolsShare.Nvl(e.Result.FirstOrDefault().Img_Status, "").Equals("9999"))
					{
						MessageBox.Show(HITMessages.You_Exceed_Your_Quota);
					}
					else
					{
						MessageBox.Show(ToolsShare.Nvl(e.Result.FirstOrDefault().Img_Status, ""));
					}
				}
			}
			finally
			{
				MybusyIndicator.IsBusy = false;
			}
		}

		/// <summary>
		/// Loads the selected member row into the member entry controls and stores its index in
		/// _Dg1Index, so the next save overwrites this row instead of adding one. Null ids are
		/// shown as 0 and null text as an empty string.
		/// </summary>
		private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
		{
			if (_FamFamilies == null)
			{ _FamFamilies = new FamFamilies_O(); }

			_FamFamilies = (FamFamilies_O)dg1.SelectedItem;
			// A row with a blank Fam_Key is given a new GUID here, so every row opened for editing
			// has a key.
			if (Tools.Nvl(_FamFamilies.Fam_Key, "").Trim().Length == 0)
			{
				_FamFamilies.Fam_Key = Guid.NewGuid().ToString();
			}
			_Dg1Index = dg1.SelectedIndex;
			sp1txtFullName.Text = Tools.Nvl(_FamFamilies.Full_Name, "");
			sp1cmbGender.SelectedValue = Tools.Nvl(_FamFamilies.Gender_Id, 0m);
			sp1cmbSocietyStatus.SelectedValue = Tools.Nvl(_FamFamilies.Society_Status_Id, 0m);
			sp1cmbHealth.SelectedValue = Tools.Nvl(_FamFamilies.Health_Id, 0m);
			cmbFamDiseaseTypes.SelectedValue = Tools.Nvl(_FamFamilies.Fam_Disease_Types_Id, 0m);
			sp1cmbRelated.SelectedValue = Tools.Nvl(_FamFamilies.Relate_Id, 0m);
			sp1cmbWork.SelectedValue = Tools.Nvl(_FamFamilies.Work_Id, 0m);
			sp1dtpBirthDay.Text = Tools.Char_To_Date(_FamFamilies.Birthday);
			txtCountryName.Text = Tools.Nvl(_FamFamilies.Country_Name, "");
			cmbFamState.SelectedValue = Tools.Nvl(_FamFamilies.Fam_State_Id, 0m);
			chkFamApearFlag.IsChecked = Tools.NvlIntToBool(_FamFamilies.Fam_Apear_Flag, false);
			sp1txtNatNum.Text = Tools.Nvl(_FamFamilies.Nat_Num, "");
			sp1txtNickName.Text = Tools.Nvl(_FamFamilies.Nickname, "");
			sp1txtDocumentNum.Text = Tools.Nvl(_FamFamilies.Document_Num, "");
			// Only a positive document type id is selected by value. A missing or zero id selects
			// the first entry instead.
			if (Tools.Nvl(_FamFamilies.Document_Type_Id, 0m) > 0)
			{
				sp1cmbDocType.SelectedValue = Tools.Nvl(_FamFamilies.Document_Type_Id, 0m);
			}
			else {
				sp1cmbDocType.SelectedIndex = 0;
			}
			cmbNationality.SelectedValue = Tools.Nvl(_FamFamilies.Nationality_Id, 0m);
			cmbStudyStage.SelectedValue = Tools.Nvl(_FamFamilies.Fam_Study_Stage_Id, 0m);
			cmbNationality.SelectedValue = Tools.Nvl(_FamFamilies.Nationality_Id, 0m);
			cmbHouseMakerId.SelectedValue = Tools.Nvl(_FamFamilies.House_Maker_Id, 0m);
			txtNationalityDoc.Text = Tools.Nvl(_FamFamilies.Nationality_Doc, "");
			// The death date box shows the member's date, or is emptied when there is none.
			if (_FamFamilies.Death_Date != null)
			{
				dtpDeathDate.Text = Tools.Char_To_Date(_FamFamilies.Death_Date);
			}
			else
			{
				dtpDeathDate.Text = "";
			}
		}

		/// <summary>
		/// The removal runs in the popup's Closed handler, so nothing changes until the user
		/// confirms with OK.
		/// </summary>
		private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxPopUp xMsg = new MessageBoxPopUp();
			xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
			xMsg.Closed += (s, ee) =>
			{
				if (xMsg.DialogResult == true)
				{
					FamFamilies xFam = (FamFamilies)dg1.SelectedItem;
					// The row's Fam_Id is queued under the entity name "FamFamilies" before the
					// row is removed from the local list. A row that never had an id is queued
					// with 0.
					_ArgFam.ListDeleted.Add(new DeletedEntityInfo()
					{
						EntityName = "FamFamilies",
						ColumnData = Tools.Nvl(xFam.Fam_Id, 0m),
					});
					_Dg1Index = dg1.SelectedIndex;
					_ArgFam.ListFamFamilies_O.RemoveAt(_Dg1Index);
					// Setting the index back to -1 makes the next save add a new row instead of
					// writing to a position that no longer holds the deleted row.
					_Dg1Index = -1;
					dg1.ItemsSource = _ArgFam.ListFamFamilies_O;
					ClearFamFamily();
				}
			};

		}

		/// <summary>
		/// Opens a 450 by 500 floating window that hosts pgFamPayments for the selected member's
		/// Fam_Id. The window is added to FloatingWinHst, and the same collection is handed to the
		/// child page.
		/// </summary>
		private void dg1btnPaymentHisDGRow_Click(object sender, RoutedEventArgs e)
		{
			decimal xFamId = Tools.Nvl(((FamFamilies)dg1.SelectedItem).Fam_Id, 0m);
			RENVAREX.Silverlight.Controls.FloatingWindow1 window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
			pgFamPayments xCh = new pgFamPayments(xFamId);

			window.rootGrid.Children.Add(xCh);
			window.Width = 450;
			window.Height = 500;
			xCh.FloatingWinHst = FloatingWinHst;
			FloatingWinHst.Add(window);
			window.Show();

		}

		/// <summary>
		/// Clears tabOrder and registers the member entry controls in the order the tab key should
		/// follow them. The first control is then added again with the "#1" tag, and TabOderedCount
		/// is lowered by one. TabOrder2 to TabOrder6 repeat this pattern for the other panels.
		/// </summary>
		private void TabOrder()
		{
			tabOrder.ClearDics();
			tabOrder.ScrollWidth = 96;
			tabOrder.TabOderedCount = 1;
			tabOrder.ControlLstAdd(sp1txtFullName, "");
			tabOrder.ControlLstAdd(sp1txtNatNum, "");
			tabOrder.ControlLstAdd(sp1txtNickName, "");
			tabOrder.ControlLstAdd(sp1txtDocumentNum, "");
			tabOrder.ControlLstAdd(sp1dtpBirthDay, "");
			tabOrder.ControlLstAdd(sp1cmbWork, "");
			tabOrder.ControlLstAdd(txtNationalityDoc, "");
			tabOrder.ControlLstAdd(txtCountryName, "");
			tabOrder.ControlLstAdd(btnAddRow1, "");

			tabOrder.ControlLstAdd(sp1txtFullName, "#1");
			tabOrder.TabOderedCount -= 1;
		}

		private void TabOrder2()
		{
			tabOrder2.ClearDics();
			tabOrder2.ScrollWidth = 96;
			tabOrder2.TabOderedCount = 1;
			tabOrder2.ControlLstAdd(txtPhone1, "");
			tabOrder2.ControlLstAdd(txtPhone2, "");
			tabOrder2.ControlLstAdd(txtAddress, "");
			tabOrder2.ControlLstAdd(txtFamEmail, "");
			tabOrder2.ControlLstAdd(txtFamilySize, "");
			tabOrder2.ControlLstAdd(cmbFamHealthInsurance, "");
			tabOrder2.ControlLstAdd(cmbFamHomeStatus, "");
			tabOrder2.ControlLstAdd(cmbFamHomeType, "");
			tabOrder2.ControlLstAdd(cmbFamHomeOwn, "");


			tabOrder2.ControlLstAdd(txtRegistrationNum, "");
			tabOrder2.ControlLstAdd(txtIssueNum, "");
			tabOrder2.ControlLstAdd(txtIssuePlace, "");
			tabOrder2.ControlLstAdd(dtpIssueDate, "");
			tabOrder2.ControlLstAdd(txtNotes, "");

			tabOrder2.ControlLstAdd(cmbBankId, "");
			tabOrder2.ControlLstAdd(txtIBANNum, "");
			tabOrder2.ControlLstAdd(txtAccountNum, "");
			tabOrder2.ControlLstAdd(txtBankBranch, "");
			tabOrder2.ControlLstAdd(txtSwiftNum, "");

			tabOrder2.ControlLstAdd(dtpStudyDate, "");
			tabOrder2.ControlLstAdd(chbFieldVisit, "");
			tabOrder2.ControlLstAdd(chbNeighborsQuestion, "");
			tabOrder2.ControlLstAdd(chbCertifiedDocuments, "");
			tabOrder2.ControlLstAdd(chbMyOffice, "");
			tabOrder2.ControlLstAdd(txtSubmittedBy, "");
			tabOrder2.ControlLstAdd(txtTransFrom, "");

			tabOrder2.ControlLstAdd(txtPhone1, "#1");
			tabOrder2.TabOderedCount -= 1;
		}

		private void TabOrder3()
		{
			tabOrder3.ClearDics();
			tabOrder3.ScrollWidth = 96;
			tabOrder3.TabOderedCount = 1;
			tabOrder3.ControlLstAdd(sp2txtIncomeAmount, "");
			tabOrder3.ControlLstAdd(sp2txtIncomeNotes, "");
			tabOrder3.ControlLstAdd(btnAddRow2, "");
			tabOrder3.ControlLstAdd(sp2txtIncomeAmount, "#1");
			tabOrder3.TabOderedCount -= 1;
		}

		private void TabOrder4()
		{
			tabOrder4.ClearDics();
			tabOrder4.ScrollWidth = 96;
			tabOrder4.TabOderedCount = 1;
			tabOrder4.ControlLstAdd(sp3txtExpenseAmount, "");
			tabOrder4.ControlLstAdd(sp3txtExpenseNotes, "");
			tabOrder4.ControlLstAdd(btnAddRow3, "");
			tabOrder4.ControlLstAdd(sp3txtExpenseAmount, "#1");
			tabOrder4.TabOderedCount -= 1;
		}

		private void TabOrder5()
		{
			tabOrder5.ClearDics();
			tabOrder5.ScrollWidth = 96;
			tabOrder5.TabOderedCount = 1;
			tabOrder5.ControlLstAdd(sp5txtEquipmentNum, "");
			tabOrder5.ControlLstAdd(sp5txtEquipmentNote, "");
			tabOrder5.ControlLstAdd(cmbEquipmentState, "");
			tabOrder5.ControlLstAdd(btnAddRow5, "");
			tabOrder5.ControlLstAdd(sp5txtEquipmentNum, "#1");
			tabOrder5.TabOderedCount -= 1;
		}

		private void TabOrder6()
		{
			tabOrder6.ClearDics();
			tabOrder6.ScrollWidth = 96;
			tabOrder6.TabOderedCount = 1;
			tabOrder6.ControlLstAdd(sp4dtpProcDate, "");
			tabOrder6.ControlLstAdd(sp4txtProcNote1, "");
			tabOrder6.ControlLstAdd(btnAddRow4, "");
			tabOrder6.ControlLstAdd(sp4dtpProcDate, "#1");
			tabOrder6.TabOderedCount -= 1;
		}

		private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{

		}
		private void dg3_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{

		}
		/// <summary>
		/// Loads the selected expense row into the expense controls and remembers its index in
		/// _Dg3Index for the next save.
		/// </summary>
		private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
		{
			if (_FamFamilyExpenses == null)
			{ _FamFamilyExpenses = new FamFamilyExpenses_O(); }

			_FamFamilyExpenses = (FamFamilyExpenses_O)dg3.SelectedItem;

			_Dg3Index = dg3.SelectedIndex;
			sp3txtExpenseAmount.Text = Tools.Nvl(_FamFamilyExpenses.Amount, "");
			sp3cmbExpense.SelectedValue = Tools.Nvl(_FamFamilyExpenses.Expense_Id, 0m);
			sp3txtExpenseNotes.Text = Tools.Nvl(_FamFamilyExpenses.Notes, "");
		}

		/// <summary>
		/// After the user confirms, queues the row's Fam_Expense_Id for deletion, removes the row
		/// and recalculates the totals before rebinding dg3.
		/// </summary>
		private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxPopUp xMsg = new MessageBoxPopUp();
			xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
			xMsg.Closed += (s, ee) =>
			{
				if (xMsg.DialogResult == true)
				{
					FamFamilyExpenses xFam = (FamFamilyExpenses)dg3.SelectedItem;
					_ArgFam.ListDeleted.Add(new DeletedEntityInfo()
					{
						EntityName = "FamFamilyExpenses",
						ColumnData = Tools.Nvl(xFam.Fam_Expense_Id, 0m),
					});
					_Dg3Index = dg3.SelectedIndex;
					_ArgFam.ListFamFamilyExpenses_O.RemoveAt(_Dg3Index);
					_Dg3Index = -1;
					CalcTotal();
					dg3.ItemsSource = _ArgFam.ListFamFamilyExpenses_O;
				}
			};
		}

		/// <summary>
		/// Loads the selected income row into the income controls and remembers its index in
		/// _Dg2Index for btnAddRow2_Click.
		/// </summary>
		private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
		{
			if (_FamFamilyIncomes == null)
			{ _FamFamilyIncomes = new FamFamilyIncomes_O(); }

			_FamFamilyIncomes = (FamFamilyIncomes_O)dg2.SelectedItem;

			_Dg2Index = dg2.SelectedIndex;
			sp2txtIncomeAmount.Text = Tools.Nvl(_FamFamilyIncomes.Amount, "");
			sp2cmbIncome.SelectedValue = Tools.Nvl(_FamFamilyIncomes.Income_Id, 0m);
			sp2txtIncomeNotes.Text = Tools.Nvl(_FamFamilyIncomes.Notes, "");
		}

		/// <summary>
		/// After the user confirms, queues the row's Fam_Income_Id for deletion, removes the row,
		/// recalculates the totals and rebinds dg2 to a collection built from the list.
		/// </summary>
		private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxPopUp xMsg = new MessageBoxPopUp();
			xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
			xMsg.Closed += (s, ee) =>
			{
				if (xMsg.DialogResult == true)
				{
					FamFamilyIncomes xFam = (FamFamilyIncomes)dg2.SelectedItem;
					_ArgFam.ListDeleted.Add(new DeletedEntityInfo()
					{
						EntityName = "FamFamilyIncomes",
						ColumnData = Tools.Nvl(xFam.Fam_Income_Id, 0m),
					});
					_Dg2Index = dg2.SelectedIndex;
					_ArgFam.ListFamFamilyIncomes_O.RemoveAt(_Dg2Index);
					_Dg2Index = -1;

					CalcTotal();
					dg2.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamFamilyIncomes_O);
				}
			};

		}

		private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
		{
			ClearFamFamilyIncomes();
		}

		/// <summary>
		/// Saves the income entry. It does nothing when no income type is selected, and a blank
		/// amount becomes 0.
		/// </summary>
		private void btnAddRow2_Click(object sender, RoutedEventArgs e)
		{
			if (sp2cmbIncome.SelectedValue == null) { return; }
			MybusyIndicator.IsBusy = true;

			if (_FamFamilyIncomes == null)
			{ _FamFamilyIncomes = new FamFamilyIncomes_O(); }

			_FamFamilyIncomes.Amount = Tools.Nvl(sp2txtIncomeAmount.Text, 0);

			_FamFamilyIncomes.Fam_Ref_Id = _FamRefId;
			_FamFamilyIncomes.Income_Id = Tools.Nvl(sp2cmbIncome.SelectedValue, 0m);
			_FamFamilyIncomes.Notes = sp2txtIncomeNotes.Text;
			// The display name is taken from the FAM_INCOME_TYPES entry in listCombos whose id
			// matches the selected value. The table name is compared in upper case.
			_FamFamilyIncomes.Income_Type_Name = listCombos.Where(x => x.tableName.ToUpper().Equals("FAM_INCOME_TYPES") && x.id == Tools.Nvl(sp2cmbIncome.SelectedValue, 0m)).FirstOrDefault().nameA;

			// The form values are copied into a new xTemp. xTemp, not _FamFamilyIncomes, is what
			// gets appended or copied into the list row.
			FamFamilyIncomes_O xTemp = new FamFamilyIncomes_O();
			Tools.CopyEntity<FamFamilyIncomes_O>(xTemp, _FamFamilyIncomes);

			// A non-negative _Dg2Index means a row is being edited, so its values are overwritten
			// in place. Otherwise the row is appended, and the list is created first if it is
			// still null.
			if (_Dg2Index >= 0)
			{
				Tools.CopyEntity<FamFamilyIncomes_O>(_ArgFam.ListFamFamilyIncomes_O[_Dg2Index], xTemp);
			}
			else
			{
				if (_ArgFam.ListFamFamilyIncomes_O == null)
				{ _ArgFam.ListFamFamilyIncomes_O = new System.Collections.ObjectModel.ObservableCollection<FamFamilyIncomes_O>(); }

				_ArgFam.ListFamFamilyIncomes_O.Add(xTemp);
			}
			dg2.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamFamilyIncomes_O);
			ClearFamFamilyIncomes();
			CalcTotal();
			MybusyIndicator.IsBusy = false;
		}

		/// <summary>
		/// Fills the income total, the expense total and their difference. Each total has its own
		/// try block, so a failure blanks only that box. For example, incomes of 100 and 250.5 and
		/// an expense of 80 give 350.5, 80 and a difference of 270.5.
		/// </summary>
		private void CalcTotal()
		{
			//-- الدخل
			try
			{
				if (_ArgFam.ListFamFamilyIncomes_O == null)
				{ _ArgFam.ListFamFamilyIncomes_O = new System.Collections.ObjectModel.ObservableCollection<FamFamilyIncomes_O>(); }

				// The sum goes to text and is then read back as a number for NumFormat3, so the
				// box holds the formatted value.
				txtIncomeTotal.Text = _ArgFam.ListFamFamilyIncomes_O.Sum(x => Tools.Nvl(x.Amount, 0.0)).ToString();
				txtIncomeTotal.Text = NumFormat3(Tools.Nvl(txtIncomeTotal.Text, 0.0));
			}
			catch (Exception)
			{
				txtIncomeTotal.Text = "";
			}

			//-- المصروف
			try
			{
				if (_ArgFam.ListFamFamilyExpenses_O == null)
				{ _ArgFam.ListFamFamilyExpenses_O = new System.Collections.ObjectModel.ObservableCollection<FamFamilyExpenses_O>(); }

				txtExpenseTotal.Text = _ArgFam.ListFamFamilyExpenses_O.Sum(x => Tools.Nvl(x.Amount, 0)).ToString();
				txtExpenseTotal.Text = NumFormat3(Tools.Nvl(txtExpenseTotal.Text, 0.0));
			}
			catch (Exception)
			{
				txtExpenseTotal.Text = "";
			}

			// The difference is read back from the two text boxes, so it uses the displayed totals
			// rather than the list sums.
			txtDif.Text = NumFormat3(Tools.Nvl(txtIncomeTotal.Text, 0.0) - Tools.Nvl(txtExpenseTotal.Text, 0.0));
		}

		/// <summary>
		/// Sums the formula rows into an income figure (Income_Expense_Flag 1) and an exemptions
		/// figure (flag 2). It then divides their difference by a member count and maps the result
		/// to a class in cmbFamClassId.
		/// </summary>
		private void CalcTotalFurmla()
		{
			//  حساب قيمة الداخل من المعادلة
			try
			{  //-- الدخل
				if (_ArgFam.ListFamFamilyFormula_O == null)
				{ _ArgFam.ListFamFamilyFormula_O = new System.Collections.ObjectModel.ObservableCollection<FamFamilyFormula_O>(); }

				txtIncomeFurmla.Text = _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 1).Sum
					(x =>
						Tools.Nvl(x.Formula_Value, 0)
					).ToString();

				txtIncomeFurmla.Text = NumFormat3(Tools.Nvl(txtIncomeFurmla.Text, 0.0));
			}
			catch (Exception)
			{
				txtIncomeFurmla.Text = "";
			}

			//  حساب قيمة التكاليف الطبية من المعادلة
			try
			{
				if (_ArgFam.ListFamFamilyFormula_O == null)
				{ _ArgFam.ListFamFamilyFormula_O = new System.Collections.ObjectModel.ObservableCollection<FamFamilyFormula_O>(); }

				txtFamExemptionsFurmla.Text = _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 2).Sum
					(x =>
						Tools.Nvl(x.Formula_Value, 0)
					).ToString();

				txtFamExemptionsFurmla.Text = NumFormat3(Tools.Nvl(txtFamExemptionsFurmla.Text, 0.0));
			}
			catch (Exception)
			{
				txtFamExemptionsFurmla.Text = "";
			}


			//  حساب قيمة الصافي لاعضاء الأسرة
			try
			{
				// Starts at -9 so that, when no matching entry exists, the comparison below
				// matches no member and every member is counted. The empty catch covers
				// FirstOrDefault returning null.
				decimal xIdDead = -9;

				try
				{

					xIdDead = listCombos.Where(x => x.tableName.Equals("SOCIETY_STATUS") && x.nameA.Equals("متوفى")).FirstOrDefault().id;
				}
				catch { }




				// Counts members whose Society_Status_Id differs from xIdDead. A count of zero is
				// raised to 1 to avoid dividing by zero.
				int xDeadCount = _ArgFam.ListFamFamilies_O.Where(x => Tools.Nvl(x.Society_Status_Id, 0m) != xIdDead).Count();
				if (xDeadCount == 0) { xDeadCount = 1; }


				// For example, an income of 300 and exemptions of 60 give a net of 240. With 4
				// counted members this gives an average of 60, which selects class index 4 below.
				txtNetFurmla.Text = Tools.Nvl(txtIncomeFurmla.Text, 0.0) - Tools.Nvl(txtFamExemptionsFurmla.Text, 0.0) + "";
				txtAvgFurmla.Text = Tools.Nvl(txtNetFurmla.Text, 0.0) / xDeadCount + "";


				txtAvgFurmla.Text = NumFormat3(Tools.Nvl(txtAvgFurmla.Text, 0.0));



				// The selection is reset first. The range checks below then set it again from the
				// formatted average.
				cmbFamClassId.SelectedValue = 0;
			}
			catch (Exception)
			{
				throw;
			}

			// Ranges are checked in order and each match returns. Up to 25 gives index 1, above 25
			// up to 40 gives index 2, above 40 up to 50 gives index 3, above 50 gives index 4.
			if (Tools.Nvl(txtAvgFurmla.Text, 0.0) <= 25.0)
			{ cmbFamClassId.SelectedIndex = 1; return; }

			if (Tools.Nvl(txtAvgFurmla.Text, 0.0) > 25.0 && Tools.Nvl(txtAvgFurmla.Text, 0.0) <= 40.0)
			{ cmbFamClassId.SelectedIndex = 2; return; }

			if (Tools.Nvl(txtAvgFurmla.Text, 0.0) > 40.0 && Tools.Nvl(txtAvgFurmla.Text, 0.0) <= 50.0)
			{ cmbFamClassId.SelectedIndex = 3; return; }

			if (Tools.Nvl(txtAvgFurmla.Text, 0.0) > 50.0)
			{ cmbFamClassId.SelectedIndex = 4; }
		}
	}
}
