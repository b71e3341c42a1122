/*
 * Defines per-column input validators that run when a row cell is edited. Each validator holds one
 * validation type, or a list once a second type is added. CheckValidation runs the matching checks
 * and throws ValidationException with a configurable message whose default comes from HITMessages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Utilities
{
    public enum ValidationType : short
    {
        Numeric = 0, Integer = 1, Notnull = 2, NoWhiteSpace = 3

    }

    public class ValidationVirtualCollection
    {
        /// <summary>
        /// While true, RowDic stores edited values without calling CheckValidation.
        /// </summary>
        private bool _IsClearMode = false;

        public bool IsClearMode
        {
            get { return _IsClearMode; }
            set { _IsClearMode = value; }
        }
        private string _Numeric_Message = null;
        public string Numeric_Message
        {
            get
            {
                // An unset message falls back to the shared default text on every read; setting
                // null restores the default.
                if (_Numeric_Message == null)
                    return  HITMessages.ThisFieldMustBeNumeric;
                else
                    return _Numeric_Message;


                }

            set { _Numeric_Message = value; }
        }

        private string _NotNull_Message = null;
        public string NotNull_Message
        {
            get
            {
                if (_NotNull_Message == null)
                    return HITMessages.ThisFieldMustBeFill;
                else
                    return _NotNull_Message;
            }

            set { _NotNull_Message = value; }
        }

        private string _Integer_Message = null;
        public string Integer_Message
        {
            get
            {
                if (_Integer_Message == null)
                    return HITMessages.ThisFieldMustBeInteger;
                else
                    return _Integer_Message;
            }

            set { _Integer_Message = value; }
        }

        /// <summary>
        /// Used alone until AddValidation creates the list, which then takes over completely.
        /// </summary>
        private ValidationType _ValidationType = ValidationType.Numeric;
       private List<ValidationType> _lstValidationType = null;
       /// <summary>
       /// Off by default, so Notnull and NoWhiteSpace validators do nothing unless this is turned
       /// on.
       /// </summary>
       public bool IsEnableNullCheck = false;

       public ValidationVirtualCollection()
        {

        }
       public ValidationVirtualCollection(ValidationType vValidationType)
        {
            _ValidationType = vValidationType;
        }

        public void AddValidation(ValidationType vValidationType)
        {
            if (_lstValidationType == null)
            {
                // The first added type also copies the constructor's type into the list, so both
                // are checked. Example: Numeric plus AddValidation(Integer) checks Numeric, then
                // Integer.
                _lstValidationType = new List<ValidationType>();

                _lstValidationType.Add(_ValidationType);
                _lstValidationType.Add(vValidationType);
            }
            else
                _lstValidationType.Add(vValidationType);
        }
        public bool IsNumberValid(string inputNumber)
        {
            bool valid = true;
            double num = -1;
            // Parses with the current culture, so the accepted decimal and group separators follow
            // it.
            if (!double.TryParse(inputNumber, out num))
            {
                valid = false;
            }
            return valid;
        }


        public bool IsTextValid(string inputText)
        {
            bool f = true;
            string s = inputText;

            // Accepts only letters, digits, whitespace and non-spacing marks; an empty string
            // passes, and a null one throws.
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (!Char.IsWhiteSpace(c) && !Char.IsLetterOrDigit(c) && CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    f = false;
                    break;
                }
            }

            return f;
        }
        public void Numeric(string vVal)
        {
            // Empty input is accepted; requiring a value is NotNull's job. The check calls the
            // string extension IsNumberValid, not the instance method above, and Integer likewise
            // uses the extension IsNumeric.
            if (!string.IsNullOrEmpty(vVal))
            {
                if (!((string)vVal).IsNumberValid())
                {
                    throw new ValidationException(Numeric_Message);
                }
            }              
        }
        public void Integer(string vVal)
        {
            if (!string.IsNullOrEmpty(vVal))
            {
                if (!((string)vVal).IsNumeric())
                {
                    throw new ValidationException(Integer_Message);
                }
            }
        }
        public void NotNull(string vVal)
        {
            // Whitespace-only input also fails: "  " trims to length 0 and throws NotNull_Message.
            if (ToolsShare.Nvl(vVal, "").Trim().Length == 0)
            {
                throw new ValidationException(NotNull_Message);
            }
        }
        public void CheckValidation(string vVal)
        {
            // Single-type path; NoWhiteSpace runs the same NotNull check as Notnull here.
            if (_lstValidationType == null)
            {
                switch (_ValidationType)
                {
                    case ValidationType.Numeric:
                        Numeric(vVal);
                        break;
                    case ValidationType.Integer:
                        Integer(vVal);
                        break;

                    case ValidationType.Notnull:
                        if (IsEnableNullCheck)
                            NotNull(vVal);
                        break;
                    case ValidationType.NoWhiteSpace:
                        if (IsEnableNullCheck)
                            NotNull(vVal);
                        break;

                }

            }
            else
                foreach (ValidationType vValidation in _lstValidationType)
                {
                    // The list path checks every type in order and stops at the first that throws;
                    // NoWhiteSpace has no case here and is passed over.
                    switch (vValidation)
                    {
                        case ValidationType.Numeric:
                            Numeric(vVal);
                            break;
                        case ValidationType.Integer:
                            Integer(vVal);
                            break;

                        case ValidationType.Notnull:
                            if (IsEnableNullCheck)
                                NotNull(vVal);
                            break;

                    }
                }
        }
    }
}
