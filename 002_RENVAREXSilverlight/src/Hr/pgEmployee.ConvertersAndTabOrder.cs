/*
 * Sets up display and navigation for an employee page, and handles the service reply that loads an
 * employee. Grid columns that hold ids are rebound so they show names looked up in the shared
 * listCombos collection. Image bytes arrive from a service reply and can be decoded into a
 * BitmapImage. Each TabOrder method rebuilds the keyboard sequence for one set of controls. When
 * an employee arrives, GetEmployeeById_Completed stores it, builds its child lists, binds them to
 * the grids through DeployEmployee, and then requests the image in a finally block.
 */
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Controls;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {

        /// <summary>
        /// Gives each id column in dg3, dg11, dg15, dg4, dg6, dg7 and dg9 a converter that shows a
        /// name, built from the matching part of listCombos. listCombos must already be loaded when
        /// this runs. Each ToList call takes a snapshot, so entries added to listCombos later never
        /// reach a converter that already exists.
        /// </summary>
        private void conveterFoCombos()
        {
            #region dg3 converter

            // The filter is an exact, case-sensitive string match on tableName. If nothing
            // matches, the converter gets an empty ComboList rather than null.
            var ncList1 = listCombos.Where(p => p.tableName == "PUNISHS_BOOK_TYPE").ToList();
            // Each converter is typed by the combo entry and by the grid's row type, and gets one
            // column name from the row plus the two strings "id" and "nameA". The same
            // three-argument pattern is repeated for every column below.
            var rowIdToNameConverter1 = new RowIDToNameConverter<ComboEntity, HrEmpBooksPunishs>("Book_Type_Id", "id", "nameA");
            rowIdToNameConverter1.ComboList = ncList1;
            // GetColFromColName looks the column up by name, and the cast yields null if no column
            // matches or it is not a text column. Setting Binding on that null would then throw a
            // NullReferenceException.
            dg3txtBookType = Tools.GetColFromColName(dg3, "dg3txtBookType") as DataGridTextColumn;
            // The binding has no Path, so it binds to the row item as a whole and hands that item
            // to the converter. OneWay makes the column display-only, so the converter is never
            // asked to convert back.
            dg3txtBookType.Binding = new Binding
            {
                Converter = rowIdToNameConverter1,
                Mode = BindingMode.OneWay
            };


            // ncList2 is filtered once here and used by two converters, this late-count column and
            // the absence-count column below.
            var ncList2 = listCombos.Where(p => p.tableName == "HR_LATE_NUMBER_OF_TIMES").ToList();
            var rowIdToNameConverter2 = new RowIDToNameConverter<ComboEntity, HrEmpBooksPunishs>("Late_No_Of_Time_Id", "id", "nameA");
            rowIdToNameConverter2.ComboList = ncList2;
            dg3txtLateNoOfTimeId = Tools.GetColFromColName(dg3, "dg3txtLateNoOfTimeId") as DataGridTextColumn;
            dg3txtLateNoOfTimeId.Binding = new Binding
            {
                Converter = rowIdToNameConverter2,
                Mode = BindingMode.OneWay
            };



            // This converter reuses ncList2 from the HR_LATE_NUMBER_OF_TIMES filter. The
            // absence-count column therefore resolves its ids against the same entries as the
            // late-count column.
            var rowIdToNameConverter3 = new RowIDToNameConverter<ComboEntity, HrEmpBooksPunishs>("Absnt_No_Of_Time_Id", "id", "nameA");
            rowIdToNameConverter3.ComboList = ncList2;
            dg3txtAbsntNoOfTimeId = Tools.GetColFromColName(dg3, "dg3txtAbsntNoOfTimeId") as DataGridTextColumn;
            dg3txtAbsntNoOfTimeId.Binding = new Binding
            {
                Converter = rowIdToNameConverter3,
                Mode = BindingMode.OneWay
            };

            #endregion


            #region dg11 converter

            // dg11 has three shift columns, each tied to its own list (HR_SHIFTS1, HR_SHIFTS2,
            // HR_SHIFTS3) and its own row column (Shift_Id, Shift_Id2, Shift_Id3).
            var ncList4 = listCombos.Where(p => p.tableName == "HR_SHIFTS1").ToList();
            var rowIdToNameConverter4 = new RowIDToNameConverter<ComboEntity, HrEmpShifts>("Shift_Id", "id", "nameA");
            rowIdToNameConverter4.ComboList = ncList4;
            dg11txtShiftNameA = Tools.GetColFromColName(dg11, "dg11txtShiftNameA") as DataGridTextColumn;
            dg11txtShiftNameA.Binding = new Binding
            {
                Converter = rowIdToNameConverter4,
                Mode = BindingMode.OneWay
            };


            var ncList5 = listCombos.Where(p => p.tableName == "HR_SHIFTS2").ToList();
            var rowIdToNameConverter5 = new RowIDToNameConverter<ComboEntity, HrEmpShifts>("Shift_Id2", "id", "nameA");
            rowIdToNameConverter5.ComboList = ncList5;
            dg11txtShiftNameA2 = Tools.GetColFromColName(dg11, "dg11txtShiftNameA2") as DataGridTextColumn;
            dg11txtShiftNameA2.Binding = new Binding
            {
                Converter = rowIdToNameConverter5,
                Mode = BindingMode.OneWay
            };


            var ncList6 = listCombos.Where(p => p.tableName == "HR_SHIFTS3").ToList();
            var rowIdToNameConverter6 = new RowIDToNameConverter<ComboEntity, HrEmpShifts>("Shift_Id3", "id", "nameA");
            rowIdToNameConverter6.ComboList = ncList6;
            dg11txtShiftNameA3 = Tools.GetColFromColName(dg11, "dg11txtShiftNameA3") as DataGridTextColumn;
            dg11txtShiftNameA3.Binding = new Binding
            {
                Converter = rowIdToNameConverter6,
                Mode = BindingMode.OneWay
            }; 

            #endregion


            #region dg15 converter

            // Both dg15 columns read HrEmpDepartments rows: one is resolved through HR_SECTIONS
            // and the other through HR_DEPARTMENTS.
            var ncList7 = listCombos.Where(p => p.tableName == "HR_SECTIONS").ToList();
            var rowIdToNameConverter7 = new RowIDToNameConverter<ComboEntity, HrEmpDepartments>("Sec_Id", "id", "nameA");
            rowIdToNameConverter7.ComboList = ncList7;
            dg15txtSecName = Tools.GetColFromColName(dg15, "dg15txtSecName") as DataGridTextColumn;
            dg15txtSecName.Binding = new Binding
            {
                Converter = rowIdToNameConverter7,
                Mode = BindingMode.OneWay
            };


            var ncList8 = listCombos.Where(p => p.tableName == "HR_DEPARTMENTS").ToList();
            var rowIdToNameConverter8 = new RowIDToNameConverter<ComboEntity, HrEmpDepartments>("Dep_Id", "id", "nameA");
            rowIdToNameConverter8.ComboList = ncList8;
            dg15txtDepName = Tools.GetColFromColName(dg15, "dg15txtDepName") as DataGridTextColumn;
            dg15txtDepName.Binding = new Binding
            {
                Converter = rowIdToNameConverter8,
                Mode = BindingMode.OneWay
            }; 

            #endregion


            #region dg4 converter

            // The filter string must match the stored tableName exactly, including its mixed case.
            var ncList9 = listCombos.Where(p => p.tableName == "QUAlIFICATION").ToList();
            var rowIdToNameConverter9 = new RowIDToNameConverter<ComboEntity, HrQualifications>("Qf_Id", "id", "nameA");
            rowIdToNameConverter9.ComboList = ncList9;
            dg4txtQfId = Tools.GetColFromColName(dg4, "dg4txtQfId") as DataGridTextColumn;
            dg4txtQfId.Binding = new Binding
            {
                Converter = rowIdToNameConverter9,
                Mode = BindingMode.OneWay
            }; 

            #endregion


            #region dg6 converter
            // dg6 rows (HrEmpChildren) look up Relation_Id in the RELATIVE entries.
            var ncList10 = listCombos.Where(p => p.tableName == "RELATIVE").ToList();
            var rowIdToNameConverter10 = new RowIDToNameConverter<ComboEntity, HrEmpChildren>("Relation_Id", "id", "nameA");
            rowIdToNameConverter10.ComboList = ncList10;
            dg6txtRelationId = Tools.GetColFromColName(dg6, "dg6txtRelationId") as DataGridTextColumn;
            dg6txtRelationId.Binding = new Binding
            {
                Converter = rowIdToNameConverter10,
                Mode = BindingMode.OneWay
            }; 
            #endregion

            #region dg7 converter

            // dg7 rows (HrEmpRelatives) look up Relative_Id in the RELATION entries, which is the
            // opposite table pairing from dg6 above.
            var ncList11 = listCombos.Where(p => p.tableName == "RELATION").ToList();
            var rowIdToNameConverter11 = new RowIDToNameConverter<ComboEntity, HrEmpRelatives>("Relative_Id", "id", "nameA");
            rowIdToNameConverter11.ComboList = ncList11;
            dg7txtRelativeId = Tools.GetColFromColName(dg7, "dg7txtRelativeId") as DataGridTextColumn;
            dg7txtRelativeId.Binding = new Binding
            {
                Converter = rowIdToNameConverter11,
                Mode = BindingMode.OneWay
            }; 
            #endregion

            #region dg9 converter
            // dg9 has two converters over the same HrEmpLanguages rows, one for the language id
            // and one for the level id, each with its own list.
            var ncList12 = listCombos.Where(p => p.tableName == "LANGUAGE").ToList();
            var rowIdToNameConverter12 = new RowIDToNameConverter<ComboEntity, HrEmpLanguages>("Lng_Name_Id", "id", "nameA");
            rowIdToNameConverter12.ComboList = ncList12;
            dg9txtLngNameId = Tools.GetColFromColName(dg9, "dg9txtLngNameId") as DataGridTextColumn;
            dg9txtLngNameId.Binding = new Binding
            {
                Converter = rowIdToNameConverter12,
                Mode = BindingMode.OneWay
            };


            var ncList13 = listCombos.Where(p => p.tableName == "LANG_LEVEL").ToList();
            var rowIdToNameConverter13 = new RowIDToNameConverter<ComboEntity, HrEmpLanguages>("Lng_Level_Id", "id", "nameA");
            rowIdToNameConverter13.ComboList = ncList13;
            dg9txtLngLevelId = Tools.GetColFromColName(dg9, "dg9txtLngLevelId") as DataGridTextColumn;
            dg9txtLngLevelId.Binding = new Binding
            {
                Converter = rowIdToNameConverter13,
                Mode = BindingMode.OneWay
            };
            #endregion
        }

        /// <summary>
        /// Decodes raw image bytes into a BitmapImage by loading them through an in-memory stream.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage GetImageSource(byte[] rawImageBytes)
        {
            BitmapImage bitmapImg = null;
            try
            {
                // The MemoryStream constructor throws ArgumentNullException when given a null
                // array, and that exception leaves this method through the rethrow.
                using (MemoryStream ms = new MemoryStream(rawImageBytes))
                {
                    BitmapImage img = new BitmapImage();

                    // SetSource reads the stream while it is still open inside the using block. A
                    // byte array that is not a valid image raises an exception here.
                    img.SetSource(ms);
                    bitmapImg = img;
                    ms.ToArray();
                }
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace, so the caller sees exactly the
                // error raised by the stream or the decoder.
                throw;
            }
            return bitmapImg;
        }

        /// <summary>
        /// Receives the reply to the image request started by getEmployeeImage.
        /// </summary>
        private void GetEmpImageCompleted(object sender, GetEmpImageCompletedEventArgs e)
        {
            // A null result leaves imgBytes as it was, so the previously loaded bytes stay in
            // place instead of being cleared.
            if (e.Result != null)
            {
                imgBytes = e.Result;
            }
        }


        #region List Stair

        private void ListStairCompleted(object sender, ListStairCompletedEventArgs e)
        {
        }

        #endregion

        #region tabindex

        /// <summary>
        /// Registers the main form's controls with tabOrder, in the order the keyboard moves
        /// through them.
        /// </summary>
        private void TabOrder()
        {
            // ClearDics runs first so that calling this again rebuilds the sequence instead of
            // appending to the old one.
            tabOrder.ClearDics();
            // The counter starts at 1 before any control is added. The decrement at the end takes
            // it down by one from the value left after the last ControlLstAdd.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpNameA, "");
            tabOrder.ControlLstAdd(txtEmpNameE, "");

            tabOrder.ControlLstAdd(cmbComIdGender, "");
            tabOrder.ControlLstAdd(cmbCountryIdNatonalilty, "");
            tabOrder.ControlLstAdd(chkEmpInsurFlag, "");

            tabOrder.ControlLstAdd(cmbComIdSociety, "");
            tabOrder.ControlLstAdd(txtEmpWifeHusband, "");
            tabOrder.ControlLstAdd(dtpEmpMarriedDate, "");

            tabOrder.ControlLstAdd(chkWifeInsurFlag, "");
            tabOrder.ControlLstAdd(txtEmpBirthPlace, "");
            tabOrder.ControlLstAdd(dtpEmpBirthDate, "");

            tabOrder.ControlLstAdd(txtEmpSocialsNum, "");
            tabOrder.ControlLstAdd(txtEmpNationalNum, "");
            tabOrder.ControlLstAdd(txtEmpTaxNum, "");

            tabOrder.ControlLstAdd(txtEmpContractNum, "");
            tabOrder.ControlLstAdd(txtMonthBegin, "");
            // cmbComIdGender was added earlier with an empty tag and is added again here with
            // "#1". The same pairing of a plain entry and a "#1" entry recurs for several controls
            // below and in every other TabOrder method.
            tabOrder.ControlLstAdd(cmbComIdGender, "#1");


            tabOrder.ControlLstAdd(txtDepId, "");
            tabOrder.ControlLstAdd(txtDepName, "");
            tabOrder.ControlLstAdd(txtSecId, "");

            tabOrder.ControlLstAdd(cmbBranchId, "");
            tabOrder.ControlLstAdd(cmbCostCenter, "");
            #region تعيين tab الاخرى
            tabOrder.ControlLstAdd(cmbJobDescId, "");
            tabOrder.ControlLstAdd(cmbJobId, "");

            tabOrder.ControlLstAdd(cmbQualyId, "");
            tabOrder.ControlLstAdd(txtQualyNote, "");
            tabOrder.ControlLstAdd(cmbLangId, "");

            tabOrder.ControlLstAdd(cmbLangLevelId, "");
            tabOrder.ControlLstAdd(dtpEmpWorkDate, "");
            tabOrder.ControlLstAdd(txtEmpWorkDateNote, "");

            tabOrder.ControlLstAdd(dtpFixingDate, "");
            tabOrder.ControlLstAdd(cmbStair, "");
            tabOrder.ControlLstAdd(dtpEmpWorkEndDate, "");

            tabOrder.ControlLstAdd(txtEmpWorkEndDateNote, "");
            tabOrder.ControlLstAdd(cmbBankId, "");
            tabOrder.ControlLstAdd(txtAccountNum, "");

            tabOrder.ControlLstAdd(txtBankBranch, "");
            #endregion
            tabOrder.ControlLstAdd(txtInsuranceNum, "");
            tabOrder.ControlLstAdd(txtBossNum, "");

            tabOrder.ControlLstAdd(txtBossName, "");





            // txtSecId, cmbJobDescId and cmbJobId each appear once above with an empty tag and
            // again here with "#1".
            tabOrder.ControlLstAdd(txtSecId, "#1");
            tabOrder.ControlLstAdd(cmbJobDescId, "#1");
            tabOrder.ControlLstAdd(cmbJobId, "#1");

            //Buttons
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            // Every TabOrder method ends with this same decrement after its last registration.
            tabOrder.TabOderedCount--;

        }

        #region  Tab  الاجازات والإستئذان
        /// <summary>
        /// Builds the tab sequence for the book fields on the tabOrder2 object, ending with a "#1"
        /// entry for sp3txtBookNum, the first field.
        /// </summary>
        private void TabOrder2()
        {

            tabOrder2.ClearDics();
            tabOrder2.TabOderedCount = 1;
            tabOrder2.ControlLstAdd(sp3txtBookNum, "");
            tabOrder2.ControlLstAdd(sp3dtpBookDate, "");
            tabOrder2.ControlLstAdd(sp3cmbBookType, "");
            tabOrder2.ControlLstAdd(sp3txtBookNote, "");
            tabOrder2.ControlLstAdd(sp3txtDiscountDays, "");
            tabOrder2.ControlLstAdd(sp3txtDiscountAmount, "");

            // The first control of the sequence is registered a second time, this time tagged
            // "#1".
            tabOrder2.ControlLstAdd(sp3txtBookNum, "#1");

            tabOrder2.TabOderedCount--;
        }

        #region رصيد الاجازات

        /// <summary>
        /// Builds the sequence for the vacation-balance fields and their add-row button on
        /// tabOrder3.
        /// </summary>
        private void TabOrder3()
        {

            tabOrder3.ClearDics();
            tabOrder3.TabOderedCount = 1;
            tabOrder3.ControlLstAdd(sp1txtVacYear, "");
            tabOrder3.ControlLstAdd(sp1txtVacAnnualBalance, "");
            tabOrder3.ControlLstAdd(sp1txtVacPrevBalance, "");
            tabOrder3.ControlLstAdd(sp1txtVacBalance, "");
            tabOrder3.ControlLstAdd(sp1txtVacAnnualSickBalance, "");
            tabOrder3.ControlLstAdd(sp1txtVacHospitalBalance, "");
            //Buttons
            tabOrder3.ControlLstAdd(btnAddRow1, "");
            // As in the other tab methods, the first control (sp1txtVacYear) is added again with
            // the "#1" tag after the button.
            tabOrder3.ControlLstAdd(sp1txtVacYear, "#1");

            tabOrder3.TabOderedCount--;
        }


        #endregion
        #endregion
        #region    Tab الوثائق ومصادر التمويل

        /// <summary>
        /// Registers the passport, ID, licence, work-permit, residence, medical-insurance and
        /// health-certificate fields on tabOrder4, in on-screen order.
        /// </summary>
        private void TabOrder4()
        {

            tabOrder4.ClearDics();
            tabOrder4.TabOderedCount = 1;
            tabOrder4.ControlLstAdd(txtEmpPassportNum, "");
            tabOrder4.ControlLstAdd(dtpEmpPassportStartDate, "");
            tabOrder4.ControlLstAdd(dtpEmpPassportEndDate, "");

            tabOrder4.ControlLstAdd(txtEmpPassportPlace, "");
            tabOrder4.ControlLstAdd(txtEmpIdNum, "");
            tabOrder4.ControlLstAdd(dtpEmpIdStartDate, "");

            tabOrder4.ControlLstAdd(dtpEmpIdEndDate, "");
            tabOrder4.ControlLstAdd(txtEmpIdPlace, "");
            tabOrder4.ControlLstAdd(txtEmpLicenseNum, "");

            tabOrder4.ControlLstAdd(dtpEmpLicenseStartDate, "");
            tabOrder4.ControlLstAdd(dtpEmpLicenseEndDate, "");
            tabOrder4.ControlLstAdd(txtEmpLicensePlace, "");
            tabOrder4.ControlLstAdd(cmbEmpLicenseGrade, "");

            tabOrder4.ControlLstAdd(txtEmpWorkPermitNum, "");
            tabOrder4.ControlLstAdd(dtpEmpWorkPermitIssue, "");
            tabOrder4.ControlLstAdd(dtpEmpWorkPermitExpiry, "");

            tabOrder4.ControlLstAdd(txtEmpResidenceNum, "");
            tabOrder4.ControlLstAdd(dtpEmpResidenceIssue, "");
            tabOrder4.ControlLstAdd(dtpEmpResidenceExpiry, "");
            tabOrder4.ControlLstAdd(txtMedicalCheckup, "");

            tabOrder4.ControlLstAdd(dtpMedicalInsurDateFrom, "");
            tabOrder4.ControlLstAdd(dtpMedicalInsurDateTo, "");
            tabOrder4.ControlLstAdd(txtHealthCertificate, "");
            tabOrder4.ControlLstAdd(dtpHealthCertificateDateFrom, "");
            tabOrder4.ControlLstAdd(dtpHealthCertificateDateTo, "");

            // The closing "#1" entry repeats txtEmpPassportPnum, the first control of this tab.
            tabOrder4.ControlLstAdd(txtEmpPassportNum, "#1");
            tabOrder4.TabOderedCount--;
        }


        #endregion
        #region  Tab معلومات الاتصال بالموظف

        /// <summary>
        /// Registers two parallel address and contact blocks on tabOrder5. The first block is the
        /// permanent one and the second uses the controls ending in Temp; both follow the same
        /// field order.
        /// </summary>
        private void TabOrder5()
        {

            tabOrder5.ClearDics();
            tabOrder5.TabOderedCount = 1;
            tabOrder5.ControlLstAdd(cmbCountryId, "");
            tabOrder5.ControlLstAdd(cmbCtyId, "");
            tabOrder5.ControlLstAdd(cmbAreaId, "");
            tabOrder5.ControlLstAdd(txtEmpStreet, "");
            tabOrder5.ControlLstAdd(txtEmpHomeNumber, "");
            tabOrder5.ControlLstAdd(txtEmpPoBox, "");
            tabOrder5.ControlLstAdd(txtEmpPostalCode, "");
            tabOrder5.ControlLstAdd(txtEmpTelNum1, "");
            tabOrder5.ControlLstAdd(txtEmpTelNum2, "");
            tabOrder5.ControlLstAdd(txtEmpFaxNum, "");
            tabOrder5.ControlLstAdd(txtEmpEmail, "");

            tabOrder5.ControlLstAdd(cmbCountryIdTemp, "");
            tabOrder5.ControlLstAdd(cmbCtyIdTemp, "");
            tabOrder5.ControlLstAdd(cmbAreaIdTemp, "");
            tabOrder5.ControlLstAdd(txtEmpStreetTemp, "");
            tabOrder5.ControlLstAdd(txtEmpHomeNumberTemp, "");
            tabOrder5.ControlLstAdd(txtEmpPoBoxTemp, "");
            tabOrder5.ControlLstAdd(txtEmpPostalCodeTemp, "");
            tabOrder5.ControlLstAdd(txtEmpTelNum1Temp, "");
            tabOrder5.ControlLstAdd(txtEmpTelNum2Temp, "");
            tabOrder5.ControlLstAdd(txtEmpFaxNumTemp, "");
            tabOrder5.ControlLstAdd(txtEmpEmailTemp, "");

            // cmbCountryId, the first control of the permanent block, is the one repeated with
            // "#1".
            tabOrder5.ControlLstAdd(cmbCountryId, "#1");

            tabOrder5.TabOderedCount--;
        }
        #endregion
        #endregion

        #region GetEmployeeById

        /// <summary>
        /// Handles the employee lookup reply. It stores the result, builds the child lists, shows
        /// everything on the page, and always ends by requesting the employee image.
        /// </summary>
        private void GetEmployeeById_Completed(object sender, GetEmployeeByIdCompletedEventArgs e)
        {
            try
            {
                // A non-null result replaces _Employee, and GetEmpANDListsFromEntity derives the
                // child lists from it before DeployEmployee binds them to the grids.
                if (e.Result != null)
                {
                    _Employee = e.Result as HrEmployees_O;
                    GetEmpANDListsFromEntity(_Employee);
                }
                else
                {
                    // When the reply is null, an employee that is already loaded is kept as it is.
                    // A new empty HrEmployees_O is created only when none exists, so
                    // DeployEmployee always receives a non-null _Employee on this path.
                    if (_Employee == null)
                        _Employee = new HrEmployees_O();
                }

                // DeployEmployee must run after the lists are built above, because it assigns
                // those list fields to the grids' ItemsSource.
                DeployEmployee();

            }
            catch
            {

                throw;
            }
            finally
            {
                 // Because this call is in the finally block, the image request goes out even when
                 // loading or deploying the employee throws. The exception is still passed on
                 // after it.
                 getEmployeeImage();
            }
        }



        /// <summary>
        /// Binds the child lists to their grids, then copies the employee's fields into the form
        /// through FillField.
        /// </summary>
        private void DeployEmployee()
        {

            try
            {
                // The grids are rebound only when _Employee is set. FillField below sits outside
                // this check and runs either way.
                if (_Employee != null)
                {

                    #region ====== عرض الجداول الفرعية بعد انشاء قائمة مبدئية لها ========

                    dg1.ItemsSource = ListHrVacBalances;//عرض الجدول في الشاشة
                    dg2.ItemsSource = ListHrEmpBooksThanks;

                    // dg3 is refreshed through Refresh_dg3 instead of a direct ItemsSource
                    // assignment like the other grids.
                    Refresh_dg3();
                    dg4.ItemsSource = ListHrQualifications;
                    dg5.ItemsSource = ListHrExperiences;
                    dg6.ItemsSource = ListHrEmpChildren;
                    dg7.ItemsSource = ListHrEmpRelatives;
                    dg8.ItemsSource = ListHrEmpTraining;
                    dg9.ItemsSource = ListHrEmpLanguages;
                    dg11.ItemsSource = ListHrEmpShifts;
                    dg15.ItemsSource = ListHrEmpDepartments;
                    #endregion

                }


                // FillField is passed _Employee even when it is null, which can only happen when
                // DeployEmployee is called from somewhere other than GetEmployeeById_Completed.
                FillField(_Employee);

            }
            catch
            {

                throw;
            }

        }
        #endregion
    }
}
