/*
 * Attaches input-checking rules to the passenger page's controls and builds the page's tab
 * sequence. MyValidation gives each field with a rule of its own a CustomValidationRENVAREX whose
 * customDel points at one of the *_Validation methods below. It attaches that object with
 * SetValidation, SetValidationCmb or SetValidationDtp, depending on whether the control is a text
 * box, combo box or date picker. A single CustomValidation with ValidationType.NotNullOnSave
 * covers the remaining required fields. Several rules read other controls and shared fields, such
 * as gender, relation, birthday, enter date, _PsgUnmarriageableId and the text-change flags, so a
 * field's verdict depends on what else is entered when its rule runs. TabOrder rebuilds tabOrder's
 * control list, and one entry in it depends on the tour type and a special setting.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;

#endregion

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        #region  Fild Setting  -------------------------------------


        /// <summary>
        /// Every statement here dereferences a named control, so this must run only after those
        /// controls exist. Each control that gets a custom rule is bound to exactly one
        /// *_Validation method.
        /// </summary>
        private    void  MyValidation()
        {

            // This one CustomValidation instance is shared by every NotNullOnSave binding at the
            // end of the method, unlike the per-field rule objects created one by one.
            CustomValidation     myCustomValidation=new CustomValidation();

            // Each field that has its own rule gets a separate CustomValidationRENVAREX whose
            // customDel points at that field's *_Validation method. Each method returns its input
            // unchanged and signals failure only by throwing ValidationException.
            var objtxtPsgUnmarriageableNum = new CustomValidationRENVAREX();
            objtxtPsgUnmarriageableNum.customDel = this.txtPsgUnmarriageableNum_Validation;
            txtPsgUnmarriageableNum.SetValidation(objtxtPsgUnmarriageableNum);


            var objtxtPsgSubGroupNum = new CustomValidationRENVAREX();
            objtxtPsgSubGroupNum.customDel = this.txtPsgSubGroupNum_Validation;
            txtPsgSubGroupNum.SetValidation(objtxtPsgSubGroupNum);

         

            var objcmbComIdTitle = new CustomValidationRENVAREX();
            objcmbComIdTitle.customDel = this.cmbComIdTitle_Validation;
            // Combo boxes are bound with SetValidationCmb and date pickers with SetValidationDtp,
            // but the rule object is the same CustomValidationRENVAREX type in each case.
            cmbComIdTitle.SetValidationCmb(objcmbComIdTitle);

            var objcmbCountryIdNationalilty = new CustomValidationRENVAREX();
            objcmbCountryIdNationalilty.customDel = this.cmbCountryIdNationalilty_Validation;
            cmbCountryIdNationalilty.SetValidationCmb(objcmbCountryIdNationalilty);

            var objcmbCountryIdPassport = new CustomValidationRENVAREX();
            objcmbCountryIdPassport.customDel = this.cmbCountryIdPassport_Validation;
            cmbCountryIdPassport.SetValidationCmb(objcmbCountryIdPassport);

         

            var objcmbCountryIdBirth = new CustomValidationRENVAREX();
            objcmbCountryIdBirth.customDel = this.cmbCountryIdBirth_Validation;
            cmbCountryIdBirth.SetValidationCmb(objcmbCountryIdBirth);

            var objcmbCountryId = new CustomValidationRENVAREX();
            objcmbCountryId.customDel = this.cmbCountryId_Validation;
            cmbCountryId.SetValidationCmb(objcmbCountryId);

            var objcmbCountryIdAttach = new CustomValidationRENVAREX();
            // sp1cmbCountryId is bound to sp1cmbCountryId_Validation, which checks that control's
            // own selection and reports NoCountryForAttached rather than NoCountry.
            objcmbCountryIdAttach.customDel = this.sp1cmbCountryId_Validation;
            sp1cmbCountryId.SetValidationCmb(objcmbCountryIdAttach);

            var objcmbComIdGender = new CustomValidationRENVAREX();
            objcmbComIdGender.customDel = this.cmbComIdGender_Validation;
            cmbComIdGender.SetValidationCmb(objcmbComIdGender);


            var objcmbComIdGenderAttach = new CustomValidationRENVAREX();
            objcmbComIdGenderAttach.customDel = this.sp1cmbComIdGender_Validation;
            sp1cmbComIdGender.SetValidationCmb(objcmbComIdGenderAttach);

            var objcmbSourceId = new CustomValidationRENVAREX();
            objcmbSourceId.customDel = this.cmbSourceId_Validation;
            cmbSourceId.SetValidationCmb(objcmbSourceId);


            var objcmbComIdRelation = new CustomValidationRENVAREX();
            objcmbComIdRelation.customDel = this.cmbComIdRelation_Validation;
            cmbComIdRelation.SetValidationCmb(objcmbComIdRelation);

            var objcmbComIdRelationAttach = new CustomValidationRENVAREX();
            objcmbComIdRelationAttach.customDel = this.sp1cmbComIdRelation_Validation;
            sp1cmbComIdRelation.SetValidationCmb(objcmbComIdRelationAttach);


            var objcmbComIdPassportType = new CustomValidationRENVAREX();
            objcmbComIdPassportType.customDel = this.cmbComIdPassportType_Validation;
            cmbComIdPassportType.SetValidationCmb(objcmbComIdPassportType);


            var objcmbComIdSociety = new CustomValidationRENVAREX();
            objcmbComIdSociety.customDel = this.cmbComIdSociety_Validation;
            cmbComIdSociety.SetValidationCmb(objcmbComIdSociety);

            var objcmbComIdTransportation = new CustomValidationRENVAREX();
            objcmbComIdTransportation.customDel = this.cmbComIdTransportation_Validation;
            cmbComIdTransportation.SetValidationCmb(objcmbComIdTransportation);

            var objcmbComIdTravelMethodHajj = new CustomValidationRENVAREX();
            objcmbComIdTravelMethodHajj.customDel = this.cmbComIdTravelMethodHajj_Validation;
            cmbComIdTravelMethodHajj.SetValidationCmb(objcmbComIdTravelMethodHajj);

            var objcmbComIdDestinationHajj = new CustomValidationRENVAREX();
            objcmbComIdDestinationHajj.customDel = this.cmbComIdDestinationHajj_Validation;
            cmbComIdDestinationHajj.SetValidationCmb(objcmbComIdDestinationHajj);

          

            //  ------------dtpPsgPassportExpired


            var objdtpPsgPassportExpired= new CustomValidationRENVAREX();
            objdtpPsgPassportExpired.customDel = this.dtpPsgPassportExpired_Validation;
            // dtpPsgPassportExpired is registered here with its custom rule and again further down
            // with NotNullOnSave, so it carries two validation registrations.
            dtpPsgPassportExpired.SetValidationDtp(objdtpPsgPassportExpired);

            // ------------dtpPsgBirthday

            var  objdtpPsgBirthday= new CustomValidationRENVAREX();
            objdtpPsgBirthday.customDel = this.dtpPsgBirthday_Validation;
            dtpPsgBirthday.SetValidationDtp(objdtpPsgBirthday);

            //  ------------dtpPsgPassportIssue

            var   objdtpPsgPassportIssue = new CustomValidationRENVAREX();
            objdtpPsgPassportIssue.customDel = this.dtpPsgPassportIssue_Validation;
            dtpPsgPassportIssue.SetValidationDtp(objdtpPsgPassportIssue);

           

            // These fields need only a value on save, so they share the generic rule instead of a
            // method of their own.
            txtPsgName1A.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPsgName4A.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);

            txtPsgName1E.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPsgName4E.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);

            dtpPsgEnterDate.SetValidationDtp(myCustomValidation, ValidationType.NotNullOnSave);
            dtpPsgPassportExpired.SetValidationDtp(myCustomValidation, ValidationType.NotNullOnSave);
            txtPsgPassportNum.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);

            txtPsgCty.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPsgCtyBirth.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPsgJob.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtPsgCtyPassport.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtPsgAttachCty.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Requires the expiry to be more than 210 days after the enter date. For example, an
        /// expiry 200 days after entry, less 210 days, lands 10 days before entry, so the rule
        /// throws. An expiry exactly 210 days after entry makes the two dates equal and passes.
        /// </summary>
        public string dtpPsgPassportExpired_Validation(string vStrValue)
        {
            // The enter date is read from SelectedDate, like the other date checks.
            var myDate = Convert.ToDateTime(dtpPsgEnterDate.SelectedDate);
            // An empty expiry picker is reported as a required field.
            if (dtpPsgPassportExpired.SelectedDate == null)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            var myDate2 = Convert.ToDateTime(dtpPsgPassportExpired.SelectedDate);
            myDate2 = myDate2.AddDays(-210);
            if (myDate > myDate2)
            {
                throw new ValidationException(RENVAREXMessages.PassportIsExpired);
            }
            return vStrValue;
        }

        /// <summary>
        /// Requires an issue date that is not after the enter date, so equal dates pass.
        /// </summary>
        public string dtpPsgPassportIssue_Validation(string vStrValue)
        {

            // Emptiness is judged from the picker's trimmed Text, so text made only of whitespace
            // counts as empty.
            if ((dtpPsgPassportIssue.Text.Trim().Length == 0))
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            // An empty enter picker converts to DateTime.MinValue, so any filled issue date then
            // compares as later and fails with PassportIssueOutOfDate.
            var myEnterDate =Convert.ToDateTime(dtpPsgEnterDate.SelectedDate);

            var myPassportIssue= Convert.ToDateTime(dtpPsgPassportIssue.SelectedDate);

            if (myPassportIssue > myEnterDate)
            {
                throw new ValidationException(RENVAREXMessages.PassportIssueOutOfDate);
            }



            return vStrValue;
        }

        public string dtpPsgBirthday_Validation(string vStrValue)
        {
            // Only dates strictly earlier than this minimum throw, so the minimum itself passes.
            // An empty picker converts to DateTime.MinValue and so fails with UnavailableDate.
            var     myMinDate = new DateTime(1900, 1, 1, 0, 0, 0);      
            var     myDate = Convert.ToDateTime(dtpPsgBirthday.SelectedDate);
            if (myMinDate >myDate)
            {
                throw new ValidationException(RENVAREXMessages.UnavailableDate);
            }

            return vStrValue;
        }


        /// <summary>
        /// Has two modes chosen by _txtPsgUnmarriageableNumTextChangeFlag. When the flag is empty,
        /// gender and age rules decide whether a recorded _PsgUnmarriageableId is required. When
        /// the flag is set, the condition it names is reported. This method only ever clears the
        /// flag and never sets it.
        /// </summary>
        public string txtPsgUnmarriageableNum_Validation (string vStrValue)
        {
            if (ToolsShare.Nvl(_txtPsgUnmarriageableNumTextChangeFlag,"")=="") 
            {

                if ((decimal) 13 ==
                    ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal) 0))
                {

                    // At age 45 or under, having no id fails only when the exception box is
                    // unchecked. IsChecked == false is not true for a null (indeterminate) value,
                    // so an indeterminate box also passes.
                    if ((Tools.CalculateAge(dtpPsgEnterDate.DisplayDate, dtpPsgBirthday.DisplayDate) <= 45))
                    {
                        if ((ToolsShare.Nvl(_PsgUnmarriageableId, (decimal) 0) == 0))
                        {
                            if ((ckbComIdRelationException.IsChecked == false))
                            {
                                _txtPsgUnmarriageableNumTextChangeFlag = "";
                                throw new ValidationException(RENVAREXMessages.ShouldeBeAnUnmarriageablePerson);
                            }
                        }
                    }
                    else

                    {
                        // Over 45, the person passes when the relation value is 62 or an id is
                        // recorded. For example, gender 13, age 50, relation 62 and no id raises
                        // no exception.
                        if (((decimal) 62 !=
                             ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0)) &&
                            (ToolsShare.Nvl(_PsgUnmarriageableId, (decimal) 0) == 0))
                        {
                            _txtPsgUnmarriageableNumTextChangeFlag = "";
                            throw new ValidationException(RENVAREXMessages.ShouldeBeAnUnmarriageablePersonOrGroup);
                        }
                    }
                }

                // This runs independently of the block above, so gender 12 under 17 also needs an
                // id. Age 17 passes because the comparison is strict.
                if (((decimal) 12 ==
                     ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal) 0)) &&
                    (Tools.CalculateAge(dtpPsgEnterDate.DisplayDate, dtpPsgBirthday.DisplayDate) < 17))
                {
                    if ((ToolsShare.Nvl(_PsgUnmarriageableId, (decimal) 0) == 0))
                    {
                        _txtPsgUnmarriageableNumTextChangeFlag = "";
                        throw new ValidationException(RENVAREXMessages.ShouldeBeAnUnmarriageablePerson);
                    }
                }
            }
            else

            {
                if ((ToolsShare.Nvl(_txtPsgUnmarriageableNumTextChangeFlag,"") == "NoPassengerNumber"))
                {
                    // The flag is cleared before either throw, so the message is raised once per
                    // setting of the flag. A positive _PsgUnmarriageableId gives the
                    // number-not-found message, and otherwise the person-required message is used.
                    _txtPsgUnmarriageableNumTextChangeFlag = "";
                    if ((ToolsShare.Nvl(_PsgUnmarriageableId, (decimal) 0) > 0))
                    {
                        _txtPsgUnmarriageableNumTextChangeFlag = "";
                        throw new ValidationException(RENVAREXMessages.NoPersonHasThisNumber);
                    }

                    throw new ValidationException(RENVAREXMessages.ShouldeBeAnUnmarriageablePerson);
                }

               
                // Any flag value other than empty, NoPassengerNumber or NotMale falls through, and
                // the input passes.
                if ((_txtPsgUnmarriageableNumTextChangeFlag == "NotMale"))
                    {
                        _txtPsgUnmarriageableNumTextChangeFlag = "";
                        throw new ValidationException(RENVAREXMessages.AMaleCanNotBeUnmarriageable);
                    }
            }


            return vStrValue;
        }

        /// <summary>
        /// Flag checks come first and the numeric check last, so a flagged condition is reported in
        /// preference to a format error.
        /// </summary>
        public string txtPsgSubGroupNum_Validation(string vStrValue)
        {
            // The NoPassenger flag is ignored while the box is blank. The flag stays set in that
            // case, because only the throwing path resets it.
            if ((_txtPsgSubGroupNumTextChangeFlag == "NoPassenger") &&
                (txtPsgSubGroupNum.Text.Trim().Length > 0))
            {
                _txtPsgSubGroupNumTextChangeFlag = "";
                throw new ValidationException(RENVAREXMessages.NoPersonHasThisNumber);
            }
            if ((_txtPsgSubGroupNumTextChangeFlag == "NotMale"))
            {
                _txtPsgSubGroupNumTextChangeFlag = "";
                throw new ValidationException(RENVAREXMessages.AMaleCanNotBeSubGroup);
            }
            // Blank input passes; non-blank text must satisfy Extensions.IsNumberValid.
            if (!string.IsNullOrEmpty(vStrValue) && !Extensions.IsNumberValid(vStrValue.ToString()))
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeNumeric);

            return vStrValue;
        }

        /// <summary>
        /// The single-combo rules below share this pattern: a SelectedValue of zero, or one that
        /// ToolsShare.Nvl replaces with its zero fallback, counts as nothing chosen and throws that
        /// field's message.
        /// </summary>
        public string cmbComIdTitle_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdTitle.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoTitle);
            }
            return vStrValue;
        }

        public string cmbCountryIdNationalilty_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbCountryIdNationalilty.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoCountryNationalilty);
            }

            return vStrValue;
        }

        public string cmbCountryIdPassport_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbCountryIdPassport.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoCountryPassport);
            }

            return vStrValue;
        }

        public string cmbCountryIdBirth_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbCountryIdBirth.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoCountryBirth);
            }

            return vStrValue;
        }

        public string cmbCountryId_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoCountry);
            }

            return vStrValue;
        }
        public string sp1cmbCountryId_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoCountryForAttached);
            }

            return vStrValue;
        }

        public string cmbComIdGender_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdGender.SelectedValue,(decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoComGender);
            }

            return vStrValue;
        }
        /// <summary>
        /// This checks sp1cmbComIdGender's own selection, not cmbComIdGender, and uses a separate
        /// message.
        /// </summary>
        public string sp1cmbComIdGender_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(sp1cmbComIdGender.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoComGenderForAttached);
            }
            return vStrValue;
        }
        public string cmbSourceId_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbSourceId.SelectedValue, (decimal)0) == (decimal)0))
            {
                throw new ValidationException(RENVAREXMessages.NoSource);
            }
            return vStrValue;
        }

        /// <summary>
        /// Checks the relation in three stages: the first depends on a recorded unmarriageable id,
        /// the second on gender 12 under 17, and the third on gender 13. Other gender values are
        /// constrained only by the first stage.
        /// </summary>
        public string cmbComIdRelation_Validation(string vStrValue)
        {
            // When an id is recorded, a relation is required, and value 62 is refused unless the
            // exception box is checked.
            if ((ToolsShare.Nvl(_PsgUnmarriageableId, (decimal) 0) > 0))
            {
                if ((ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0) == (decimal) 0))
                {
                    throw new ValidationException(RENVAREXMessages.NoComRelation);
                }
                if (((decimal) 62 ==
                     ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0)) &&
                    (ckbComIdRelationException.IsChecked == false))
                {
                    throw (new ValidationException(RENVAREXMessages.NoComRelationWemenGroup));
                }
            }

            // For gender 12 under 17, a relation is required and 62 is refused even when the
            // exception box is checked, because the checkbox is not read on this path.
            if ((decimal)12 ==
                ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal)0))
            {
                if ((Tools.CalculateAge(dtpPsgEnterDate.DisplayDate, dtpPsgBirthday.DisplayDate) < 17))
                {
                    if ((ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0) == (decimal) 0))
                    {
                        throw (new ValidationException(RENVAREXMessages.NoComRelation));
                    }
                    if ((ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0) == (decimal) 62))
                    {
                        throw (new ValidationException(RENVAREXMessages.NoComRelationWemenGroup));
                    }
                }
            }
            else

            {
                // For gender 13, a missing relation fails at once, before the age and checkbox
                // checks below are reached.
                if ((decimal)13 ==
                    ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal)0) && ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0) == (decimal) 0)
                {
                    throw (new ValidationException(RENVAREXMessages.NoComRelation));
                }
                else
                {
                    // For gender 13 with a relation other than 62, this method does not throw. The
                    // flag is cleared first, so if the unmarriageable-number rule then runs, it
                    // takes its gender and age branch rather than a stale flag branch.
                    if ((decimal)13 ==
                        ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal)0) && ((decimal) 62 !=
                                                                                ToolsShare.Nvl(cmbComIdRelation.SelectedValue,
                                                                                          (decimal) 0)))
                    {
                        _txtPsgUnmarriageableNumTextChangeFlag = "";
                        Extensions.RaiseValidationError(txtPsgUnmarriageableNum);
                    }
                    // Gender 13 at 45 or under may use relation 62 only with the exception box
                    // checked, and over 45 it passes. For example, age 30, relation 62 and an
                    // unchecked box throws.
                    if (((decimal) 13 ==
                         ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal) 0)) &&
                        (Tools.CalculateAge(dtpPsgEnterDate.DisplayDate, dtpPsgBirthday.DisplayDate) <= 45) &&
                        ((ckbComIdRelationException.IsChecked == false)) && (
                            (decimal) 62 ==
                            ToolsShare.Nvl(cmbComIdRelation.SelectedValue, (decimal) 0)))
                    {
                        throw (new ValidationException(RENVAREXMessages.NoComRelationWemenGroup));
                    }
                }
            }
          
            return vStrValue;
        }

        public string cmbComIdPassportType_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdPassportType.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoComPassportType);
            }
            return vStrValue;
        }
        public string cmbComIdSociety_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdSociety.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoComSociety);
            }
            return vStrValue;
        }

        public string cmbComIdTransportation_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdTransportation.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoComTransportation);
            }
            return vStrValue;
        }

        public string cmbComIdTravelMethodHajj_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdTravelMethodHajj.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoComTravelMethodHajj);
            }
            return vStrValue;
        }

        public string cmbComIdDestinationHajj_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(cmbComIdDestinationHajj.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoComDestinationHajj);
            }
            return vStrValue;
        }
        public string sp1cmbComIdRelation_Validation(string vStrValue)
        {
            if ((ToolsShare.Nvl(sp1cmbComIdRelation.SelectedValue, (decimal) 0) == (decimal) 0))
            {
                throw new ValidationException(RENVAREXMessages.NoComRelationForAttached);
            }
            return vStrValue;
        }
        #endregion
        #region  TabOrder  -------------------------------------

        /// <summary>
        /// Rebuilds the whole control list on each call, in the order of the ControlLstAdd calls
        /// below.
        /// </summary>
        private void TabOrder()
        {
            // ClearDics runs before any control is added, so whatever it resets is reset before
            // the new sequence is recorded.
            tabOrder.ClearDics();
            // ScrollWidth is set before the additions and read back after them to size sp1.
            tabOrder.ScrollWidth = 96;
            // TabOderedCount is set to 1 here and reduced by one as the final step, so it ends at
            // 0 unless ControlLstAdd changes it.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtPsgSubGroupNum);
            tabOrder.ControlLstAdd(dtpPsgEnterDate);
            tabOrder.ControlLstAdd(cmbComIdTitle);
            tabOrder.ControlLstAdd(txtPsgName1A);
            tabOrder.ControlLstAdd(txtPsgName2A);
            tabOrder.ControlLstAdd(txtPsgName3A);
            tabOrder.ControlLstAdd(txtPsgName4A);
            tabOrder.ControlLstAdd(txtPsgMotherNameA);
            tabOrder.ControlLstAdd(txtPsgName1E);
            tabOrder.ControlLstAdd(txtPsgName2E);
            tabOrder.ControlLstAdd(txtPsgName3E);
            tabOrder.ControlLstAdd(txtPsgName4E);

            // The two conditions are mutually exclusive, so cmbComIdSociety is added at most once.
            // Tour type 89 adds it here. Any other type adds it below only when
            // Activate_Tawaf_Enter is 1, and with the setting at any other value it is left out.
            if (_ToursType == (decimal) 89)
            {
                tabOrder.ControlLstAdd(cmbComIdSociety);
            }


            if ((RENVAREXCommonDic.SpecialSetting["Activate_Tawaf_Enter"] == 1 &&
                 _ToursType != (decimal) 89))
            {
                tabOrder.ControlLstAdd(cmbComIdSociety);
            }

            // The position of each call is the position the control takes in the sequence, so a
            // new control belongs where its call is placed.
            tabOrder.ControlLstAdd(cmbComIdGender);
            tabOrder.ControlLstAdd(txtPsgUnmarriageableNum);

            tabOrder.ControlLstAdd(dspPsgUnmarriageableName);
            tabOrder.ControlLstAdd(cmbComIdRelation);
            tabOrder.ControlLstAdd(dtpPsgBirthday);
            tabOrder.ControlLstAdd(txtPsgPassportNum);
            tabOrder.ControlLstAdd(dtpPsgPassportIssue);
            tabOrder.ControlLstAdd(dtpPsgPassportExpired);

            // The action and navigation buttons follow the passport fields and come before the
            // approval, e-order and visa fields.
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit); 
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);
            tabOrder.ControlLstAdd(btnPrint);
            tabOrder.ControlLstAdd(btnFirst);
            tabOrder.ControlLstAdd(btnPrevious);
            tabOrder.ControlLstAdd(btnNext);
            tabOrder.ControlLstAdd(btnLast); 
            tabOrder.ControlLstAdd(txtPsgApprovalOrderNum);
            tabOrder.ControlLstAdd(txtPsgApprovalOrderNumName);
            tabOrder.ControlLstAdd(dtpPsgApprovalOrderDate);
            tabOrder.ControlLstAdd(cmbAgentIdOut);
            tabOrder.ControlLstAdd(cmbAgentIdKsa);
            tabOrder.ControlLstAdd(cmbComIdInternetWebKsa);  
            tabOrder.ControlLstAdd(txtPsgApprovalNum);
            tabOrder.ControlLstAdd(dtpPsgApprovalDate);
             
            tabOrder.ControlLstAdd(txtPsgEOrderNum);
            tabOrder.ControlLstAdd(dtpPsgEOrderDate);

          
            tabOrder.ControlLstAdd(txtPsgVisaOrderNum);
            tabOrder.ControlLstAdd(dtpPsgVisaOrderDate);
            tabOrder.ControlLstAdd(txtPsgVisaNum);
            tabOrder.ControlLstAdd(dtpPsgVisaDate);
            
            // txtPsgApprovalOrderNum is added a second time, now with the "#1" argument. btnAddRow
            // gets the same treatment at the end of the sp1 group, so both controls appear twice
            // in the list.
            tabOrder.ControlLstAdd(txtPsgApprovalOrderNum, "#1");

            tabOrder.ControlLstAdd(btnAddRow);
        

            // The sp1-prefixed controls are added after the first btnAddRow entry and end with its
            // "#1" entry.
            tabOrder.ControlLstAdd(sp1txtPsgAttachNum);
            tabOrder.ControlLstAdd(sp1txtPsgAttachName1);
            tabOrder.ControlLstAdd(sp1txtPsgAttachName2);
            tabOrder.ControlLstAdd(sp1txtPsgAttachName3);
            tabOrder.ControlLstAdd(sp1txtPsgAttachName4);
            tabOrder.ControlLstAdd(sp1cmbComIdGender);

            tabOrder.ControlLstAdd(sp1dtpPsgAttachBirthday);
            tabOrder.ControlLstAdd(sp1cmbCountryId);
          
            tabOrder.ControlLstAdd(sp1txtPsgAttachCty);
            tabOrder.ControlLstAdd(sp1cmbComIdRelation);
            tabOrder.ControlLstAdd(sp1ckbPsgAttachResidence);
            tabOrder.ControlLstAdd(sp1ckbPsgAttachTransport);
            tabOrder.ControlLstAdd(sp1ckbPsgAttachVisa);
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            

            // This runs after every addition, so sp1 takes whatever ScrollWidth holds once the
            // list is complete, which is 96 unless ControlLstAdd changed it.
            sp1.Width =  tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;
        }

        #endregion
    }
}
