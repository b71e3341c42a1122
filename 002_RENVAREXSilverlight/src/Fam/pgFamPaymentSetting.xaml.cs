/*
 * A Silverlight page for editing the payment settings of one family, in memory, inside the shared
 * ArgFamilyAll object it is given. The constructor resolves the family ids from the family key,
 * fills the month and year combos, starts the language/permission load and shows the grid. The
 * entry fields at the top edit one row at a time: Edit copies a grid row into the fields, and Add
 * either writes the fields back to that row or appends a new one. Delete removes a row and records
 * saved rows in ListDeleted. Donor and program boxes open a search window when their text changed,
 * and CalcBenefit marks whether the row is active in the month picked in the combos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using System.Globalization;
using System.Threading;
using System.Security.Cryptography;

using Microsoft.Win32;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;



namespace RENVAREX.Silverlight.Fam
{
	public partial class pgFamPaymentSetting : Page
	{
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        
        private LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// The row being edited, taken from the grid by the Edit button; null after ClearEntity,
        /// which makes the next Add create a new row.
        /// </summary>
        private FamPaymentSettings_O _FamPaymentSettings;
        /// <summary>
        /// Ids of the family whose key was passed in, copied onto every row this page adds or
        /// updates.
        /// </summary>
        private Decimal? _FamilyId;
        private decimal? _FamRefId;
        /// <summary>
        /// Key that selects this family's rows from the shared payment list; null becomes an empty
        /// string.
        /// </summary>
        private string _FamKey;
        private ObservableCollection<DeletedEntityInfo> _ListDeleted;
        /// <summary>
        /// Shared holder of all family data; this page reads and changes its
        /// ListFamPaymentSettings_O and ListDeleted, so changes are seen by whoever else holds the
        /// same object.
        /// </summary>
        private ArgFamilyAll _ArgFam;

        /// <summary>
        /// One flag shared by the donor and program id and name boxes; each LostFocus handler runs
        /// its search only while it is set, then clears it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        public int i = 99;

        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Setup runs in order: family ids first, then the controls, then the async permission
        /// load, which finishes later in GetPerm_Completed.
        /// </summary>
        public pgFamPaymentSetting(string vFamKey, ArgFamilyAll vArgFam)
        {
            
            _ArgFam = vArgFam;
            _FamKey = ToolsShare.Nvl(vFamKey, "");
            if (vArgFam.ListFamFamilies_O != null && vArgFam.ListFamFamilies_O.Count > 0)
            {
                FamFamilies FamFamilies_E = new FamFamilies();

                // Takes the first family with a matching key; if none matches, the ids are read
                // from a fresh FamFamilies with nothing copied into it.
                FamFamilies_O FamFamilies_O_E = vArgFam.ListFamFamilies_O.Where(x => x.Fam_Key.Equals(vFamKey)).FirstOrDefault();

                if (FamFamilies_O_E != null)
                    Tools.CopyEntity(FamFamilies_E, FamFamilies_O_E);

                _FamilyId = FamFamilies_E.Fam_Id;
                _FamRefId = FamFamilies_E.Fam_Ref_Id;
            }

            InitializeComponent();

            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuFamPaymentSetting";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The dg1 grid is registered with the language/permission helper before the async load
            // starts, so it is set up when GetPerm_Completed runs.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, null);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();

           
            #region Text Change Related w/ Search Controls

            new TextChangeFlag(sp1txtDonorId, _TextChangedFlag);
            new TextChangeFlag(sp1txtDonorNameA, _TextChangedFlag);
            new TextChangeFlag(sp1txtProgramId, _TextChangedFlag);
            new TextChangeFlag(sp1txtProgramNameA, _TextChangedFlag);
                
            #endregion

            // Month combo holds "1" to "12" as strings, so SelectedValue must also be a string to
            // match.
            for (int Mnth = 1; Mnth <= 12; Mnth++)
            {
                cmbMonth.Items.Add(Mnth.ToString());
            }
            // Year combo spans ten years either side of today; in 2025 that is 2015 to 2035.
            for (int Yr = -10; Yr <= 10; Yr++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + Yr).ToString());
            }
            // The last month and year picked on this page are kept in CommonValues and restored
            // here; the SelectionChanged handlers write them back.
            cmbYear.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Year, "");
            cmbMonth.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Month, "");
           
            // The page stays invisible until GetPerm_Completed sets the opacity back to 1, while
            // the grid is still filled at once.
            LayoutRoot.Opacity = 0;
            LoadDg1();

        }

        /// <summary>
        /// Applies the language texts and the permission settings, then shows the page; the finally
        /// block reloads the grid even if either step throws.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                LayoutRoot.Opacity = 1;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadDg1();
            }
        }

        /// <summary>
        /// Rebinds the grid to this family's rows and recomputes the total; called after every add,
        /// edit or delete so the grid and total follow the shared list.
        /// </summary>
        private void LoadDg1()
        {
            // A missing list is created here, so later code on this page can add to it without a
            // null check.
            if (_ArgFam.ListFamPaymentSettings_O == null)
            {
                _ArgFam.ListFamPaymentSettings_O = new ObservableCollection<FamPaymentSettings_O>();
            }
            try
            {
                // The grid gets a new collection built from the filtered rows, not the shared
                // list, so adding to or removing from the shared list only shows after this method
                // runs again.
                dg1.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamPaymentSettings_O.Where(x => x.Fam_Key.Equals(_FamKey)).OrderBy(y => y.Pay_From_Year + y.Pay_From_Month + y.Donor_Id));
            }
            catch (Exception vErr)
            {
                // If filtering or ordering throws, for instance on a row with a null Fam_Key, the
                // grid shows the whole unfiltered list instead.
                dg1.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamPaymentSettings_O);
            }
            // Total sums Amount over this family's rows, counting null amounts as 0; with rows of
            // 100, null and 250 it shows 350.
            txtTotal.Text = ToolsShare.Nvl(_ArgFam.ListFamPaymentSettings_O.Where(x => x.Fam_Key.Equals(_FamKey)).Sum(y => ToolsShare.Nvl(y.Amount, 0)), "");
        }

        /// <summary>
        /// Validates the entry fields, then either updates the saved row being edited or appends a
        /// copy of the entered values, and finally refreshes the grid and clears the fields.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (!DateIsOk())
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }

            // With no row being edited, an empty object is created so the Pay_Id checks below can
            // read it.
            if (_FamPaymentSettings == null)
            {
                _FamPaymentSettings = new FamPaymentSettings_O();
            }

            // A row with no saved Pay_Id starts a fresh object here. An unsaved row being edited
            // is first taken out of the list, so the new copy replaces the one shown in the grid.
            if (ToolsShare.Nvl(_FamPaymentSettings.Pay_Id, 0m) == 0)
            {
                _ArgFam.ListFamPaymentSettings_O.Remove(_FamPaymentSettings);
                _FamPaymentSettings = new FamPaymentSettings_O();
            }

            // A saved row (Pay_Id above 0) is updated in place: the first list item with the same
            // Pay_Id gets the family ids and every entry field.
            if (ToolsShare.Nvl(_FamPaymentSettings.Pay_Id, 0m) > 0)
            {
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Fam_Key = _FamKey;
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Family_Id = _FamilyId;
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Fam_Ref_Id = _FamRefId;

                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Donor_Id = ToolsShare.Nvl(sp1txtDonorId.Text, 0m);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Donor_Name = ToolsShare.Nvl(sp1txtDonorNameA.Text, "");
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Program_Id = ToolsShare.Nvl(sp1txtProgramId.Text, 0m);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Program_Name = ToolsShare.Nvl(sp1txtProgramNameA.Text, "");
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Amount = ToolsShare.Nvl(sp1txtAmount.Text, 0);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Pay_From_Month = ToolsShare.Nvl(sp1txtPayFromMonth.Text, 0);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Pay_From_Year = ToolsShare.Nvl(sp1txtPayFromYear.Text, 0);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Pay_To_Month = ToolsShare.Nvl(sp1txtPayToMonth.Text, 0);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Pay_To_Year = ToolsShare.Nvl(sp1txtPayToYear.Text, 0);
                _ArgFam.ListFamPaymentSettings_O.Where(x => x.Pay_Id == _FamPaymentSettings.Pay_Id).FirstOrDefault().Benefit = ToolsShare.Nvl(sp1txtBenefit.Text, "");
            }
            else
            {
                _FamPaymentSettings.Fam_Key = _FamKey;
                _FamPaymentSettings.Family_Id = _FamilyId;
                _FamPaymentSettings.Fam_Ref_Id = _FamRefId;

                _FamPaymentSettings.Donor_Id = ToolsShare.Nvl(sp1txtDonorId.Text, 0m);
                _FamPaymentSettings.Donor_Name = ToolsShare.Nvl(sp1txtDonorNameA.Text, "");
                _FamPaymentSettings.Program_Id = ToolsShare.Nvl(sp1txtProgramId.Text, 0m);
                _FamPaymentSettings.Program_Name = ToolsShare.Nvl(sp1txtProgramNameA.Text, "");
                _FamPaymentSettings.Amount = ToolsShare.Nvl(sp1txtAmount.Text, 0);
                _FamPaymentSettings.Pay_From_Month = ToolsShare.Nvl(sp1txtPayFromMonth.Text, 0);
                _FamPaymentSettings.Pay_From_Year = ToolsShare.Nvl(sp1txtPayFromYear.Text, 0);
                _FamPaymentSettings.Pay_To_Month = ToolsShare.Nvl(sp1txtPayToMonth.Text, 0);
                _FamPaymentSettings.Pay_To_Year = ToolsShare.Nvl(sp1txtPayToYear.Text, 0);
                _FamPaymentSettings.Benefit = ToolsShare.Nvl(sp1txtBenefit.Text, "");

                // The list receives a separate copy made by Tools.CopyEntity, not
                // _FamPaymentSettings itself, which ClearEntity then drops.
                var gg = new FamPaymentSettings_O();
                Tools.CopyEntity(gg, _FamPaymentSettings);
                _ArgFam.ListFamPaymentSettings_O.Add(gg);
            }
            LoadDg1();
            ClearEntity();
        }

        private Boolean FindFamPaymentSettings(FamPaymentSettings xFamPaymentSettings)
        {
           foreach (FamPaymentSettings_O _FamPayTemp in _ArgFam.ListFamPaymentSettings_O)
            {
                if (_FamPayTemp.Donor_Id == xFamPaymentSettings.Donor_Id && _FamPayTemp.Family_Id == xFamPaymentSettings.Family_Id && (_FamPayTemp.Pay_To_Year == 0 || _FamPayTemp.Pay_To_Month == 0))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.FamDateEndNotClose);
                    
                    return true;
                }
            }


            foreach (FamPaymentSettings_O _FamPayTemp in _ArgFam.ListFamPaymentSettings_O)
            {
                if (_FamPayTemp.Donor_Id == xFamPaymentSettings.Donor_Id && _FamPayTemp.Family_Id == xFamPaymentSettings.Family_Id)
                {
                    int? _tmpFromDate = (_FamPayTemp.Pay_From_Year *100 )+ _FamPayTemp.Pay_From_Month;
                    int? _tmpEndDate = (xFamPaymentSettings.Pay_To_Year * 100) + xFamPaymentSettings.Pay_To_Month;
                    if (_tmpFromDate >= _tmpEndDate)
                    {
                        int? _tmpEndTempDate = (xFamPaymentSettings.Pay_To_Year * 100) + xFamPaymentSettings.Pay_To_Month;
                        if (_tmpEndTempDate > 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.FamDateOverlap);

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the entry fields for Add and for the benefit calculation; the to-month and
        /// to-year may both be 0, meaning the payment has no end yet.
        /// </summary>
        private Boolean DateIsOk()
        {
            // Donor name, donor id, from-month and from-year must not be blank; amount, program
            // and the end fields may be.
            if (ToolsShare.Nvl(sp1txtDonorNameA.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp1txtDonorId.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp1txtPayFromMonth.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp1txtPayFromYear.Text, "").Trim().Length == 0)
            {
                return false;
            }
            else 
                if (ToolsShare.Nvl(sp1txtPayFromMonth.Text, 0) < 1 || ToolsShare.Nvl(sp1txtPayFromMonth.Text, 0) > 12 || ToolsShare.Nvl(sp1txtPayFromYear.Text, 0) < 2000 || ToolsShare.Nvl(sp1txtPayFromYear.Text, 0) > 3000 || ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) < 0 || ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) > 12 || ToolsShare.Nvl(sp1txtPayToYear.Text, 0) < 0 || ToolsShare.Nvl(sp1txtPayToYear.Text, 0) > 3000)
                {
                    return false;
                }
                else if (ToolsShare.Nvl(sp1txtPayToYear.Text, 0) > 0 && ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) > 0)
                {
                    // Once an end is given, its year must also be from 2000 on, the same range as
                    // the start year.
                    if (ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) < 1 || ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) > 12 || ToolsShare.Nvl(sp1txtPayToYear.Text, 0) < 2000 || ToolsShare.Nvl(sp1txtPayToYear.Text, 0) > 3000)
                    {
                        return false;
                    }
                }

                // Ends need both parts or neither: year 2024 with month 0 fails. Start and end
                // compare as year*100+month, so from 2024/5 to 2024/3 fails because 202405 is
                // above 202403, while a start and end in the same month pass.
                if ((ToolsShare.Nvl(sp1txtPayToYear.Text, 0) > 0 && ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) <= 0) || (ToolsShare.Nvl(sp1txtPayToYear.Text, 0) <= 0 && ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) > 0))
                {
                    return false;
                }
                else if (ToolsShare.Nvl(sp1txtPayToYear.Text, 0) > 0 && ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) > 0 &&  ToolsShare.Nvl(sp1txtPayFromYear.Text, 0) * 100 + ToolsShare.Nvl(sp1txtPayFromMonth.Text, 0) > ToolsShare.Nvl(sp1txtPayToYear.Text, 0) * 100 + ToolsShare.Nvl(sp1txtPayToMonth.Text, 0))
                {
                    return false;
                }

            return true;
        }


        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
        }


        /// <summary>
        /// Empties the entry fields and forgets the edited row; the program id and name boxes keep
        /// their text, so the next row starts with the same program.
        /// </summary>
        private void ClearEntity()
        {
            _FamPaymentSettings = null;
            sp1txtDonorNameA.Text = "";
            sp1txtDonorId.Text = "";
            sp1txtAmount.Text = "";
            sp1txtPayFromMonth.Text = "";
            sp1txtPayFromYear.Text = "";
            sp1txtPayToMonth.Text = "";
            sp1txtPayToYear.Text = "";
            sp1txtBenefit.Text = "";
        }

        /// <summary>
        /// Asks for confirmation and removes the clicked row only when the dialog closes with OK.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {

                if (xMsg.DialogResult == true)
                {
                    // The row is the one whose button was clicked.
                    FamPaymentSettings_O _SelectedFamPaymentSettings = (FamPaymentSettings_O)((FrameworkElement)sender).DataContext;

                    // Only rows with a saved Pay_Id are recorded as deleted; rows added on this
                    // page and never saved are just dropped from the list.
                    if (ToolsShare.Nvl(_SelectedFamPaymentSettings.Pay_Id, 0m) > 0)
                    {
                        // The record names the entity, its key column and the Pay_Id value.
                        _ArgFam.ListDeleted.Add(new DeletedEntityInfo { EntityName = "FamPaymentSettings", ColumnName = "Pay_Id", ColumnData = ToolsShare.Nvl(_SelectedFamPaymentSettings.Pay_Id, 0m) });
                    }
                    // The removal goes to the shared list, and LoadDg1 rebuilds the grid from it.
                    _ArgFam.ListFamPaymentSettings_O.Remove(_SelectedFamPaymentSettings);
                    LoadDg1();
                }
            };

           
        }

        /// <summary>
        /// Loads the clicked row into the entry fields; the row object itself stays in the list
        /// until Add is pressed.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _FamPaymentSettings = new FamPaymentSettings_O();

            // This is the same object the list holds, so btnAddRow can find it by Pay_Id or remove
            // it when it is unsaved.
            _FamPaymentSettings = (FamPaymentSettings_O)((FrameworkElement)sender).DataContext;

            sp1txtDonorId.Text = ToolsShare.Nvl(_FamPaymentSettings.Donor_Id, "");
            sp1txtDonorNameA.Text = ToolsShare.Nvl(_FamPaymentSettings.Donor_Name, "");

            sp1txtProgramNameA.Text = ToolsShare.Nvl(_FamPaymentSettings.Program_Name, "");
            sp1txtProgramId.Text = ToolsShare.Nvl(_FamPaymentSettings.Program_Id, "");
            sp1txtAmount.Text = ToolsShare.Nvl(_FamPaymentSettings.Amount, "");

            sp1txtPayFromMonth.Text = ToolsShare.Nvl(_FamPaymentSettings.Pay_From_Month, "");
            sp1txtPayFromYear.Text = ToolsShare.Nvl(_FamPaymentSettings.Pay_From_Year, "");
            sp1txtPayToMonth.Text = ToolsShare.Nvl(_FamPaymentSettings.Pay_To_Month, "");
            sp1txtPayToYear.Text = ToolsShare.Nvl(_FamPaymentSettings.Pay_To_Year, "");

            // Benefit is not loaded from the row; it is recomputed from the dates and the selected
            // month.
            CalcBenefit();
        }

        /// <summary>
        /// Searches by donor number only if some watched box changed since the last search.
        /// </summary>
        private void sp1txtDonorId_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchDonor("NUM");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Opens a donor search in a 600 by 400 child window; "NUM" searches the DONOR_ID column
        /// and "NAME" the DONOR_NAME column, each starting from the text in the matching box.
        /// </summary>
        private void SearchDonor(string vType )
        {
            RENVAREX.Silverlight.Controls.ChildWindow1 ChildWin = new RENVAREX.Silverlight.Controls.ChildWindow1();
            
            SearchLargeData frmSearchLargeData = null;
            List<SearchColumnInfo> ListSearchColumns = new List<SearchColumnInfo>();

            // Each column listed here is returned in ReValueDic under its ColNameA, which is how
            // frmSearchLargeDataAcc_Closed reads the donor and program values.
            ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "NUM".ToUpper())
            {

                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "DONOR_ID", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 50, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "DONOR_NAME", ColNameE = "DONOR_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_ID", ColHeaderA = "رقم البرنامج", ColHeaderE = "Program Num", ColWidth = 50 });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_NAME", ColNameE = "PROGRAM_NAME", ColHeaderA = " اسم البرنامج", ColHeaderE = "Program Name", ColWidth = 200 });

                frmSearchLargeData = new SearchLargeData("FAM_DONOR", "NUM", "DONOR_ID", ListSearchColumns);
                frmSearchLargeData.SearchValue = sp1txtDonorId.Text.Trim();
            }
            if (vType.ToUpper() == "NAME".ToUpper())
            {
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "DONOR_ID", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 50 });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "DONOR_NAME", ColNameE = "DONOR_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true  });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_ID", ColHeaderA = "رقم البرنامج", ColHeaderE = "Program Num", ColWidth = 50 });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_NAME", ColNameE = "PROGRAM_NAME", ColHeaderA = " اسم البرنامج", ColHeaderE = "Program Name", ColWidth = 200 });

                frmSearchLargeData = new SearchLargeData("FAM_DONOR", "NAME", "DONOR_ID", ListSearchColumns);
                frmSearchLargeData.SearchValue = sp1txtDonorNameA.Text.Trim();
                

            }

            // After the search closes, focus goes to the donor name box in both modes.
            frmSearchLargeData.FocusedControlAfterClosed = sp1txtDonorNameA;

            frmSearchLargeData.ChildWindowHosted = ChildWin;
            
            ChildWin.rootGrid.Children.Add(frmSearchLargeData);
            ChildWin.Width = 600;
            ChildWin.Height = 400;
            ChildWin.Title = "Window ";

            // The page handler fills the fields from the pick, and closing the child window also
            // calls the search control's own Event_Closed.
            frmSearchLargeData.Closed +=new EventHandler(frmSearchLargeDataAcc_Closed);
            ChildWin.Closed += new EventHandler(frmSearchLargeData.Event_Closed);

            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Fills the donor and program fields from the chosen search row, only when the search
        /// closed with a true DialogResult; a cancelled search leaves the fields as typed.
        /// </summary>
        void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic Search = sender as SearchBasic;
            if (Search == null)
                return;
            if (Search.DialogResult.HasValue && Search.DialogResult.Value == true)
            {
                sp1txtDonorNameA.Text = ToolsShare.Nvl(Search.ReValueDic["DONOR_NAME"], "");
                sp1txtDonorId.Text = ToolsShare.Nvl(Search.ReValueDic["DONOR_ID"],"");
                sp1txtProgramId.Text = ToolsShare.Nvl(Search.ReValueDic["PROGRAM_ID"], "");
                sp1txtProgramNameA.Text = ToolsShare.Nvl(Search.ReValueDic["PROGRAM_NAME"], "");
                
            }
        }


        /// <summary>
        /// Rebuilds the keyboard order of the entry fields, from the donor id through the Add
        /// button.
        /// </summary>
        private void TabOrder()
        {

            
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtDonorId, null);
            tabOrder.ControlLstAdd(sp1txtDonorNameA, null);
            tabOrder.ControlLstAdd(sp1txtProgramId, null);
            tabOrder.ControlLstAdd(sp1txtProgramNameA, null);
            tabOrder.ControlLstAdd(sp1txtAmount, null);
            tabOrder.ControlLstAdd(sp1txtPayFromMonth, null);
            tabOrder.ControlLstAdd(sp1txtPayFromYear, null);
            tabOrder.ControlLstAdd(sp1txtPayToMonth, null);
            tabOrder.ControlLstAdd(sp1txtPayToYear, null);
            tabOrder.ControlLstAdd(btnAddRow, null);

            tabOrder.ControlLstAdd(sp1txtDonorId, "#1"); //go to the screen to the first control

            //we add last control twice so we have to minus one
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// The tab order is built on Loaded, when the controls exist.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void sp1txtDonorNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchDonor("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        
        /// <summary>
        /// Stores the picked year for the next time the page opens; a null selection stores 0.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommonValues.Fam_Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommonValues.Fam_Month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
        }

        /// <summary>
        /// Unlike the other date LostFocus handlers, this one shows an error message when the
        /// fields fail DateIsOk.
        /// </summary>
        private void sp1lblPayFromYear_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!DateIsOk())
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            CalcBenefit();

        }

        /// <summary>
        /// Sets the Benefit box from the entered dates and the month picked in the combos; when the
        /// fields fail DateIsOk the box is left unchanged.
        /// </summary>
        private void CalcBenefit()
        {
             if (!DateIsOk())
            {
                return;
            }

            // The row counts as benefiting in the selected month when it started on or before that
            // month and either has no end (both end fields 0) or its end is on or after that month.
            // Months compare as year*100+month, so March 2024 is 202403.
            if (ToolsShare.Nvl(sp1txtPayFromYear.Text, 0) * 100 + ToolsShare.Nvl(sp1txtPayFromMonth.Text, 0) <= ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0) && (ToolsShare.Nvl(sp1txtPayToYear.Text, 0) == 0 && ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) == 0 || ToolsShare.Nvl(sp1txtPayToYear.Text, 0) * 100 + ToolsShare.Nvl(sp1txtPayToMonth.Text, 0) >= ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)))
                {

                    // Active in the selected month: from 2023/11 with no end, checked against
                    // 2024/3, gives 202311 ≤ 202403.
                    sp1txtBenefit.Text = "منتفع";
                    return;
                }
                // Any other case, such as a start after the selected month or an end before it,
                // gets the not-benefiting label.
                sp1txtBenefit.Text = "غير منتفع";
        }

        private void sp1txtPayFromYear_LostFocus(object sender, RoutedEventArgs e)
        {
            CalcBenefit();
        }

        private void sp1txtPayToYear_LostFocus(object sender, RoutedEventArgs e)
        {
            CalcBenefit();
        }

        private void sp1txtBenefit_LostFocus(object sender, RoutedEventArgs e)
        {
            CalcBenefit();
        }

        /// <summary>
        /// Runs the program search by number only when the shared changed flag is set, then clears
        /// it.
        /// </summary>
        private void sp1txtProgramId_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchProgram("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtProgramNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchProgram("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Program search in the same shape as SearchDonor, over the program table only; "NUM"
        /// searches PROGRAM_ID and "NAME" searches PROGRAM_NAME.
        /// </summary>
        private void SearchProgram(string vType)
        {
            RENVAREX.Silverlight.Controls.ChildWindow1 ChildWin = new RENVAREX.Silverlight.Controls.ChildWindow1();

            SearchLargeData frmSearchLargeData = null;
            List<SearchColumnInfo> ListSearchColumns = new List<SearchColumnInfo>();

            ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "NUM".ToUpper())
            {

                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_ID", ColHeaderA = "رقم البرنامج", ColHeaderE = "Program Num", ColWidth = 50, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_NAME", ColNameE = "PROGRAM_NAME", ColHeaderA = " اسم البرنامج", ColHeaderE = "Program Name", ColWidth = 200 });

                frmSearchLargeData = new SearchLargeData("FAM_PROGRAM", "NUM", "PROGRAM_ID", ListSearchColumns);
                frmSearchLargeData.SearchValue = sp1txtProgramId.Text.Trim();
            }
            if (vType.ToUpper() == "NAME".ToUpper())
            {

                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_ID", ColHeaderA = "رقم البرنامج", ColHeaderE = "Program Num", ColWidth = 50 });
                ListSearchColumns.Add(new SearchColumnInfo() { ColNameA = "PROGRAM_NAME", ColNameE = "PROGRAM_NAME", ColHeaderA = " اسم البرنامج", ColHeaderE = "Program Name", ColWidth = 200 , SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                frmSearchLargeData = new SearchLargeData("FAM_PROGRAM", "NAME", "PROGRAM_ID", ListSearchColumns);
                frmSearchLargeData.SearchValue = sp1txtProgramNameA.Text.Trim();
            }

            frmSearchLargeData.FocusedControlAfterClosed = sp1txtProgramNameA;

            frmSearchLargeData.ChildWindowHosted = ChildWin;

            ChildWin.rootGrid.Children.Add(frmSearchLargeData);
            ChildWin.Width = 600;
            ChildWin.Height = 400;
            ChildWin.Title = "Window ";

            frmSearchLargeData.Closed += new EventHandler(frmSearchLargeDataProgram_Closed);
            ChildWin.Closed += new EventHandler(frmSearchLargeData.Event_Closed);

            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// Copies the picked program id and name into the boxes when the search closed with a true
        /// DialogResult; donor fields are not touched.
        /// </summary>
        void frmSearchLargeDataProgram_Closed(object sender, EventArgs e)
        {
            SearchBasic Search = sender as SearchBasic;
            if (Search == null)
                return;
            if (Search.DialogResult.HasValue && Search.DialogResult.Value == true)
            {
                sp1txtProgramId.Text = ToolsShare.Nvl(Search.ReValueDic["PROGRAM_ID"], "");
                sp1txtProgramNameA.Text = ToolsShare.Nvl(Search.ReValueDic["PROGRAM_NAME"], "");
                

            }
        }
    }
}
