/*
 * Sets up the four employee-search result grids, dg1_1 through dg4_4, so that their id and date
 * columns show readable text instead of raw values. One method builds ten lookup converters, each
 * paired with a copy of a reference list, plus one shared date converter. It then finds each named
 * text column in each grid and gives it a fresh one-way binding that runs through the matching
 * converter. The same converter objects serve all four grids, so a column with the same suffix in
 * every grid renders the same row data the same way. The reference lists are read once, when the
 * method runs: they must already hold their items by then, and later changes to them do not reach
 * the converters until the method runs again.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using RENVAREX.Vm;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHHrEmployeesSearch : Page
    {
        #region AAConverterDG
        /// <summary>
        /// Builds the converters, then rebinds twenty columns in each of the four grids: ten lookup
        /// columns and ten date columns, eighty bindings in all. It can only run after the grids
        /// hold their columns and after _ListCommonAll, _ListBookPunishTypes, _ListHrShift,
        /// _ListDepartments and _ListSections are filled, because it looks the columns up by name
        /// and copies the lists at call time. Running it again builds new converters and new
        /// bindings, so calling it after the lists are reloaded is how refreshed reference data
        /// reaches the grids. The converters live only in locals here, so each one stays alive only
        /// through the bindings that hold it.
        /// </summary>
        private void ConverterDg()
        {
            #region
            //---DG
            RowIDToNameConverter<GenCommons, EmpDetails> AAConvertHrEmpRelation_LngLevelId = new RowIDToNameConverter<GenCommons, EmpDetails>("Lng_Level_Id", "Com_Id", "Com_Name_A");
            // The converter declared above takes three strings: the EmpDetails row field, then the
            // id field and the name field of GenCommons. ToList copies _ListCommonAll into a new
            // list at this moment, so the converter sees only the items present now. Items added
            // to _ListCommonAll later stay out of this copy. The three converters fed from
            // _ListCommonAll each get their own copy, so none of them shares a list object with
            // another.
            AAConvertHrEmpRelation_LngLevelId.ComboList = _ListCommonAll.ToList();
            // The column is fetched by its name string, and the result is stored in the page field
            // of the same name. The "as" cast yields null if the lookup returns null or a column
            // that is not a DataGridTextColumn. Setting Binding on the next line would then throw
            // a NullReferenceException. So the name passed here must match a text column that
            // already exists in dg1_1, and renaming a column means changing this string too.
            dg1_1txtLngLevelId = Tools.GetColFromColName(dg1_1, "dg1_1txtLngLevelId") as DataGridTextColumn;
            // This Binding has no Path, so its source is the cell's data context, which is the
            // whole row item and not one property. That is why the converter needs the row field
            // name passed to it as a constructor string. OneWay makes the column display-only: the
            // converted text is never written back to the row. This assignment replaces whatever
            // binding the column had before.
            dg1_1txtLngLevelId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngLevelId, Mode = BindingMode.OneWay };
            // Same pattern, also over GenCommons: only the row field changes, while Com_Id and
            // Com_Name_A stay the same. The lookup is fed its own fresh copy of _ListCommonAll.
            RowIDToNameConverter<GenCommons, EmpDetails> AAConvertHrEmpRelation_LngNameId = new RowIDToNameConverter<GenCommons, EmpDetails>("Lng_Name_Id", "Com_Id", "Com_Name_A");
            AAConvertHrEmpRelation_LngNameId.ComboList = _ListCommonAll.ToList();
            dg1_1txtLngNameId = Tools.GetColFromColName(dg1_1, "dg1_1txtLngNameId") as DataGridTextColumn;
            dg1_1txtLngNameId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngNameId, Mode = BindingMode.OneWay };
            // The qualification-id column also looks up in _ListCommonAll. It keeps the same id
            // and name fields, so any GenCommons entry can appear here, whatever group it belongs
            // to.
            RowIDToNameConverter<GenCommons, EmpDetails> AAConvertHrEmpRelation_QfId = new RowIDToNameConverter<GenCommons, EmpDetails>("Qf_Id", "Com_Id", "Com_Name_A");
            AAConvertHrEmpRelation_QfId.ComboList = _ListCommonAll.ToList();
            dg1_1txtQfId = Tools.GetColFromColName(dg1_1, "dg1_1txtQfId") as DataGridTextColumn;
            dg1_1txtQfId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_QfId, Mode = BindingMode.OneWay };
            // The relation-id lookup follows the same pattern and is also fed from _ListCommonAll.
            // Its bound column in dg1_1 is set on the following two lines.
            RowIDToNameConverter<GenCommons, EmpDetails> AAConvertHrEmpRelation_RelationId = new RowIDToNameConverter<GenCommons, EmpDetails>("Relation_Id", "Com_Id", "Com_Name_A");
            AAConvertHrEmpRelation_RelationId.ComboList = _ListCommonAll.ToList();
            dg1_1txtRelationId = Tools.GetColFromColName(dg1_1, "dg1_1txtRelationId") as DataGridTextColumn;
            dg1_1txtRelationId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_RelationId, Mode = BindingMode.OneWay };
            // The book-type lookup still uses the GenCommons type with Com_Id and Com_Name_A. It
            // is the only GenCommons converter here fed from _ListBookPunishTypes instead of
            // _ListCommonAll. So an id in Book_Type_Id is matched only against that list's items.
            RowIDToNameConverter<GenCommons, EmpDetails> AAConvertHrEmployee_BookTypeId = new RowIDToNameConverter<GenCommons, EmpDetails>("Book_Type_Id", "Com_Id", "Com_Name_A");
            // This list is also copied at call time, so _ListBookPunishTypes must be loaded before
            // ConverterDg runs, or this converter starts with whatever the list held then, even
            // nothing.
            AAConvertHrEmployee_BookTypeId.ComboList = _ListBookPunishTypes.ToList();
            dg1_1txtBookTypeId = Tools.GetColFromColName(dg1_1, "dg1_1txtBookTypeId") as DataGridTextColumn;
            dg1_1txtBookTypeId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_BookTypeId, Mode = BindingMode.OneWay };
            // The first of three shift lookups, typed on HrShifts and fed from _ListHrShift. Here
            // the row field and the HrShifts id field share the name Shift_Id.
            RowIDToNameConverter<HrShifts, EmpDetails> AAConvertHrEmployee_ShiftId = new RowIDToNameConverter<HrShifts, EmpDetails>("Shift_Id", "Shift_Id", "Shift_Name_A");
            AAConvertHrEmployee_ShiftId.ComboList = _ListHrShift.ToList();
            dg1_1txtShiftId = Tools.GetColFromColName(dg1_1, "dg1_1txtShiftId") as DataGridTextColumn;
            dg1_1txtShiftId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_ShiftId, Mode = BindingMode.OneWay };
            // Only the first string differs among the three shift converters; the second and third
            // stay Shift_Id and Shift_Name_A. So the first argument alone tells the Shift_Id,
            // Shift_Id2 and Shift_Id3 columns apart. For example, this converter reads a row's
            // Shift_Id2 while still using the HrShifts Shift_Id and Shift_Name_A fields.
            RowIDToNameConverter<HrShifts, EmpDetails> AAConvertHrEmpRelation_ShiftId2 = new RowIDToNameConverter<HrShifts, EmpDetails>("Shift_Id2", "Shift_Id", "Shift_Name_A");
            // Each shift converter takes its own ToList copy of _ListHrShift, so the three copies
            // match only because they are all made in this one call.
            AAConvertHrEmpRelation_ShiftId2.ComboList = _ListHrShift.ToList();
            dg1_1txtShiftId2 = Tools.GetColFromColName(dg1_1, "dg1_1txtShiftId2") as DataGridTextColumn;
            dg1_1txtShiftId2.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId2, Mode = BindingMode.OneWay };
            // The third shift column works like the second, reading Shift_Id3 from the row against
            // the same HrShifts fields.
            RowIDToNameConverter<HrShifts, EmpDetails> AAConvertHrEmpRelation_ShiftId3 = new RowIDToNameConverter<HrShifts, EmpDetails>("Shift_Id3", "Shift_Id", "Shift_Name_A");
            AAConvertHrEmpRelation_ShiftId3.ComboList = _ListHrShift.ToList();
            dg1_1txtShiftId3 = Tools.GetColFromColName(dg1_1, "dg1_1txtShiftId3") as DataGridTextColumn;
            dg1_1txtShiftId3.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId3, Mode = BindingMode.OneWay };
            // The department lookup is typed on HrDepartments_O and fed from _ListDepartments.
            // Both the row field and the list's id field are named Dep_Id, and the displayed name
            // comes from Dep_Name_A.
            RowIDToNameConverter<HrDepartments_O, EmpDetails> AAConvertHrEmployee_DepId = new RowIDToNameConverter<HrDepartments_O, EmpDetails>("Dep_Id", "Dep_Id", "Dep_Name_A");
            AAConvertHrEmployee_DepId.ComboList = _ListDepartments.ToList();
            dg1_1txtDepId = Tools.GetColFromColName(dg1_1, "dg1_1txtDepId") as DataGridTextColumn;
            dg1_1txtDepId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_DepId, Mode = BindingMode.OneWay };
            // The section lookup is typed on HrSections and fed from _ListSections, matching
            // Sec_Id and showing Sec_Name_A. It is the last lookup converter built. Everything
            // after it in the dg1_1 block, and all of the dg2_2, dg3_3 and dg4_4 blocks, reuses
            // objects already created.
            RowIDToNameConverter<HrSections, EmpDetails> AAConvertHrEmployee_SecId = new RowIDToNameConverter<HrSections, EmpDetails>("Sec_Id", "Sec_Id", "Sec_Name_A");
            AAConvertHrEmployee_SecId.ComboList = _ListSections.ToList();
            dg1_1txtSecId = Tools.GetColFromColName(dg1_1, "dg1_1txtSecId") as DataGridTextColumn;
            dg1_1txtSecId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_SecId, Mode = BindingMode.OneWay };
            // A single DateConverter, built with no arguments, serves every date column in all
            // four grids. Nothing here gives it per-field state. Instead, each binding names the
            // row field to read through ConverterParameter.
            DateConverter<EmpDetails> AaConvertDate_1 = new DateConverter<EmpDetails>();
            dg1_1txtStartDate = Tools.GetColFromColName(dg1_1, "dg1_1txtStartDate") as DataGridTextColumn;
            // Because the binding has no Path, the converter receives the whole row, and
            // ConverterParameter is the only thing that picks Start_Date over the other date
            // fields. A misspelled parameter string here is not caught when this line runs.
            dg1_1txtStartDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };
            // Same converter object as the start date, with a different ConverterParameter.
            // Sharing works because the parameter travels with each binding, not with the
            // converter.
            dg1_1txtEndDate = Tools.GetColFromColName(dg1_1, "dg1_1txtEndDate") as DataGridTextColumn;
            dg1_1txtEndDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };
            // The column is named dg1_1txtUser_Date with an underscore, unlike its neighbours. The
            // lookup string must keep that exact spelling, or the cast yields null and the next
            // line throws.
            dg1_1txtUser_Date = Tools.GetColFromColName(dg1_1, "dg1_1txtUser_Date") as DataGridTextColumn;
            dg1_1txtUser_Date.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };
            // Two birthday columns follow, Ch_Birthday and Rel_Birthday. Each is a separate row
            // field passed as its own ConverterParameter.
            dg1_1txtChBirthday = Tools.GetColFromColName(dg1_1, "dg1_1txtChBirthday") as DataGridTextColumn;
            dg1_1txtChBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Ch_Birthday", Mode = BindingMode.OneWay };
            dg1_1txtRelBirthday = Tools.GetColFromColName(dg1_1, "dg1_1txtRelBirthday") as DataGridTextColumn;
            dg1_1txtRelBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Rel_Birthday", Mode = BindingMode.OneWay };
            // The book date uses the same shared converter. Its parameter "Book_Date" must match
            // the EmpDetails field name exactly as the converter expects it.
            dg1_1txtBookDate = Tools.GetColFromColName(dg1_1, "dg1_1txtBookDate") as DataGridTextColumn;
            dg1_1txtBookDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };
            // The experience range and the qualification range each take a from/to pair of
            // columns. There are four bindings in all, and every one differs only by its parameter
            // string.
            dg1_1txtXpFromDate = Tools.GetColFromColName(dg1_1, "dg1_1txtXpFromDate") as DataGridTextColumn;
            dg1_1txtXpFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_From_Date", Mode = BindingMode.OneWay };
            dg1_1txtXpToDate = Tools.GetColFromColName(dg1_1, "dg1_1txtXpToDate") as DataGridTextColumn;
            dg1_1txtXpToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_To_Date", Mode = BindingMode.OneWay };
            dg1_1txtQFromDate = Tools.GetColFromColName(dg1_1, "dg1_1txtQFromDate") as DataGridTextColumn;
            dg1_1txtQFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_From_Date", Mode = BindingMode.OneWay };
            dg1_1txtQToDate = Tools.GetColFromColName(dg1_1, "dg1_1txtQToDate") as DataGridTextColumn;
            // This is the last dg1_1 binding. At this point all twenty dg1_1 columns point at
            // converters that the other three grids will reuse.
            dg1_1txtQToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_To_Date", Mode = BindingMode.OneWay };
            //---DG2
            dg2_2txtLngLevelId = Tools.GetColFromColName(dg2_2, "dg2_2txtLngLevelId") as DataGridTextColumn;
            // dg2_2 builds no converters of its own and binds to the instances created for dg1_1.
            // Because of that reuse, dg2_2 shows its lookups from the same list copies as dg1_1,
            // and any change to a converter's setup above affects this grid as well. Each column
            // still needs its own new Binding object, made on every second line.
            dg2_2txtLngLevelId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngLevelId, Mode = BindingMode.OneWay };
            dg2_2txtLngNameId = Tools.GetColFromColName(dg2_2, "dg2_2txtLngNameId") as DataGridTextColumn;
            dg2_2txtLngNameId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngNameId, Mode = BindingMode.OneWay };
            dg2_2txtQfId = Tools.GetColFromColName(dg2_2, "dg2_2txtQfId") as DataGridTextColumn;
            dg2_2txtQfId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_QfId, Mode = BindingMode.OneWay };
            dg2_2txtRelationId = Tools.GetColFromColName(dg2_2, "dg2_2txtRelationId") as DataGridTextColumn;
            dg2_2txtRelationId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_RelationId, Mode = BindingMode.OneWay };
            dg2_2txtBookTypeId = Tools.GetColFromColName(dg2_2, "dg2_2txtBookTypeId") as DataGridTextColumn;
            // The book-type column in dg2_2 also resolves against the _ListBookPunishTypes copy,
            // not _ListCommonAll, through the shared converter.
            dg2_2txtBookTypeId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_BookTypeId, Mode = BindingMode.OneWay };
            dg2_2txtShiftId = Tools.GetColFromColName(dg2_2, "dg2_2txtShiftId") as DataGridTextColumn;
            dg2_2txtShiftId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_ShiftId, Mode = BindingMode.OneWay };
            dg2_2txtShiftId2 = Tools.GetColFromColName(dg2_2, "dg2_2txtShiftId2") as DataGridTextColumn;
            dg2_2txtShiftId2.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId2, Mode = BindingMode.OneWay };
            dg2_2txtShiftId3 = Tools.GetColFromColName(dg2_2, "dg2_2txtShiftId3") as DataGridTextColumn;
            // The three dg2_2 shift columns reuse the three shift converters, so each keeps the
            // row field chosen when that converter was built: Shift_Id, Shift_Id2 or Shift_Id3.
            dg2_2txtShiftId3.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId3, Mode = BindingMode.OneWay };
            dg2_2txtDepId = Tools.GetColFromColName(dg2_2, "dg2_2txtDepId") as DataGridTextColumn;
            dg2_2txtDepId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_DepId, Mode = BindingMode.OneWay };
            dg2_2txtSecId = Tools.GetColFromColName(dg2_2, "dg2_2txtSecId") as DataGridTextColumn;
            dg2_2txtSecId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_SecId, Mode = BindingMode.OneWay };
            dg2_2txtStartDate = Tools.GetColFromColName(dg2_2, "dg2_2txtStartDate") as DataGridTextColumn;
            // The dg2_2 date columns repeat dg1_1's ConverterParameter strings one for one. A date
            // column added to one grid needs its own pair of lines in each block to appear
            // everywhere.
            dg2_2txtStartDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };
            dg2_2txtEndDate = Tools.GetColFromColName(dg2_2, "dg2_2txtEndDate") as DataGridTextColumn;
            dg2_2txtEndDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };
            dg2_2txtUser_Date = Tools.GetColFromColName(dg2_2, "dg2_2txtUser_Date") as DataGridTextColumn;
            dg2_2txtUser_Date.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };
            dg2_2txtChBirthday = Tools.GetColFromColName(dg2_2, "dg2_2txtChBirthday") as DataGridTextColumn;
            dg2_2txtChBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Ch_Birthday", Mode = BindingMode.OneWay };
            dg2_2txtRelBirthday = Tools.GetColFromColName(dg2_2, "dg2_2txtRelBirthday") as DataGridTextColumn;
            dg2_2txtRelBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Rel_Birthday", Mode = BindingMode.OneWay };
            dg2_2txtBookDate = Tools.GetColFromColName(dg2_2, "dg2_2txtBookDate") as DataGridTextColumn;
            dg2_2txtBookDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };
            dg2_2txtXpFromDate = Tools.GetColFromColName(dg2_2, "dg2_2txtXpFromDate") as DataGridTextColumn;
            dg2_2txtXpFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_From_Date", Mode = BindingMode.OneWay };
            dg2_2txtXpToDate = Tools.GetColFromColName(dg2_2, "dg2_2txtXpToDate") as DataGridTextColumn;
            dg2_2txtXpToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_To_Date", Mode = BindingMode.OneWay };
            dg2_2txtQFromDate = Tools.GetColFromColName(dg2_2, "dg2_2txtQFromDate") as DataGridTextColumn;
            dg2_2txtQFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_From_Date", Mode = BindingMode.OneWay };
            dg2_2txtQToDate = Tools.GetColFromColName(dg2_2, "dg2_2txtQToDate") as DataGridTextColumn;
            // The column-name strings in this block all start with dg2_2. Copying a line from
            // another block without changing the prefix would fetch a column from the wrong grid
            // or return null.
            dg2_2txtQToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_To_Date", Mode = BindingMode.OneWay };
            //---DG3
            dg3_3txtLngLevelId = Tools.GetColFromColName(dg3_3, "dg3_3txtLngLevelId") as DataGridTextColumn;
            // dg3_3 follows the same twenty-column layout, reusing the lookup converters for its
            // ten id columns. Its columns are also looked up by name and must exist in dg3_3 as
            // text columns.
            dg3_3txtLngLevelId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngLevelId, Mode = BindingMode.OneWay };
            dg3_3txtLngNameId = Tools.GetColFromColName(dg3_3, "dg3_3txtLngNameId") as DataGridTextColumn;
            dg3_3txtLngNameId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngNameId, Mode = BindingMode.OneWay };
            dg3_3txtQfId = Tools.GetColFromColName(dg3_3, "dg3_3txtQfId") as DataGridTextColumn;
            dg3_3txtQfId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_QfId, Mode = BindingMode.OneWay };
            dg3_3txtRelationId = Tools.GetColFromColName(dg3_3, "dg3_3txtRelationId") as DataGridTextColumn;
            dg3_3txtRelationId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_RelationId, Mode = BindingMode.OneWay };
            dg3_3txtBookTypeId = Tools.GetColFromColName(dg3_3, "dg3_3txtBookTypeId") as DataGridTextColumn;
            dg3_3txtBookTypeId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_BookTypeId, Mode = BindingMode.OneWay };
            dg3_3txtShiftId = Tools.GetColFromColName(dg3_3, "dg3_3txtShiftId") as DataGridTextColumn;
            dg3_3txtShiftId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_ShiftId, Mode = BindingMode.OneWay };
            dg3_3txtShiftId2 = Tools.GetColFromColName(dg3_3, "dg3_3txtShiftId2") as DataGridTextColumn;
            dg3_3txtShiftId2.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId2, Mode = BindingMode.OneWay };
            dg3_3txtShiftId3 = Tools.GetColFromColName(dg3_3, "dg3_3txtShiftId3") as DataGridTextColumn;
            dg3_3txtShiftId3.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId3, Mode = BindingMode.OneWay };
            dg3_3txtDepId = Tools.GetColFromColName(dg3_3, "dg3_3txtDepId") as DataGridTextColumn;
            dg3_3txtDepId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_DepId, Mode = BindingMode.OneWay };
            dg3_3txtSecId = Tools.GetColFromColName(dg3_3, "dg3_3txtSecId") as DataGridTextColumn;
            // The department and section columns in dg3_3 share the converters, and so the list
            // copies, that dg1_1 and dg2_2 use.
            dg3_3txtSecId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_SecId, Mode = BindingMode.OneWay };
            dg3_3txtStartDate = Tools.GetColFromColName(dg3_3, "dg3_3txtStartDate") as DataGridTextColumn;
            // The dg3_3 date bindings again share AaConvertDate_1. Ten parameter strings,
            // identical to the other grids, follow from here to the end of the block.
            dg3_3txtStartDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };
            dg3_3txtEndDate = Tools.GetColFromColName(dg3_3, "dg3_3txtEndDate") as DataGridTextColumn;
            dg3_3txtEndDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };
            dg3_3txtUser_Date = Tools.GetColFromColName(dg3_3, "dg3_3txtUser_Date") as DataGridTextColumn;
            dg3_3txtUser_Date.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };
            dg3_3txtChBirthday = Tools.GetColFromColName(dg3_3, "dg3_3txtChBirthday") as DataGridTextColumn;
            dg3_3txtChBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Ch_Birthday", Mode = BindingMode.OneWay };
            dg3_3txtRelBirthday = Tools.GetColFromColName(dg3_3, "dg3_3txtRelBirthday") as DataGridTextColumn;
            dg3_3txtRelBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Rel_Birthday", Mode = BindingMode.OneWay };
            dg3_3txtBookDate = Tools.GetColFromColName(dg3_3, "dg3_3txtBookDate") as DataGridTextColumn;
            dg3_3txtBookDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };
            dg3_3txtXpFromDate = Tools.GetColFromColName(dg3_3, "dg3_3txtXpFromDate") as DataGridTextColumn;
            dg3_3txtXpFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_From_Date", Mode = BindingMode.OneWay };
            dg3_3txtXpToDate = Tools.GetColFromColName(dg3_3, "dg3_3txtXpToDate") as DataGridTextColumn;
            dg3_3txtXpToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_To_Date", Mode = BindingMode.OneWay };
            dg3_3txtQFromDate = Tools.GetColFromColName(dg3_3, "dg3_3txtQFromDate") as DataGridTextColumn;
            dg3_3txtQFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_From_Date", Mode = BindingMode.OneWay };
            dg3_3txtQToDate = Tools.GetColFromColName(dg3_3, "dg3_3txtQToDate") as DataGridTextColumn;
            // This finishes dg3_3. The order of bindings within a grid does not matter, since each
            // line touches only its own column.
            dg3_3txtQToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_To_Date", Mode = BindingMode.OneWay };
            //---DG4
            dg4_4txtLngLevelId = Tools.GetColFromColName(dg4_4, "dg4_4txtLngLevelId") as DataGridTextColumn;
            // The fourth grid, dg4_4, is wired exactly like the other three. It reuses the same
            // ten lookup converters for its id columns and the shared date converter for its ten
            // date columns.
            dg4_4txtLngLevelId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngLevelId, Mode = BindingMode.OneWay };
            dg4_4txtLngNameId = Tools.GetColFromColName(dg4_4, "dg4_4txtLngNameId") as DataGridTextColumn;
            dg4_4txtLngNameId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_LngNameId, Mode = BindingMode.OneWay };
            dg4_4txtQfId = Tools.GetColFromColName(dg4_4, "dg4_4txtQfId") as DataGridTextColumn;
            dg4_4txtQfId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_QfId, Mode = BindingMode.OneWay };
            dg4_4txtRelationId = Tools.GetColFromColName(dg4_4, "dg4_4txtRelationId") as DataGridTextColumn;
            dg4_4txtRelationId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_RelationId, Mode = BindingMode.OneWay };
            dg4_4txtBookTypeId = Tools.GetColFromColName(dg4_4, "dg4_4txtBookTypeId") as DataGridTextColumn;
            dg4_4txtBookTypeId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_BookTypeId, Mode = BindingMode.OneWay };
            dg4_4txtShiftId = Tools.GetColFromColName(dg4_4, "dg4_4txtShiftId") as DataGridTextColumn;
            dg4_4txtShiftId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_ShiftId, Mode = BindingMode.OneWay };
            dg4_4txtShiftId2 = Tools.GetColFromColName(dg4_4, "dg4_4txtShiftId2") as DataGridTextColumn;
            dg4_4txtShiftId2.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId2, Mode = BindingMode.OneWay };
            dg4_4txtShiftId3 = Tools.GetColFromColName(dg4_4, "dg4_4txtShiftId3") as DataGridTextColumn;
            // The dg4_4 shift columns are the last uses of the three HrShifts converters in this
            // method.
            dg4_4txtShiftId3.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmpRelation_ShiftId3, Mode = BindingMode.OneWay };
            dg4_4txtDepId = Tools.GetColFromColName(dg4_4, "dg4_4txtDepId") as DataGridTextColumn;
            dg4_4txtDepId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_DepId, Mode = BindingMode.OneWay };
            dg4_4txtSecId = Tools.GetColFromColName(dg4_4, "dg4_4txtSecId") as DataGridTextColumn;
            dg4_4txtSecId.Binding = new System.Windows.Data.Binding() { Converter = AAConvertHrEmployee_SecId, Mode = BindingMode.OneWay };
            dg4_4txtStartDate = Tools.GetColFromColName(dg4_4, "dg4_4txtStartDate") as DataGridTextColumn;
            // The dg4_4 date columns follow. Each one adds another binding on the single
            // AaConvertDate_1 object, bringing it to forty bindings across the page.
            dg4_4txtStartDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };
            dg4_4txtEndDate = Tools.GetColFromColName(dg4_4, "dg4_4txtEndDate") as DataGridTextColumn;
            dg4_4txtEndDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };
            dg4_4txtUser_Date = Tools.GetColFromColName(dg4_4, "dg4_4txtUser_Date") as DataGridTextColumn;
            dg4_4txtUser_Date.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };
            dg4_4txtChBirthday = Tools.GetColFromColName(dg4_4, "dg4_4txtChBirthday") as DataGridTextColumn;
            dg4_4txtChBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Ch_Birthday", Mode = BindingMode.OneWay };
            dg4_4txtRelBirthday = Tools.GetColFromColName(dg4_4, "dg4_4txtRelBirthday") as DataGridTextColumn;
            dg4_4txtRelBirthday.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Rel_Birthday", Mode = BindingMode.OneWay };
            dg4_4txtBookDate = Tools.GetColFromColName(dg4_4, "dg4_4txtBookDate") as DataGridTextColumn;
            dg4_4txtBookDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };
            dg4_4txtXpFromDate = Tools.GetColFromColName(dg4_4, "dg4_4txtXpFromDate") as DataGridTextColumn;
            dg4_4txtXpFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_From_Date", Mode = BindingMode.OneWay };
            dg4_4txtXpToDate = Tools.GetColFromColName(dg4_4, "dg4_4txtXpToDate") as DataGridTextColumn;
            dg4_4txtXpToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Xp_To_Date", Mode = BindingMode.OneWay };
            dg4_4txtQFromDate = Tools.GetColFromColName(dg4_4, "dg4_4txtQFromDate") as DataGridTextColumn;
            dg4_4txtQFromDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_From_Date", Mode = BindingMode.OneWay };
            dg4_4txtQToDate = Tools.GetColFromColName(dg4_4, "dg4_4txtQToDate") as DataGridTextColumn;
            // This is the last of the eighty bindings. A new lookup or date column has to be added
            // in each of the four blocks, plus a new converter before the dg1_1 block if it needs
            // a different field or list.
            dg4_4txtQToDate.Binding = new System.Windows.Data.Binding() { Converter = AaConvertDate_1, ConverterParameter = "Q_To_Date", Mode = BindingMode.OneWay };
            #endregion
        }
        #endregion
    }
}
