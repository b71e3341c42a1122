/*
 * Chooses which employee-search data grids and which of their columns are shown, based only on the
 * string in _TableName. For HR_EMPLOYEES, the four plain grids dg1 to dg4 are shown and nothing
 * else changes. For any other value, the four suffixed grids dg1_1 to dg4_4 are shown instead. The
 * suffixed grids are first reset by collapsing the same 44 named columns in each. A chain of exact
 * name checks then shows the column group for the matched table and returns. Every call starts
 * from the same reset, so the result depends only on the current _TableName and not on what an
 * earlier call showed.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHHrEmployeesSearch : Page
    {

        /// <summary>
        /// Must run after _TableName holds the table to display. The first Equals is an instance
        /// call, so a null _TableName throws NullReferenceException once the eight grids have
        /// already been collapsed but before any column is touched. Each column lookup goes through
        /// Tools.GetColIndexFromColName with a name prefixed by its own grid. Renaming a column in
        /// the grid definition therefore means changing every matching string here. If a lookup
        /// yields an index outside the Columns collection, the indexer throws and every later step
        /// in this method is skipped.
        /// </summary>
        private void SetColumsVisibility()
        {
            // All eight grids start collapsed, so exactly one family is visible when the method
            // ends: the plain family for HR_EMPLOYEES and the suffixed family otherwise. Without
            // this reset, a grid shown by an earlier call for a different table would stay on
            // screen beside the new one.
            dg1.Visibility = Visibility.Collapsed;
            dg1_1.Visibility = Visibility.Collapsed;
            dg2.Visibility = Visibility.Collapsed;
            dg2_2.Visibility = Visibility.Collapsed;
            dg3.Visibility = Visibility.Collapsed;
            dg3_3.Visibility = Visibility.Collapsed;
            dg4.Visibility = Visibility.Collapsed;
            dg4_4.Visibility = Visibility.Collapsed;

            // string.Equals with a string argument compares ordinally and case-sensitively. Only
            // the exact text HR_EMPLOYEES takes this path. A value that differs only in letter
            // case falls through to the suffixed grids.
            if (_TableName.Equals("HR_EMPLOYEES"))
            {
                // Only grid visibility changes on this path. This method never touches the columns
                // inside dg1 to dg4, so they keep whatever visibility the grid definition or other
                // code gave them.
                dg1.Visibility = Visibility.Visible;
                dg2.Visibility = Visibility.Visible; 
                dg3.Visibility = Visibility.Visible;
                dg4.Visibility = Visibility.Visible;
                // Returning here skips the column reset below. The suffixed grids therefore keep
                // their column state from the last non-employee call while they sit collapsed.
                // That stale state is harmless because the next non-employee call resets all of it
                // before anything is shown.
                return;
            }
            // Every value other than HR_EMPLOYEES reaches this point, including names that match
            // none of the checks further down. All four suffixed grids are made visible here,
            // whichever of them the matched table fills. For most tables, three of them appear
            // with every listed column hidden.
            dg1.Visibility = Visibility.Collapsed;
            dg1_1.Visibility = Visibility.Visible;
            dg2.Visibility = Visibility.Collapsed;
            dg2_2.Visibility = Visibility.Visible;
            dg3.Visibility = Visibility.Collapsed;
            dg3_3.Visibility = Visibility.Visible;
            dg4.Visibility = Visibility.Collapsed;
            dg4_4.Visibility = Visibility.Visible;


            // Reset of dg1_1: collapse all 44 named columns. These cover the date, DepId and SecId
            // columns, the ShiftId columns and auto-shift flag, and the groups prefixed Vac, Book,
            // Ch, Rel, Lng, Q, Train and Xp. Each branch below shows only its own group, so this
            // full collapse is what keeps a previously selected table's columns out of view. A
            // column added to dg1_1 for a new table must be collapsed here as well as shown in its
            // branch, or it stays visible for every other table.
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtStartDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtEndDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtDepId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtSecId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtShiftId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtShiftId2")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtShiftId3")].Visibility = Visibility.Collapsed;
            // The two flag columns use chb and chk prefixes rather than txt. The lookup needs each
            // name exactly as written, prefix included, so the prefixes cannot be normalised
            // without changing the grid definition too.
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1chbAutoShiftFlag")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacYear")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacAnualBalance")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacPrevBalance")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacBalance")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacAnualSickBalance")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacHospitalBalance")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookNum")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookNote")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookTypeId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtChNameA")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtChNameE")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelationId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtChBirthday")].Visibility = Visibility.Collapsed;
            // This chk-prefixed flag belongs to the Ch group and is shown again only by the
            // HR_EMP_CHILDREN branch.
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1chkInsurFlag")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelNameA")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelNameE")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelBirthday")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtLngNameId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtLngLevelId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtLngNotes")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQfId")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQFromDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQToDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQNotes")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainNameA")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainNameE")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainDateFrom")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainDateTo")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainNotes")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpNameA")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpNameE")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpFromDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpToDate")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpLocation")].Visibility = Visibility.Collapsed;
            dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpNotes")].Visibility = Visibility.Collapsed;

            // dg2_2 is reset with the same 44 suffixes as dg1_1, each carrying the dg2_2 prefix
            // instead. Only the HR_VAC_BALANCES branch shows any of these again. For every other
            // table, dg2_2 is visible with all 44 listed columns collapsed.
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtStartDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtEndDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtDepId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtSecId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtShiftId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtShiftId2")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtShiftId3")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2chbAutoShiftFlag")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacYear")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacAnualBalance")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacPrevBalance")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacBalance")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacAnualSickBalance")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacHospitalBalance")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtBookNum")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtBookDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtBookNote")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtBookTypeId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtChNameA")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtChNameE")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtRelationId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtChBirthday")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2chkInsurFlag")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtRelNameA")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtRelNameE")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtRelBirthday")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtLngNameId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtLngLevelId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtLngNotes")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtQfId")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtQFromDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtQToDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtQNotes")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtTrainNameA")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtTrainNameE")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtTrainDateFrom")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtTrainDateTo")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtTrainNotes")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtXpNameA")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtXpNameE")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtXpFromDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtXpToDate")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtXpLocation")].Visibility = Visibility.Collapsed;
            dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtXpNotes")].Visibility = Visibility.Collapsed;

            // dg3_3 gets the same 44-column reset with its own prefix. As with dg2_2, only the
            // HR_VAC_BALANCES branch later shows any of its listed columns.
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtStartDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtEndDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtDepId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtSecId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtShiftId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtShiftId2")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtShiftId3")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3chbAutoShiftFlag")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacYear")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacAnualBalance")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacPrevBalance")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacBalance")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacAnualSickBalance")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacHospitalBalance")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtBookNum")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtBookDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtBookNote")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtBookTypeId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtChNameA")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtChNameE")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtRelationId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtChBirthday")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3chkInsurFlag")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtRelNameA")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtRelNameE")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtRelBirthday")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtLngNameId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtLngLevelId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtLngNotes")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtQfId")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtQFromDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtQToDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtQNotes")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtTrainNameA")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtTrainNameE")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtTrainDateFrom")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtTrainDateTo")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtTrainNotes")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtXpNameA")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtXpNameE")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtXpFromDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtXpToDate")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtXpLocation")].Visibility = Visibility.Collapsed;
            dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtXpNotes")].Visibility = Visibility.Collapsed;

            // dg4_4 gets the same 44-column reset. Once this block finishes, 176 listed columns
            // across the four suffixed grids are collapsed; columns not named anywhere in this
            // method keep their previous visibility.
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtStartDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtEndDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtDepId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtSecId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtShiftId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtShiftId2")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtShiftId3")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4chbAutoShiftFlag")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacYear")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacAnualBalance")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacPrevBalance")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacBalance")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacAnualSickBalance")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacHospitalBalance")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtBookNum")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtBookDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtBookNote")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtBookTypeId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtChNameA")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtChNameE")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtRelationId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtChBirthday")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4chkInsurFlag")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtRelNameA")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtRelNameE")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtRelBirthday")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtLngNameId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtLngLevelId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtLngNotes")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtQfId")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtQFromDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtQToDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtQNotes")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtTrainNameA")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtTrainNameE")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtTrainDateFrom")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtTrainDateTo")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtTrainNotes")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtXpNameA")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtXpNameE")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtXpFromDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtXpToDate")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtXpLocation")].Visibility = Visibility.Collapsed;
            dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtXpNotes")].Visibility = Visibility.Collapsed;





            // From here each check is tried in order, and the first match shows its group and
            // returns, so at most one branch runs per call. The literals are all distinct, so the
            // order does not change the outcome. A name matching none of them leaves the four
            // suffixed grids visible with all 176 listed columns collapsed.
            if (_TableName.Equals("HR_EMP_SHIFTS"))
            {
                // Worked through: after the reset, dg1_1 has 0 of its 44 listed columns visible.
                // These six lines bring it to 6: StartDate, EndDate, the three ShiftId columns and
                // the chb flag. dg2_2, dg3_3 and dg4_4 stay visible with none of their listed
                // columns shown.
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtStartDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtEndDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtShiftId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtShiftId2")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtShiftId3")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1chbAutoShiftFlag")].Visibility = Visibility.Visible;
                return;
            }
            // StartDate and EndDate are shared with the HR_EMP_SHIFTS view. The reset collapses
            // them first, so switching from shifts to departments keeps the dates visible, hides
            // the shift columns and adds DepId and SecId, giving 4 visible listed columns in
            // dg1_1.
            if (_TableName.Equals("HR_EMP_DEPARTMENTS"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtStartDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtEndDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtDepId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtSecId")].Visibility = Visibility.Visible;

                return;
            }
            // This is the only branch that uses all four suffixed grids. Each of dg1_1 to dg4_4
            // gets the same six Vac columns, so every grid ends with 6 of its 44 listed columns
            // visible and 38 hidden.
            if (_TableName.Equals("HR_VAC_BALANCES"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacYear")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacAnualBalance")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacPrevBalance")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacBalance")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacAnualSickBalance")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtVacHospitalBalance")].Visibility = Visibility.Visible;

                // Same six Vac columns as dg1_1, under the dg2_2 prefix. Each grid needs its own
                // lookup because the name-to-index resolution is done against that grid's own
                // Columns collection.
                dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacYear")].Visibility = Visibility.Visible;
                dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacAnualBalance")].Visibility = Visibility.Visible;
                dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacPrevBalance")].Visibility = Visibility.Visible;
                dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacBalance")].Visibility = Visibility.Visible;
                dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacAnualSickBalance")].Visibility = Visibility.Visible;
                dg2_2.Columns[Tools.GetColIndexFromColName(dg2_2, "dg2_2txtVacHospitalBalance")].Visibility = Visibility.Visible;

                // Same six Vac columns for dg3_3, resolved against dg3_3's own columns.
                dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacYear")].Visibility = Visibility.Visible;
                dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacAnualBalance")].Visibility = Visibility.Visible;
                dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacPrevBalance")].Visibility = Visibility.Visible;
                dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacBalance")].Visibility = Visibility.Visible;
                dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacAnualSickBalance")].Visibility = Visibility.Visible;
                dg3_3.Columns[Tools.GetColIndexFromColName(dg3_3, "dg3_3txtVacHospitalBalance")].Visibility = Visibility.Visible;

                // Same six Vac columns for dg4_4. After this block all four grids show identical
                // column sets for this table.
                dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacYear")].Visibility = Visibility.Visible;
                dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacAnualBalance")].Visibility = Visibility.Visible;
                dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacPrevBalance")].Visibility = Visibility.Visible;
                dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacBalance")].Visibility = Visibility.Visible;
                dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacAnualSickBalance")].Visibility = Visibility.Visible;
                dg4_4.Columns[Tools.GetColIndexFromColName(dg4_4, "dg4_4txtVacHospitalBalance")].Visibility = Visibility.Visible;

                return;
            }
            // HR_EMP_BOOKS_THANKS and HR_EMP_BOOKS_PUNISHS share BookNum, BookDate and BookNote.
            // This branch leaves BookTypeId collapsed from the reset, so dg1_1 shows 3 columns
            // here against 4 in the next branch.
            if (_TableName.Equals("HR_EMP_BOOKS_THANKS"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookNum")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookNote")].Visibility = Visibility.Visible;
                return;
            }
            if (_TableName.Equals("HR_EMP_BOOKS_PUNISHS"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookNum")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookNote")].Visibility = Visibility.Visible;
                // BookTypeId is the only column that separates this view from the
                // HR_EMP_BOOKS_THANKS one. Removing this line would make the two views identical.
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtBookTypeId")].Visibility = Visibility.Visible;
                return;
            }

            // Shows ChNameA, ChNameE, RelationId, ChBirthday and the chk-prefixed flag, 5 listed
            // columns in dg1_1. The Rel-prefixed columns stay collapsed.
            if (_TableName.Equals("HR_EMP_CHILDREN"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtChNameA")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtChNameE")].Visibility = Visibility.Visible;
                // RelationId is also shown by the HR_EMP_RELATIVES branch. Only one branch runs
                // per call, so a shared column is listed in each branch that needs it rather than
                // handled once.
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelationId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtChBirthday")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1chkInsurFlag")].Visibility = Visibility.Visible;
                return;
            }
            // Reuses RelationId alongside RelNameA, RelNameE and RelBirthday, 4 in all. The Ch
            // columns and the chk flag stay collapsed from the reset, which is what distinguishes
            // this view from the HR_EMP_CHILDREN one.
            if (_TableName.Equals("HR_EMP_RELATIVES"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelationId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelNameA")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelNameE")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtRelBirthday")].Visibility = Visibility.Visible;
                return;
            }
            // Shows the three Lng columns in dg1_1 only. The other three suffixed grids stay
            // visible with nothing listed shown.
            if (_TableName.Equals("HR_EMP_LANGUAGES"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtLngNameId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtLngLevelId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtLngNotes")].Visibility = Visibility.Visible;
                return;

            }

            // The match is exact and case-sensitive. _TableName must carry the same mixed-case
            // spelling as this literal, final lowercase letter included, or the four Q columns
            // stay hidden and the call ends like an unmatched name.
            if (_TableName.Equals("HR_QUALIFICATIONs"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQfId")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQFromDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQToDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtQNotes")].Visibility = Visibility.Visible;
                return;
            }
            // Shows the five Train columns: both name columns, the from and to dates, and the
            // notes column.
            if (_TableName.Equals("HR_EMP_TRAINING"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainNameA")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainNameE")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainDateFrom")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainDateTo")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtTrainNotes")].Visibility = Visibility.Visible;
                return;

            }
            // Last check: the six Xp columns. Nothing follows this branch, so returning here and
            // falling off the end leave the same state. Any name not matched above ends with all
            // suffixed grids visible and every listed column collapsed.
            if (_TableName.Equals("HR_EXPERINCES"))
            {
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpNameA")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpNameE")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpFromDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpToDate")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpLocation")].Visibility = Visibility.Visible;
                dg1_1.Columns[Tools.GetColIndexFromColName(dg1_1, "dg1_1txtXpNotes")].Visibility = Visibility.Visible;
                return;

            }


        }


    }
}
