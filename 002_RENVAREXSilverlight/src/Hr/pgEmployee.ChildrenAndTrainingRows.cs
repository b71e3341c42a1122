/*
 * Handles the add, edit, cancel and delete actions for five in-memory detail grids on the employee
 * page: children (dg6), relatives (dg7), training (dg8), languages (dg9) and reward/punishment
 * books (dg3). An Edit click copies the selected list item into that section's input controls and
 * stores its key in the section's id field (_chId, _relId, _trainId, _lngId or punishId). An Add
 * click checks the inputs and builds a new entity. It then either copies that entity over the item
 * being edited with Tools.CopyEntity or appends it, clears the inputs and rebinds the grid.
 * Deletes for relatives, training, languages and books ask for confirmation first, and a removed
 * row that already has a positive key is queued as a DeletedEntityInfo in _ListDeletedEntities.
 * The shared rowIndex field and the section's id together decide between overwrite and append, so
 * a section's Edit must come before its Add for an update to happen.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.HR;
using System.ServiceModel;
using Newtonsoft.Json;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {
        #region Children Events

        /// <summary>
        /// Loads the selected child into the sp6 inputs and enters edit mode. The selected grid
        /// index is used directly as an index into ListHrEmpChildren, which works because
        /// btnAddRow6_Click binds dg6 to that same list. For example, selecting the third row gives
        /// SelectedIndex 2, so ListHrEmpChildren[2] is loaded.
        /// </summary>
        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // A read-only grid blocks editing, so the inputs and _chId are left unchanged.
            if (dg6.IsReadOnly)
                return;

            // rowIndex is shared by every grid section on this page; an Add in one section uses
            // it only while that section's own id is set, and each section's Clear resets it to -1.
            rowIndex = ToolsShare.Nvl(dg6.SelectedIndex.ToString(), 0);
            // A SelectedIndex of -1 means no row is selected. The method stops here, before _chId
            // is touched.
            if (rowIndex == -1) return;
            int index = ToolsShare.Nvl(rowIndex, 0);
            // Any value stored here other than -1 switches btnAddRow6_Click from appending to
            // overwriting ListHrEmpChildren[rowIndex].
            _chId = ToolsShare.Nvl(ListHrEmpChildren[index].Ch_Id, Decimal.Zero);

            sp6txtChNameA.Text = "";
            sp6txtChNameE.Text = "";
            sp6dtpChBirthday.Text = "";
            sp6cmbRelationId.SelectedIndex = 0;


            sp6txtChNameA.Text = ToolsShare.Nvl(ListHrEmpChildren[index].Ch_Name_A, "");
            sp6txtChNameE.Text = ToolsShare.Nvl(ListHrEmpChildren[index].Ch_Name_E, "");
            // The birthday is stored as a character string. Char_To_Date turns it into picker
            // text, and btnAddRow6_Click converts it back with Date_To_Char.
            sp6dtpChBirthday.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpChildren[index].Ch_Birthday, ""));
            sp6cmbRelationId.SelectedValue = ToolsShare.Nvl(ListHrEmpChildren[index].Relation_Id, Decimal.Zero);

            // Insur_Flag is stored as an integer and shown as a checkbox. btnAddRow6_Click does
            // the reverse with NvlBoolToInt.
            sp6chkInsurFlag.IsChecked=ToolsShare.NvlIntToBool(ListHrEmpChildren[index].Insur_Flag, false);
        }

        /// <summary>
        /// Drops any edit in progress. After this, rowIndex and _chId are both -1, so the next Add
        /// appends a new child.
        /// </summary>
        private void btnCancelRow6_Click(object sender, RoutedEventArgs e)
        {
            ClearChildrenFields();
        }

        /// <summary>
        /// Deletes the selected relative from dg7. The confirmation popup does not block, so this
        /// method returns at once and the removal runs in the Closed handler. The selection is
        /// therefore read when the popup closes, not when the button was clicked.
        /// </summary>
        private void dg7btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg7.IsReadOnly)
                return;

            var xMsg = new MessageBoxPopUp();

            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The handler is attached after Show and acts only when the dialog result is true.
            // Cancel leaves the list and _ListDeletedEntities unchanged.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    if (dg7.SelectedItem == null) return;
                    decimal relId = ToolsShare.Nvl(((Entities.HR.HrEmpRelatives)dg7.SelectedItem).Rel_Id,Decimal.Zero);
                    // Only a positive Rel_Id is queued for deletion. A relative appended by
                    // btnAddRow7_Click without a prior edit carries no Rel_Id, so it is only
                    // removed from the list.
                    if (ToolsShare.Nvl(relId, 0) > 0)
                    {
                        var entityToDelete = new DeletedEntityInfo();
                        entityToDelete.EntityName = "HrEmpRelatives";
                        entityToDelete.ColumnName = "Rel_Id";
                        entityToDelete.ColumnData = ToolsShare.Nvl(relId, Decimal.Zero);
                        _ListDeletedEntities.Add(entityToDelete);
                    }


                    // RemoveAt uses the grid index, which assumes the rows in dg7 are in the same
                    // order as ListHrEmpRelatives.
                    int index = ToolsShare.Nvl(dg7.SelectedIndex.ToString(), 0);
                    if (index == -1) return;
                    ListHrEmpRelatives.RemoveAt(index);
                    // If an edit is open, the inputs are cleared and rowIndex is reset. Otherwise,
                    // after the removal shifts the rows, rowIndex could point at a different
                    // relative and a later Add would overwrite that row.
                    if (_relId != -1)
                        ClearRelatives();
                }

            };

           
        }

        /// <summary>
        /// Saves the sp6 inputs as a child. A non-blank sp6txtChNameA and a nonzero relation are
        /// required. A combo left with no selection after ClearChildrenFields is expected to come
        /// through Nvl as 0 and fail this check.
        /// </summary>
        private void btnAddRow6_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp6txtChNameA.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp6cmbRelationId.SelectedValue, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Not_Enough_Data);
                return;
            }

            HrEmpChildren child = new HrEmpChildren();

            // Ch_Id is set only while an edit is open, so the overwritten item keeps its existing
            // key. An appended child gets no Ch_Id here.
            if (_chId != -1)
                child.Ch_Id = _chId;
            child.Ch_Name_A = ToolsShare.Nvl(sp6txtChNameA.Text, "");
            child.Ch_Name_E = ToolsShare.Nvl(sp6txtChNameE.Text, "");
            child.Ch_Birthday = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp6dtpChBirthday.Text, ""));
            child.Relation_Id = ToolsShare.Nvl(sp6cmbRelationId.SelectedValue, Decimal.Zero);
            // Every child row is stamped with the page's current _EmpId.
            child.Emp_Id = _EmpId;
            child.Insur_Flag = ToolsShare.NvlBoolToInt(sp6chkInsurFlag.IsChecked,0);

            // rowIndex above -1 with _chId set means an Edit was started on that child row, so the
            // existing item is overwritten; otherwise the child is appended.
            if (rowIndex > -1 && _chId != -1)
                Tools.CopyEntity<HrEmpChildren>(ListHrEmpChildren[rowIndex], child);
            else
                ListHrEmpChildren.Add(child);


            // Clearing resets rowIndex and _chId to -1, so the next Add starts in append mode.
            ClearChildrenFields();

            // The list instance itself does not change, so ItemsSource is set to null and then
            // back to the list to make dg6 show the added or overwritten row.
            dg6.ItemsSource = null;
            dg6.ItemsSource = ListHrEmpChildren;
        }

        /// <summary>
        /// Returns the children section to append mode. The -1 values are the "no edit" markers
        /// that btnAddRow6_Click tests, and SelectedIndex -1 leaves the relation combo with no
        /// selection.
        /// </summary>
        private void ClearChildrenFields()
        {
            rowIndex = -1;
            _chId =-1;
            sp6txtChNameA.Text = "";
            sp6txtChNameE.Text = "";
            sp6dtpChBirthday.Text = "";
            sp6cmbRelationId.SelectedIndex = -1;
            sp6chkInsurFlag.IsChecked = false;
        }

        //end children events
        #endregion

        #region Relatives Events

        private void dg7btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as the children Edit, for dg7 and ListHrEmpRelatives. A read-only grid
            // or no selection leaves everything unchanged.
            if (dg7.IsReadOnly)
                return;
            rowIndex = ToolsShare.Nvl(dg7.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;
            int index = ToolsShare.Nvl(rowIndex, 0);

            // A value other than -1 makes btnAddRow7_Click overwrite ListHrEmpRelatives[rowIndex]
            // instead of appending.
            _relId = ToolsShare.Nvl(ListHrEmpRelatives[index].Rel_Id, Decimal.Zero);

            sp7txtRelNameA.Text = "";
            sp7txtRelNameE.Text = "";
            sp7dtpRelBirthday.Text = "";
            sp7cmbRelativeId.SelectedIndex = 0;

            sp7txtRelNameA.Text = ToolsShare.Nvl(ListHrEmpRelatives[index].Rel_Name_A, "");
            sp7txtRelNameE.Text = ToolsShare.Nvl(ListHrEmpRelatives[index].Rel_Name_E, "");
            // The birthday is converted from its stored string to picker text, the reverse of the
            // Date_To_Char call in btnAddRow7_Click.
            sp7dtpRelBirthday.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpRelatives[index].Rel_Birthday, ""));
            sp7cmbRelativeId.SelectedValue = ToolsShare.Nvl(ListHrEmpRelatives[index].Relative_Id, Decimal.Zero);
            sp7chkInsurFlag.IsChecked = ToolsShare.NvlIntToBool(ListHrEmpRelatives[index].Insur_Flag,false);
        }

        /// <summary>
        /// Resets rowIndex and _relId to -1 and empties the sp7 inputs, so the next relative Add
        /// appends.
        /// </summary>
        private void ClearRelatives()
        {
            rowIndex = -1;
            _relId = -1;
            sp7txtRelNameA.Text = "";
            sp7txtRelNameE.Text = "";
            sp7dtpRelBirthday.Text = "";
            sp7cmbRelativeId.SelectedIndex = -1;
            sp7chkInsurFlag.IsChecked = false;
        }

        /// <summary>
        /// Saves the sp7 inputs as a relative. For example, after editing row 1 whose Rel_Id is 42,
        /// rowIndex is 1 and _relId is 42, so ListHrEmpRelatives[1] is overwritten and keeps key
        /// 42. With no edit, both are -1 and a new relative is appended without a key.
        /// </summary>
        private void btnAddRow7_Click(object sender, RoutedEventArgs e)
        {
            // A relative needs a non-blank sp7txtRelNameA and a nonzero relative type. Otherwise
            // nothing is saved and the inputs are kept.
            if (ToolsShare.Nvl(sp7txtRelNameA.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp7cmbRelativeId.SelectedValue, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Not_Enough_Data);
                return;
            }

            HrEmpRelatives Relative = new HrEmpRelatives();

            if (_relId != -1)
                Relative.Rel_Id = _relId;
            Relative.Rel_Name_A = ToolsShare.Nvl(sp7txtRelNameA.Text, "");
            Relative.Rel_Name_E = ToolsShare.Nvl(sp7txtRelNameE.Text, "");
            Relative.Rel_Birthday = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp7dtpRelBirthday.Text, ""));
            Relative.Relative_Id = ToolsShare.Nvl(sp7cmbRelativeId.SelectedValue, Decimal.Zero);
            Relative.Emp_Id = _EmpId;
            Relative.Insur_Flag = ToolsShare.NvlBoolToInt(sp7chkInsurFlag.IsChecked, 0);

            // Overwrite happens only when rowIndex and _relId both show an open edit.
            if (rowIndex > -1 && _relId != -1)
                Tools.CopyEntity<HrEmpRelatives>(ListHrEmpRelatives[rowIndex], Relative);
            else
                ListHrEmpRelatives.Add(Relative);


            ClearRelatives();

            // The grid is unbound and rebound so it reads the list again after the change.
            dg7.ItemsSource = null;
            dg7.ItemsSource = ListHrEmpRelatives;
        }

        /// <summary>
        /// Discards any relative edit in progress, so the next Add appends.
        /// </summary>
        private void btnCancelRow7_Click(object sender, RoutedEventArgs e)
        {
            ClearRelatives();
        }

        //end relatives events
        #endregion

        #region Training Events

        private void btnCancelRow8_Click(object sender, RoutedEventArgs e)
        {
            // Discards any training edit in progress. After clearTrainingFields, rowIndex and
            // _trainId are -1.
            clearTrainingFields();
        }

        /// <summary>
        /// Saves the sp8 inputs as a training row. Only sp8txtTrainNameA is required; the dates and
        /// notes may be empty.
        /// </summary>
        private void btnAddRow8_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp8txtTrainNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Not_Enough_Data);
                return;
            }

            HrEmpTraining train = new HrEmpTraining();

            // Train_Id is carried over only during an edit, so an overwritten row keeps its key.
            if (_trainId != -1)
                train.Train_Id = _trainId;
            train.Train_Name_A = ToolsShare.Nvl(sp8txtTrainNameA.Text, "");
            train.Train_Name_E = ToolsShare.Nvl(sp8txtTrainNameE.Text, "");
            // Each date picker's text is converted separately with Date_To_Char. Either date can
            // be blank without affecting the other.
            train.Train_Date_From = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp8dtpTrainDateFrom.Text, ""));
            train.Train_Date_To = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp8dtpTrainDateTo.Text, ""));
            train.Train_Notes = ToolsShare.Nvl(sp8txtTrainNotes.Text, "");
            train.Emp_Id = _EmpId;

            // Overwrite needs both an edit index and a training id. Otherwise the new row is
            // appended to ListHrEmpTraining.
            if (rowIndex > -1 && _trainId != -1)
                Tools.CopyEntity<HrEmpTraining>(ListHrEmpTraining[rowIndex], train);
            else
                ListHrEmpTraining.Add(train);


            // Clearing comes before the rebind so the section is back in append mode when dg8
            // refreshes.
            clearTrainingFields();

            dg8.ItemsSource = null;
            dg8.ItemsSource = ListHrEmpTraining;
        }

        /// <summary>
        /// Resets rowIndex and _trainId to -1 and empties every sp8 input, including the notes.
        /// </summary>
        private void clearTrainingFields()
        {
            rowIndex = -1;
            _trainId = -1;
            sp8txtTrainNameA.Text = "";
            sp8txtTrainNameE.Text = "";
            sp8dtpTrainDateFrom.Text = "";
            sp8dtpTrainDateTo.Text = "";
            sp8txtTrainNotes.Text = "";
            
        }

        /// <summary>
        /// Loads the selected training row into the sp8 inputs. The grid index is used as an index
        /// into ListHrEmpTraining, and -1 stops the method early.
        /// </summary>
        private void dg8btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg8.IsReadOnly)
                return;
            rowIndex = ToolsShare.Nvl(dg8.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;
            int index = ToolsShare.Nvl(rowIndex, 0);

            // A value other than -1 makes btnAddRow8_Click overwrite this row.
            _trainId = ToolsShare.Nvl(ListHrEmpTraining[index].Train_Id, Decimal.Zero);

            sp8txtTrainNameA.Text = "";
            sp8txtTrainNameE.Text = "";
            sp8dtpTrainDateFrom.Text = "";
            sp8dtpTrainDateTo.Text = "";
            

            sp8txtTrainNameA.Text = ToolsShare.Nvl(ListHrEmpTraining[index].Train_Name_A, "");
            sp8txtTrainNameE.Text = ToolsShare.Nvl(ListHrEmpTraining[index].Train_Name_E, "");
            // Both stored dates are converted from character form back to picker text.
            sp8dtpTrainDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpTraining[index].Train_Date_From, ""));
            sp8dtpTrainDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpTraining[index].Train_Date_To, ""));
            sp8txtTrainNotes.Text = ToolsShare.Nvl(ListHrEmpTraining[index].Train_Notes, "");
        }

        /// <summary>
        /// Deletes the selected training row after confirmation. The removal runs in the Closed
        /// handler, after the user answers.
        /// </summary>
        private void dg8btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg8.IsReadOnly)
                return;

            var xMsg = new MessageBoxPopUp();

            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    if (dg8.SelectedItem == null) return;
                    // The selected item is cast to HrEmpTraining to read its key. Only a positive
                    // key is queued in _ListDeletedEntities.
                    decimal trainId =ToolsShare.Nvl(((Entities.HR.HrEmpTraining)dg8.SelectedItem).Train_Id,Decimal.Zero);
                    if (ToolsShare.Nvl(trainId, 0) > 0)
                    {
                        var entityToDelete = new DeletedEntityInfo();
                        entityToDelete.EntityName = "HrEmpTraining";
                        entityToDelete.ColumnName = "Train_Id";
                        entityToDelete.ColumnData = ToolsShare.Nvl(trainId, Decimal.Zero);
                        _ListDeletedEntities.Add(entityToDelete);
                    }

                    // The row is removed by grid index, which assumes dg8 shows ListHrEmpTraining
                    // in list order.
                    int index = ToolsShare.Nvl(dg8.SelectedIndex.ToString(), 0);
                    if (index == -1) return;
                    ListHrEmpTraining.RemoveAt(index);
                    // An open edit is cleared because the removal shifts the rows under rowIndex.
                    if (_trainId != -1)
                        clearTrainingFields();
                }

            };

            
        }


        //end Training events
        #endregion

        #region Languages Events

        private void btnCancelRow9_Click(object sender, RoutedEventArgs e)
        {
            // Discards any language edit in progress, so the next Add appends.
            clearLanguageFields();
        }

        /// <summary>
        /// Saves the language inputs. Both the language combo and the level combo need a nonzero
        /// value; the notes are optional.
        /// </summary>
        private void btnAddRow9_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp9cmbLngNameId.SelectedValue, 0) == 0 || ToolsShare.Nvl(sp9cmbLngLevelId.SelectedValue, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Not_Enough_Data);
                return;
            }

            HrEmpLanguages language = new HrEmpLanguages();

            // Lng_Id is copied only while an edit is open, so the overwritten row keeps its key.
            if (_lngId != -1)
                language.Lng_Id = _lngId;
            language.Lng_Name_Id = ToolsShare.Nvl(sp9cmbLngNameId.SelectedValue,Decimal.Zero);
            language.Lng_Level_Id = ToolsShare.Nvl( sp9cmbLngLevelId.SelectedValue, Decimal.Zero);
            language.Lng_Notes = ToolsShare.Nvl(sp9txtLngNotes.Text, "");
            language.Emp_Id = _EmpId;

            // Overwrite needs both rowIndex and _lngId to show an open edit. Otherwise the new
            // language is appended.
            if (rowIndex > -1 && _lngId != -1)
                Tools.CopyEntity<HrEmpLanguages>(ListHrEmpLanguages[rowIndex], language);
            else
                ListHrEmpLanguages.Add(language);


            clearLanguageFields();

            // The grid is unbound and rebound so it shows the changed list.
            dg9.ItemsSource = null;
            dg9.ItemsSource = ListHrEmpLanguages;
        }

        /// <summary>
        /// Resets rowIndex and _lngId to -1 and leaves both combos with no selection, so the Add
        /// check fails until new values are chosen.
        /// </summary>
        private void clearLanguageFields()
        {
            rowIndex = -1;
            _lngId = -1;
            sp9txtLngNotes.Text = "";
            sp9cmbLngNameId.SelectedIndex = -1;
            sp9cmbLngLevelId.SelectedIndex = -1;
            
        }

        /// <summary>
        /// Deletes the selected language after confirmation. A positive Lng_Id is queued in
        /// _ListDeletedEntities before the row is removed by grid index.
        /// </summary>
        private void dg9btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg9.IsReadOnly)
                return;

            var xMsg = new MessageBoxPopUp();

            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    if (dg9.SelectedItem == null) return;
                    // The key is read from the selected item itself, not through the list index.
                    decimal lngId = ToolsShare.Nvl(((Entities.HR.HrEmpLanguages)dg9.SelectedItem).Lng_Id, Decimal.Zero);
                    if (ToolsShare.Nvl(lngId, 0) > 0)
                    {
                        var entityToDelete = new DeletedEntityInfo();
                        entityToDelete.EntityName = "HrEmpLanguages";
                        entityToDelete.ColumnName = "Lng_Id";
                        entityToDelete.ColumnData = ToolsShare.Nvl(lngId, Decimal.Zero);
                        _ListDeletedEntities.Add(entityToDelete);
                    }


                    int index = ToolsShare.Nvl(dg9.SelectedIndex.ToString(), 0);
                    if (index == -1) return;
                    ListHrEmpLanguages.RemoveAt(index);
                    // An open edit is cleared so a shifted rowIndex cannot be used by a later Add.
                    if (_lngId != -1)
                        clearLanguageFields();
                }

            };

           
        }

        /// <summary>
        /// Loads the selected language into the sp9 inputs. _lngId is set to a value other than -1,
        /// so the next Add overwrites this row.
        /// </summary>
        private void dg9btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg9.IsReadOnly)
                return;

            rowIndex = ToolsShare.Nvl(dg9.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;
            int index = ToolsShare.Nvl(rowIndex, 0);

            _lngId = ToolsShare.Nvl(ListHrEmpLanguages[index].Lng_Id, Decimal.Zero);
            sp9txtLngNotes.Text = "";
            // Both combos are set to their first item before the stored ids are applied through
            // SelectedValue.
            sp9cmbLngNameId.SelectedIndex = 0;
            sp9cmbLngLevelId.SelectedIndex = 0;

            sp9txtLngNotes.Text = ToolsShare.Nvl(ListHrEmpLanguages[index].Lng_Notes, "");
            sp9cmbLngNameId.SelectedValue = ToolsShare.Nvl(ListHrEmpLanguages[index].Lng_Name_Id, Decimal.Zero);
            sp9cmbLngLevelId.SelectedValue = ToolsShare.Nvl(ListHrEmpLanguages[index].Lng_Level_Id, Decimal.Zero);
        }

        //end Language events
        #endregion

        #region Reward & Punish Events

           

            private void btnAddRow3_Click(object sender, RoutedEventArgs e)
            {
                // The Add button for books passes true as the flag argument to SaveBookPunish.
                SaveBookPunish(true);
            }

            /// <summary>
            /// Saves the sp3 inputs as a reward or punishment book. The book number, date, note and
            /// a nonzero book type are all required. The discount fields and the two count combos
            /// are optional.
            /// </summary>
            private void SaveBookPunish(bool checkFlag)
            {
                if (ToolsShare.Nvl(sp3txtBookNum.Text, "").Trim().Length == 0 ||
                    ToolsShare.Nvl(sp3dtpBookDate.Text, "").Trim().Length == 0 ||
                    ToolsShare.Nvl(sp3txtBookNote.Text, "").Trim().Length == 0 ||
                    ToolsShare.Nvl(sp3cmbBookType.SelectedValue, Decimal.Zero) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.Not_Enough_Data);
                    return;
                }

                HrEmpBooksPunishs punish = new HrEmpBooksPunishs();
 
                // Book_Id is set only while an edit is open, so the overwritten entry keeps its
                // key.
                if (punishId != -1)
                    punish.Book_Id = punishId;
                punish.Book_Num = ToolsShare.Nvl(sp3txtBookNum.Text, "");
                punish.Book_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp3dtpBookDate.Text, ""));
                punish.Book_Notes = ToolsShare.Nvl(sp3txtBookNote.Text, "");
                punish.Book_Type_Id = ToolsShare.Nvl(sp3cmbBookType.SelectedValue, Decimal.Zero);
                // Both discount texts go through Nvl with a 0.0 default for an empty box.
                punish.Discount_Days = ToolsShare.Nvl(sp3txtDiscountDays.Text, 0.0);
                punish.Discount_Amount = ToolsShare.Nvl(sp3txtDiscountAmount.Text, 0.0);
                punish.Late_No_Of_Time_Id = ToolsShare.Nvl(cmbLateNoOfTimes.SelectedValue, Decimal.Zero);
                punish.Absnt_No_Of_Time_Id = ToolsShare.Nvl(cmbAbsntNoOfTimes.SelectedValue, Decimal.Zero);

                // As in the other sections, rowIndex and punishId together choose overwrite over
                // append.
                if (rowIndex > -1 && punishId != -1)
                    Tools.CopyEntity<HrEmpBooksPunishs>(ListHrEmpBooksPunishs[rowIndex], punish);
                else
                    ListHrEmpBooksPunishs.Add(punish);

                // Clearing resets rowIndex and punishId before the grid is refreshed through
                // Refresh_dg3.
                ClearBookPunishFields();

                Refresh_dg3();
            }

            /// <summary>
            /// Resets rowIndex and punishId to -1, empties the sp3 text boxes and leaves all three
            /// combos unselected.
            /// </summary>
            private void ClearBookPunishFields()
            {
                rowIndex = -1;
                punishId = -1;
                this.sp3txtBookNum.Text = "";
                this.sp3dtpBookDate.Text = "";
                this.sp3txtBookNote.Text = "";
                this.sp3txtDiscountDays.Text = "";
                this.sp3txtDiscountAmount.Text = "";
                this.sp3cmbBookType.SelectedIndex = -1;
                cmbLateNoOfTimes.SelectedIndex = -1;
                cmbAbsntNoOfTimes.SelectedIndex = -1;
            }

            #region button events
            /// <summary>
            /// Loads the selected book into the sp3 inputs. The grid index is used as an index into
            /// ListHrEmpBooksPunishs, and -1 stops the method early.
            /// </summary>
            private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
            {
                if (dg3.IsReadOnly)
                    return;

                rowIndex = ToolsShare.Nvl(dg3.SelectedIndex.ToString(), 0);
                if (rowIndex == -1) return;
                int index = ToolsShare.Nvl(rowIndex, 0);

                // A value other than -1 makes SaveBookPunish overwrite this entry.
                punishId = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Book_Id, Decimal.Zero);

                this.sp3txtBookNum.Text = "";
                this.sp3dtpBookDate.Text = "";
                this.sp3txtBookNote.Text = "";
                this.sp3txtDiscountDays.Text = "";
                cmbLateNoOfTimes.SelectedIndex = -1;
                cmbAbsntNoOfTimes.SelectedIndex = -1;
                // A missing Book_Type_Id falls back to Decimal.MinusOne here instead of zero.
                this.sp3cmbBookType.SelectedValue = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Book_Type_Id, Decimal.MinusOne);

                this.sp3txtBookNum.Text = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Book_Num, "");
                this.sp3dtpBookDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Book_Date, ""));
                this.sp3txtBookNote.Text = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Book_Notes, "");
                // The numeric discount values go back into text boxes through Nvl with an
                // empty-string default.
                this.sp3txtDiscountDays.Text = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Discount_Days, "");
                this.sp3txtDiscountAmount.Text = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Discount_Amount, "");
                cmbLateNoOfTimes.SelectedValue = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Late_No_Of_Time_Id, Decimal.Zero);
                cmbAbsntNoOfTimes.SelectedValue = ToolsShare.Nvl(ListHrEmpBooksPunishs[index].Absnt_No_Of_Time_Id, Decimal.Zero);
            }

            /// <summary>
            /// Deletes the selected book after confirmation. The work runs in the Closed handler,
            /// once the user has answered.
            /// </summary>
            private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
            {
                if (dg3.IsReadOnly)
                    return;

                var xMsg = new MessageBoxPopUp();

                xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
                xMsg.Closed += (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {

                        if (dg3.SelectedItem == null) return;
                        // Only a positive Book_Id is queued in _ListDeletedEntities. An entry that
                        // was never saved is only dropped from the list.
                        decimal rewId = ToolsShare.Nvl(((Entities.HR.HrEmpBooksPunishs)dg3.SelectedItem).Book_Id, Decimal.Zero);
                        if (ToolsShare.Nvl(rewId, 0) > 0)
                        {
                            var entityToDelete = new DeletedEntityInfo();
                            entityToDelete.EntityName = "HrEmpBooksPunishs";
                            entityToDelete.ColumnName = "Book_Id";
                            entityToDelete.ColumnData = ToolsShare.Nvl(rewId, Decimal.Zero);
                            _ListDeletedEntities.Add(entityToDelete);
                        }


                        // This checks only that a row is still selected. The removal below does
                        // not use the index.
                        if (ToolsShare.Nvl(dg3.SelectedIndex.ToString(), 0) == -1) return;

                        // Removing by item reference instead of by index means the entry is found
                        // even if the grid order differs from the list order.
                        HrEmpBooksPunishs selectedRow = (HrEmpBooksPunishs)dg3.SelectedItem;

                        ListHrEmpBooksPunishs.Remove(selectedRow);
                        // An open edit is cleared so rowIndex cannot point at a shifted entry.
                        if (punishId != -1)
                            ClearBookPunishFields();
                        Refresh_dg3();
                    }

                };
            }
            #endregion

        //end Punish & Reward events
            #endregion
    }
}
