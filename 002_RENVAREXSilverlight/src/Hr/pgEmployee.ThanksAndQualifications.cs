/*
 * Keeps the employee screen's vacation balances and its book-of-thanks, qualification, experience
 * and children grids in step with their entry fields. Vacation figures come from the vacation
 * class picked in cmbVacClass: previous, annual, sick and hospital days are filled, capped or
 * pro-rated, and the total is shown. Each grid tab follows the same cycle. An edit button copies a
 * row into the fields and records rowIndex plus the row's id, the add button writes the fields
 * back in place or appends a new row, and a clear routine resets both markers. Deleting a row that
 * already has a database id queues it in _ListDeletedEntities, and the row then leaves the
 * in-memory list.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RENVAREX.Entities.HR;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.HrEmployeesService;
using SilverFlow.Controls;


/* C# Notes :    1- i have added a Collection that hold deleted entity ids from different Master Detail screens, because
 *                anyway it will need it to be deleted.
 */

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {

        /// <summary>
        /// Caps the previous balance and recomputes the total. The cap is the selected class's
        /// annual days times the Vac_Prev_Balance setting, and a setting that is empty or not
        /// positive counts as 1.
        /// </summary>
        private void CalacAnnualBalance()
        {
            double? _Cls_Ann_Vac;
            try
            {
                // A missing class, or nothing selected in cmbVacClass, makes FirstOrDefault return
                // null. Reading Annual_Vac then throws, and the catch turns that into 0.
                _Cls_Ann_Vac = ToolsShare.Nvl(_ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m)).FirstOrDefault().Annual_Vac, 0d);
            }
            catch { _Cls_Ann_Vac = 0; }


            //check weather the annual days has been filled for vacation class
            if (_Cls_Ann_Vac == 0)
            {
                // The warning does not stop the method. The total below is still computed with the
                // current field values.
                MessageBoxPopUp.Show(RENVAREXMessages.Choose_Annual_Days_Vacation_From_The_Above);
            }


            //balance of annual days is limited to pervious limitation for the first time
            //balance of annual days is limited to pervious balance forever
            double _PrevBal = ToolsShare.Nvl(_PrSpecialSetting.Vac_Prev_Balance, 0d) > 0 ? ToolsShare.Nvl(_PrSpecialSetting.Vac_Prev_Balance, 0d) : 1;


            //if there is a specific value for previous balance, then it will be multiplied by consider settings value
            if (ToolsShare.Nvl(sp1txtVacPrevBalance.Text, 0d) > (_Cls_Ann_Vac * _PrevBal))
            {
                // With zero annual days the cap would be 0, so the entered previous balance is
                // left as it is.
                if (_Cls_Ann_Vac > 0)
                {
                    // An entered value above the cap is replaced by the cap. For example, with 30
                    // annual days and a setting of 2, the cap is 60; entering 70 changes the field
                    // to 60.
                    sp1txtVacPrevBalance.Text = (_Cls_Ann_Vac * _PrevBal).ToString();
                }
            }

            // Empty fields count as 0. For example, a previous balance of 60 and an annual balance
            // of 30 show a total of 90.
            this.sp1txtVacBalance.Text = (ToolsShare.Nvl(sp1txtVacPrevBalance.Text, 0d) + ToolsShare.Nvl(sp1txtVacAnnualBalance.Text, 0d)).ToString();
        }


        private void sp1txtVacPrevBalance_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// keeps the vac year value when the year control gets focus
        /// </summary>
        private void sp1txtVacYear_GotFocus(object sender, RoutedEventArgs e)
        {
            // Stores the year as it stood when focus arrived, so the value from before the edit is
            // still available afterwards.
            _VacYear = ToolsShare.Nvl(sp1txtVacYear.Text, 0);
        }

        /// <summary>
        /// Recalculate the different balances that are shown to the user at vacation screen
        /// when the year control is left after its text was changed
        /// </summary>
        private void sp1txtVacYear_LostFocus(object sender, RoutedEventArgs e)
        {
            // Recalculation runs only while the shared flag is raised. Lowering it afterwards
            // means that leaving the field again without a new edit does nothing.
            if (_TextChangedFlag.Value)
            {
                CalaVacBalance();
                _TextChangedFlag.Value = false;
            }
        }



        /// <summary>
        /// Fills the vacation fields for the year typed in sp1txtVacYear. The employee's start date
        /// decides between a full-year path and a pro-rated path for someone who started during
        /// that year.
        /// </summary>
        private void CalaVacBalance()
        {
            // An empty year clears the annual, previous and total fields but leaves the sick and
            // hospital fields as they are.
            if (ToolsShare.Nvl(sp1txtVacYear.Text, "").Trim().Length == 0)
            {
                sp1txtVacAnnualBalance.Text = "";
                sp1txtVacPrevBalance.Text = "";
                sp1txtVacBalance.Text = "";
                return;
            }

            //annual vac days is calculated on annual bases for old employees, and annually after the first day for new employees
            if (ToolsShare.Nvl(_Employee.Emp_Work_Date, "").CompareTo(sp1txtVacYear.Text.Trim() + "0101") < 0)
            {
                calculateAnnualVacBalance();

                // The nested Nvl turns null into "" and then into 0. A sick balance the user
                // already entered, if nonzero, is kept, and only an empty or zero field is filled
                // from the class.
                if (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVacAnnualSickBalance.Text, ""), 0d) == 0)
                {
                    try
                    {
                        // The same class lookup as in CalacAnnualBalance. A missing class throws,
                        // and the catch leaves the field empty.
                        sp1txtVacAnnualSickBalance.Text = ToolsShare.Nvl(_ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m)).FirstOrDefault().Sick_Vac, "");
                    }
                    catch { sp1txtVacAnnualSickBalance.Text = ""; }
                }

                // As with sick days, only an empty or zero hospital balance is replaced by the
                // class value.
                if (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVacHospitalBalance.Text, ""), 0d) == 0)
                {
                    try
                    {
                        sp1txtVacHospitalBalance.Text = ToolsShare.Nvl(_ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m)).FirstOrDefault().Hospital_Vac, "");
                    }
                    catch { sp1txtVacHospitalBalance.Text = ""; }
                }
            }
            else
            {
                DateTime _FromDate;
                // Builds 31 December of the chosen year. If parsing fails, TryParseExact leaves
                // DateTime.MinValue in _FromDate.
                DateTime.TryParseExact(sp1txtVacYear.Text.Trim() + "1231", "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _FromDate);

                DateTime _WorkDate;
                // A work date that is empty or not in yyyyMMdd form also leaves DateTime.MinValue
                // here.
                DateTime.TryParseExact(_Employee.Emp_Work_Date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _WorkDate);

                // Counts the days from the work date to year end, both ends included. A start on 1
                // July 2020 for year 2020 gives 183 + 1 = 184 days.
                int _ArriveDays = ToolsShare.Nvl((_FromDate - _WorkDate).TotalDays, 0) + 1;

                // The annual figure is pro-rated only when the field is empty or zero. A nonzero
                // value leaves the annual, previous and total fields untouched.
                if (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVacAnnualBalance.Text, ""), 0d) == 0)
                {
                    try
                    {
                        // Loads the class's full annual days as the base before pro-rating.
                        sp1txtVacAnnualBalance.Text = ToolsShare.Nvl(_ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m)).FirstOrDefault().Annual_Vac, "");
                    }
                    catch { sp1txtVacAnnualBalance.Text = ""; }

                    //calculate days for new emp , who arrives after 1/1, should be calculated according to their arrive day
                    sp1txtVacAnnualBalance.Text = amountFormat(ToolsShare.Nvl(sp1txtVacAnnualBalance.Text, 0d) * _ArriveDays / 365).ToString();
                    // A new employee starts with no carried-over days, so the total equals the
                    // pro-rated annual days.
                    sp1txtVacPrevBalance.Text = "0";
                    sp1txtVacBalance.Text = sp1txtVacAnnualBalance.Text;
                }

                if (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVacAnnualSickBalance.Text, ""), 0d) == 0)
                {
                    try
                    {
                        // Loads the full sick days as the base. Using the 184-day example, 14 days
                        // becomes 14 × 184 / 365 = 7.058.
                        sp1txtVacAnnualSickBalance.Text = ToolsShare.Nvl(_ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m)).FirstOrDefault().Sick_Vac, "");
                    }
                    catch { sp1txtVacAnnualSickBalance.Text = ""; }

                    //calculate days for new emp , who arrives after 1/1, should be calculated according to their arrive day
                    sp1txtVacAnnualSickBalance.Text = amountFormat(ToolsShare.Nvl(sp1txtVacAnnualSickBalance.Text, 0d) * _ArriveDays / 365).ToString();
                }

                if (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVacHospitalBalance.Text, ""), 0d) == 0)
                {
                    try
                    {
                        // Loads the full hospital days as the base, to be scaled by the same
                        // arrival days.
                        sp1txtVacHospitalBalance.Text = ToolsShare.Nvl(_ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m)).FirstOrDefault().Hospital_Vac, "");
                    }
                    catch { sp1txtVacHospitalBalance.Text = ""; }

                    //calculate days for new emp , who arrives after 1/1, should be calculated according to their arrive day
                    sp1txtVacHospitalBalance.Text = amountFormat(ToolsShare.Nvl(sp1txtVacHospitalBalance.Text, 0d) * _ArriveDays / 365).ToString();
                }
            }
        }


        /// <summary>
        /// Rounds to three decimals through decimal. For example, 30 × 184 / 365 = 15.1232… becomes
        /// 15.123. The caller must pass a value, because .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        private double amountFormat(double? amount)
        {
            return ToolsShare.Nvl(Math.Round((decimal)amount.Value, 3), 0d);
        }


        private void sp1txtVacAnnualSickBalance_GotFocus(object sender, RoutedEventArgs e)
        {
            // Stores the sick balance as it was when focus arrived, so the value from before the
            // edit can be compared after a change.
            _VacAnnualSickBalance = ToolsShare.Nvl(sp1txtVacAnnualSickBalance.Text, 0d);
        }

        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearVacBalancesFields();
        }

        /// <summary>
        /// Sets the localized tooltips for the edit, save and record-navigation buttons.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
        }


        /// <summary>
        /// Lets the user pick a photo. The raw bytes are kept in imgBytes and the image is shown
        /// through _EmpBitmap, and nothing changes if the dialog is cancelled.
        /// </summary>
        private void imgEmp_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (_OpenFileDialog.ShowDialog() == true)
            {

                System.IO.Stream _Reader = _OpenFileDialog.File.OpenRead();
                System.IO.BinaryReader _UploadFile = new System.IO.BinaryReader(_Reader);

                // Reading every byte moves the stream position to the end.
                imgBytes = _UploadFile.ReadBytes(ToolsShare.Nvl(_Reader.Length, 0));

                // Rewinding is required, or SetSource would read from the end of the stream and
                // find no image data.
                _Reader.Seek(0, SeekOrigin.Begin);
                _EmpBitmap.SetSource(_Reader);

                // Convert.ToInt16 throws OverflowException for a dimension above 32767 pixels.
                _Width = Convert.ToInt16(_EmpBitmap.PixelWidth);
                _Hight = Convert.ToInt16(_EmpBitmap.PixelHeight);
                // The stream is closed only after SetSource has consumed it.
                _Reader.Close();
            }
        }


        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            SaveBookThank(true);
        }

        /// <summary>
        /// Adds or updates a book-of-thanks row from the sp2 fields. Number, date and note are all
        /// required, and checkFlag plays no part in the logic.
        /// </summary>
        private void SaveBookThank(bool checkFlag)
        {

            if (ToolsShare.Nvl(sp2txtBookNum.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp2dtpBookDate.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp2txtBookNote.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Not_Enough_Data);
                return;
            }


            HrEmpBooksThanks _HrEmpBooksThanks = new HrEmpBooksThanks();

            // A bookId of -1 means no row is being edited.
            if (bookId != -1)
            {

                _HrEmpBooksThanks.Book_Id = bookId;
            }

            _HrEmpBooksThanks.Book_Num = ToolsShare.Nvl(sp2txtBookNum.Text, "");
            _HrEmpBooksThanks.Book_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp2dtpBookDate.Text, ""));
            _HrEmpBooksThanks.Book_Notes = ToolsShare.Nvl(sp2txtBookNote.Text, "");


            // The edit handler sets bookId to the row's id, or 0 when it has none, and never to
            // -1. So any row opened for editing, even one not yet saved, is overwritten in place
            // at rowIndex.
            if (rowIndex > -1 && bookId != -1)
            {
                Tools.CopyEntity(ListHrEmpBooksThanks[rowIndex], _HrEmpBooksThanks);
            }
            else
            {
                ListHrEmpBooksThanks.Add(_HrEmpBooksThanks);
            }

            // Resets rowIndex and bookId so that the next add appends instead of overwriting.
            ClearBookThankFields();

            //for updating dataGrid, and there is a special setting in dg that is not applied
            dg2.ItemsSource = null;
            // Setting ItemsSource to null first forces the grid to rebind and show in-place
            // changes to an existing row.
            dg2.ItemsSource = ListHrEmpBooksThanks;
        }



        /// <summary>
        /// rowIndex is shared by the thanks, qualification and experience tabs, so clearing any one
        /// of them also resets the row marker the others use.
        /// </summary>
        private void ClearBookThankFields()
        {
            rowIndex = -1;
            bookId = -1;
            sp2txtBookNum.Text = "";
            sp2dtpBookDate.Text = "";
            sp2txtBookNote.Text = "";

        }




        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearBookThankFields();
        }

        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // A read-only grid ignores delete clicks.
            if (dg2.IsReadOnly) return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();

            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);

            // The dialog is not modal in code. This handler runs when it closes, so the selection
            // is read at that moment.
            xMsg.Closed += (s, ee) =>
            {

                if (xMsg.DialogResult == true)
                {
                    if (dg2.SelectedItem == null) return;
                    decimal _BookId = ToolsShare.Nvl(((HrEmpBooksThanks)dg2.SelectedItem).Book_Id, 0m);

                    // Only rows with a positive id exist in the database and need a queued delete.
                    // Rows added in this session are just removed from the list.
                    if(ToolsShare.Nvl(_BookId, 0) > 0)
                    {
                        DeletedEntityInfo _del = new DeletedEntityInfo();
                        _del.EntityName = "HrEmpBooksThanks";
                        _del.ColumnName = "Book_Id";
                        _del.ColumnData = ToolsShare.Nvl(_BookId, 0m);
                        _ListDeletedEntities.Add(_del);
                    }


                    // SelectedIndex is -1 when no row is selected, which ends the handler.
                    int _Index = ToolsShare.Nvl(dg2.SelectedIndex.ToString(),0);
                    if (_Index == -1) return;
                    ListHrEmpBooksThanks.RemoveAt(_Index);
                    // An edit in progress is dropped, because the stored rowIndex could point at a
                    // different row once the list shifts.
                    if (bookId != -1) ClearBookThankFields();
                    
                }
            };
        }



        private void deleteBookThank_Completed(object sender, deleteBookThankCompletedEventArgs e)
        {
            ClearBookPunishFields();
        }


        /// <summary>
        /// Copies the selected row into the sp2 fields and records its index and id. The next add
        /// then updates this row instead of appending.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg2.IsReadOnly) return;

            rowIndex = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;

            /* Not neccessary to do this, we can use grid row or index in the collection */
            int _Index = ToolsShare.Nvl(rowIndex, 0);

            // A null id becomes 0, which still differs from -1 and so selects the in-place update
            // branch of SaveBookThank.
            bookId = ToolsShare.Nvl(ListHrEmpBooksThanks[_Index].Book_Id, 0m);


            sp2txtBookNum.Text = "";
            sp2dtpBookDate.Text = "";
            sp2txtBookNote.Text = "";

            sp2txtBookNum.Text = ToolsShare.Nvl(ListHrEmpBooksThanks[_Index].Book_Num, "");
            // The stored date text is turned back into picker text with Tools.Char_To_Date, the
            // reverse direction of the Date_To_Char call used when saving.
            sp2dtpBookDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpBooksThanks[_Index].Book_Date, ""));
            sp2txtBookNote.Text = ToolsShare.Nvl(ListHrEmpBooksThanks[_Index].Book_Notes, "");
        }




        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            ClearBookPunishFields();
        }

        private void btnCancelRow4_Click(object sender, RoutedEventArgs e)
        {
            ClearQulificationFields();
        }


        /// <summary>
        /// Adds or updates a qualification row. Only a selected qualification type is required, and
        /// the dates and notes may stay empty.
        /// </summary>
        private void btnAddRow4_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp4cmbQfId.SelectedValue, 0m) == 0m)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Not_Enough_Data);
                return;
            }

            HrQualifications _Qualif = new HrQualifications();

            if (_qId != -1)
            {
                _Qualif.Q_Id = _qId;
            }

            _Qualif.Qf_Id = ToolsShare.Nvl(sp4cmbQfId.SelectedValue, 0m);
            _Qualif.Q_From_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp4dtpQFromDate.Text, ""));
            _Qualif.Q_To_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp4dtpQToDate.Text, ""));
            _Qualif.Q_Notes = ToolsShare.Nvl(sp4txtQNotes.Text, "");

            // As with the thanks tab, an id of 0 set by the edit handler still leads to an
            // in-place update at rowIndex.
            if (rowIndex > -1 && _qId != -1)
            {
                Tools.CopyEntity(ListHrQualifications[rowIndex], _Qualif);
            }
            else
            {
                ListHrQualifications.Add(_Qualif);
            }

            ClearQulificationFields();

            //for updating dataGrid, and there is a special setting in dg that is not applied
            dg4.ItemsSource = null;
            dg4.ItemsSource = ListHrQualifications;
        }



        /// <summary>
        /// A SelectedIndex of -1 leaves the qualification combo with nothing selected.
        /// </summary>
        private void ClearQulificationFields()
        {
            rowIndex = -1;
            _qId = -1;
            sp4txtQNotes.Text = "";
            sp4dtpQFromDate.Text = "";
            sp4dtpQToDate.Text = "";
            sp4cmbQfId.SelectedIndex = -1;
        }


        private void dg4btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg4.IsReadOnly) return;

            rowIndex = ToolsShare.Nvl(dg4.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;

            /* Not neccessary to do this, we can use grid row or index in the collection */
            int _Index = ToolsShare.Nvl(rowIndex, 0);

            // A null id becomes 0, so saving after this edit updates the row instead of adding
            // one.
            _qId = ToolsShare.Nvl(ListHrQualifications[_Index].Q_Id, 0m);


            sp4txtQNotes.Text = "";
            sp4dtpQFromDate.Text = "";
            sp4dtpQToDate.Text = "";

            // The combo is selected by value. An id that is not among its items leaves it with no
            // selection, and saving would then fail the required check.
            sp4cmbQfId.SelectedValue = ToolsShare.Nvl(ListHrQualifications[_Index].Qf_Id, 0m);
            sp4dtpQFromDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrQualifications[_Index].Q_From_Date, ""));
            sp4dtpQToDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrQualifications[_Index].Q_To_Date, ""));
            sp4txtQNotes.Text = ToolsShare.Nvl(ListHrQualifications[_Index].Q_Notes, "");
        }


        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg4.IsReadOnly) return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();

            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);

            xMsg.Closed += (s, ee) =>
                {

                    if (xMsg.DialogResult == true)
                    {
                        if (dg4.SelectedItem == null) return;
                        // This local _qId hides the field of the same name inside the lambda. That
                        // is why the check below uses this._qId to test the edit state.
                        decimal _qId = ToolsShare.Nvl(((HrQualifications)dg4.SelectedItem).Q_Id, 0m);
                        if(ToolsShare.Nvl(_qId, 0) > 0)
                        {
                            DeletedEntityInfo _del = new DeletedEntityInfo();
                            _del.EntityName = "HrQualifications";
                            _del.ColumnName = "Q_Id";
                            _del.ColumnData = ToolsShare.Nvl(_qId, 0m);
                            _ListDeletedEntities.Add(_del);
                        }




                        // Removal goes by the grid's selected index, while the deleted id was read
                        // from SelectedItem.
                        int _Index = ToolsShare.Nvl(dg4.SelectedIndex.ToString(), 0);
                        if (_Index == -1) return;

                        ListHrQualifications.RemoveAt(_Index);
                        if (this._qId != -1) ClearQulificationFields();


                    }
                };

        }

        /// <summary>
        /// Adds or updates an experience row. Only sp5txtXpNameA must be filled, and the other
        /// fields may be empty.
        /// </summary>
        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {

            if (ToolsShare.Nvl(sp5txtXpNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Not_Enough_Data);
                return;
            }


            HrExperiences _HrExperiences = new HrExperiences();

            if (_xpId != -1)
            {
                _HrExperiences.Xp_Id = _xpId;
            }

            _HrExperiences.Xp_Name_A = ToolsShare.Nvl(sp5txtXpNameA.Text, "");
            _HrExperiences.Xp_Name_E = ToolsShare.Nvl(sp5txtXpNameE.Text, "");
            _HrExperiences.Xp_From_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp5dtpXpFromDate.Text, ""));
            _HrExperiences.Xp_To_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp5dtpXpToDate.Text, ""));
            _HrExperiences.Xp_Location = ToolsShare.Nvl(sp5txtXpLocation.Text, "");
            _HrExperiences.Xp_Notes = ToolsShare.Nvl(sp5txtXpNotes.Text, "");

            // The same update-or-append rule as the other tabs. The edit handler sets _xpId to the
            // row id or 0, never -1.
            if (rowIndex > -1 && _xpId != -1)
            {
                Tools.CopyEntity(ListHrExperiences[rowIndex], _HrExperiences);
            }
            else
            {
                ListHrExperiences.Add(_HrExperiences);
            }

            ClearExperinceFields();

            //for updating dataGrid, and there is a special setting in dg that is not applied
            dg5.ItemsSource = null;
            dg5.ItemsSource = ListHrExperiences;
        }



        /// <summary>
        /// Also resets the shared rowIndex, which affects every tab that relies on it.
        /// </summary>
        private void ClearExperinceFields()
        {
            rowIndex = -1;
            _xpId = -1;
            sp5txtXpNameA.Text = "";
            sp5txtXpNameE.Text = "";
            sp5txtXpNotes.Text = "";
            sp5dtpXpFromDate.Text = "";
            sp5txtXpLocation.Text = "";
            sp5dtpXpToDate.Text = "";
        }


        private void dg5btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg5.IsReadOnly) return;

            rowIndex = ToolsShare.Nvl(dg5.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;

            /* Not neccessary to do this, we can use grid row or index in the collection */
            int _Index = ToolsShare.Nvl(rowIndex, 0);

            // A null id becomes 0, keeping the in-place update path for rows not yet saved.
            _xpId = ToolsShare.Nvl(ListHrExperiences[_Index].Xp_Id, 0m);


            sp5txtXpNameA.Text = "";
            sp5txtXpNameE.Text = "";
            sp5txtXpNotes.Text = "";
            sp5dtpXpFromDate.Text = "";
            sp5dtpXpToDate.Text = "";


            sp5txtXpNameA.Text = ToolsShare.Nvl(ListHrExperiences[_Index].Xp_Name_A, "");
            sp5txtXpNameE.Text = ToolsShare.Nvl(ListHrExperiences[_Index].Xp_Name_E, "");
            sp5dtpXpFromDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrExperiences[_Index].Xp_From_Date, ""));
            sp5dtpXpToDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrExperiences[_Index].Xp_To_Date, ""));
            sp5txtXpNotes.Text = ToolsShare.Nvl(ListHrExperiences[_Index].Xp_Notes, "");
            // The location field is not blanked before filling, unlike the other fields, but it is
            // overwritten here anyway.
            sp5txtXpLocation.Text = ToolsShare.Nvl(ListHrExperiences[_Index].Xp_Location, "");

        }


        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg5.IsReadOnly) return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();

            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);

            xMsg.Closed += (s, ee) =>
                {

                    if (xMsg.DialogResult == true)
                    {
                        if (dg5.SelectedItem == null) return;
                        // This local _xpId hides the field inside the lambda, so the edit-state
                        // test below reads this._xpId.
                        decimal _xpId = ToolsShare.Nvl(((HrExperiences)dg5.SelectedItem).Xp_Id, 0m);
                        if(ToolsShare.Nvl(_xpId, 0) > 0)
                        {
                            DeletedEntityInfo _del = new DeletedEntityInfo();
                            _del.EntityName = "HrExperiences";
                            _del.ColumnName = "Xp_Id";
                            _del.ColumnData = ToolsShare.Nvl(_xpId, 0m);
                            _ListDeletedEntities.Add(_del);
                        }


                        int _Index = ToolsShare.Nvl(dg5.SelectedIndex.ToString(), 0);
                        if (_Index == -1) return;

                        ListHrExperiences.RemoveAt(_Index);
                        // Clears the experience entry fields only when an experience edit is open.
                        if (this._xpId != -1) ClearExperinceFields();

                    }
                };
        }

        private void btnCancelRow5_Click(object sender, RoutedEventArgs e)
        {
            ClearExperinceFields();
        }

        /// <summary>
        /// Follows the same confirm, queue and remove sequence for children rows, with Ch_Id as the
        /// key.
        /// </summary>
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg6.IsReadOnly) return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();

            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);

            xMsg.Closed += (s, ee) =>
            {

                if (xMsg.DialogResult == true)
                {
                    if (dg6.SelectedItem == null) return;
                    // This local _chId hides the field, so this._chId below tests whether a child
                    // row is being edited.
                    decimal _chId = ToolsShare.Nvl(((HrEmpChildren)dg6.SelectedItem).Ch_Id, 0m);
                    if (ToolsShare.Nvl(_chId, 0) > 0)
                    {
                        DeletedEntityInfo _del = new DeletedEntityInfo();
                        _del.EntityName = "HrEmpChildren";
                        _del.ColumnName = "Ch_Id";
                        _del.ColumnData = ToolsShare.Nvl(_chId, 0m);
                        _ListDeletedEntities.Add(_del);
                    }

                    int _Index = ToolsShare.Nvl(dg6.SelectedIndex.ToString(), 0);
                    if (_Index == -1) return;

                    ListHrEmpChildren.RemoveAt(_Index);
                    // Clears the child entry fields only when a child edit is open, for the same
                    // reason as on the other tabs.
                    if (this._chId != -1) ClearChildrenFields();

                }
            };


        }





    }
}
