/*
 * Serves as a binding source whose property setters act as validators. A control bound two-way
 * with ValidatesOnExceptions pushes its value into one of these properties, and the setter throws
 * a ValidationException with the matching message when the check fails, which the binding shows as
 * the control's error. Checks named NotNullOnSave fire only while NotNullOnSaveFlag is true. The
 * RaiseValidationError helpers in Extensions set the flag, push the value with UpdateSource and
 * clear it again, so an empty field passes while the user types and fails only on that explicit
 * call. Each message property falls back to a HITMessages text until a caller sets its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.UI.Lng;

namespace RENVAREX.Silverlight.Controls
{
    public class CustomValidation
    {
        /// <summary>
        /// Gates every on-save check. The constructor sets it to false, so those checks stay silent
        /// until a RaiseValidationError helper turns it on around UpdateSource.
        /// </summary>
        public bool NotNullOnSaveFlag { get; set; }

        private string _Numeric;
        private string _NotNull;
        private string _Integer;

        private string _NotNullOnSave;
        private decimal _NotNullOnSaveCmb;

        /// <summary>
        /// These are caller-set texts; while one is null, its getter returns the default from
        /// HITMessages.
        /// </summary>
        private string _Numeric_Message;
        private string _NotNull_Message;
        private string _Integer_Message;

        private string _NotNullOnSave_Message;

        public string Numeric_Message
        { 
            get
            {
                if (this._Numeric_Message == null)
                    return HITMessages.ThisFieldMustBeNumeric;

                return this._Numeric_Message;
            }
            set
            {
                this._Numeric_Message = value;
            }
        }

        public string NotNull_Message
        {
            get
            {
                if (this._NotNull_Message == null)
                    return HITMessages.ThisFieldMustBeFill;

                return this._NotNull_Message;
            }
            set
            {
                this._NotNull_Message = value;
            }
        }

        public string Integer_Message
        {
            get
            {
                if (this._Integer_Message == null)
                    return HITMessages.ThisFieldMustBeInteger;

                return this._Integer_Message;
            }
            set
            {
                this._Integer_Message = value;
            }
        }

        public string NotNullOnSave_Message
        {
            get
            {
                if (this._NotNullOnSave_Message == null)
                    return HITMessages.ThisFieldMustBeFill;

                return this._NotNullOnSave_Message;
            }
            set
            {
                this._NotNullOnSave_Message = value;
            }
        }

        /// <summary>
        /// Empty or null text passes. Any other text must parse with double.TryParse in the current
        /// culture (IsNumberValid), so with '.' as the decimal mark "12.5" passes and "12a" throws.
        /// </summary>
        [Display(Name = "")]
        public string Numeric
        { 
            get { return _Numeric; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.ToString().IsNumberValid()==false)
                {
                    throw new ValidationException(Numeric_Message);
                }
            }
        }

        /// <summary>
        /// Empty or null text passes; otherwise the IsNumeric extension decides, and a false result
        /// throws with Integer_Message.
        /// </summary>
        public string Integer
        {
            get { return _Integer; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.ToString().IsNumeric() == false)
                {
                    throw new ValidationException(Integer_Message);
                }
            }
        }

        [Display(Name = "")]
        public string NotNull
        {
            get { return _NotNull; }
            set
            {
                // Text that is empty after trimming the result of ToolsShare.Nvl with an
                // empty-string default, such as "   ", throws on every write.
                if (ToolsShare.Nvl(value,"").Trim().Length==0)
                {
                    throw new ValidationException(NotNull_Message);
                }
            }

        }

        /// <summary>
        /// The same emptiness check as NotNull, but skipped unless NotNullOnSaveFlag is true at the
        /// moment of the write.
        /// </summary>
        [Display(Name = "")]
        public string NotNullOnSave
        {
            get { return _NotNullOnSave; }
            set
            {
                if (this.NotNullOnSaveFlag)
                    if (ToolsShare.Nvl(value,"").Trim().Length==0)
                    {
                        throw new ValidationException(NotNullOnSave_Message);
                    }
            }

        }

        /// <summary>
        /// Used with numeric selected values. With the flag on, a value that ToolsShare.Nvl with a
        /// 0 default gives as zero counts as no selection and throws.
        /// </summary>
        [Display(Name = "")]
        public decimal NotNullOnSaveCmb
        {
            get { return _NotNullOnSaveCmb; }
            set
            {
                if (this.NotNullOnSaveFlag)
                {
                    if (ToolsShare.Nvl(value,0M)==0) 
                    {
                        throw new ValidationException(NotNullOnSave_Message);
                    }
                }
            }

        }

        [Display(Name = "")]
        public string Numeric_NotNullOnSave
        {
            get { return _NotNullOnSave; }
            set
            {
                // The numeric check runs on every write and comes before the emptiness check, so
                // non-numeric text reports Numeric_Message even during a save.
                if (!string.IsNullOrEmpty(value) && value.ToString().IsNumberValid() == false)
                {
                    throw new ValidationException(Numeric_Message);
                }

                if (this.NotNullOnSaveFlag)
                {
                    if (ToolsShare.Nvl(value,"").Trim().Length==0)
                    {
                        throw new ValidationException(NotNullOnSave_Message);
                    }
                }

            }

        }

        [Display(Name = "")]
        public string Integer_NotNullOnSave
        {
            get { return _NotNullOnSave; }
            set
            {
                // Same two-step order as Numeric_NotNullOnSave, using the IsNumeric check and
                // Integer_Message.
                if (!string.IsNullOrEmpty(value) && value.ToString().IsNumeric() == false)
                {
                    throw new ValidationException(Integer_Message);
                }

                if (this.NotNullOnSaveFlag)
                {
                    if (ToolsShare.Nvl(value,"").Trim().Length==0)
                    {
                        throw new ValidationException(NotNullOnSave_Message);
                    }
                }

            }

        }



        public CustomValidation()
        {
            this.NotNullOnSaveFlag = false;

        }
    }
}
