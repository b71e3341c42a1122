/*
 * Holds one month-closing record as a bindable object: each setter passes its backing field by
 * reference, the new value and the property's name to the inherited SetProperty, and each getter
 * returns the field. The three dates are plain strings, so nothing here parses them or checks
 * their range, and only Close_Flag is read through ToolsShare.Nvl.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrCloseMonth : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// No constructor assigns these fields, so every property starts out null until a caller
        /// sets it.
        /// </summary>
        private string _CloseEntryDate;
        private Nullable<int> _CloseFlag;
        private Nullable<decimal> _CloseId;
        private string _CloseDateFrom;
        private string _CloseDateTo;

        public string Close_Entry_Date {
            get {
                return this._CloseEntryDate;
            }
            set {
                // The third argument is a string literal that the compiler does not tie to the
                // property name, so keep it equal to the name when renaming.
                this.SetProperty(ref this._CloseEntryDate, value, "Close_Entry_Date");
            }
        }
        public string Close_Date_From
        {
            get
            {
                return this._CloseDateFrom;
            }
            set
            {
                this.SetProperty(ref this._CloseDateFrom, value, "Close_Date_From");
            }
        }
        public string Close_Date_To
        {
            get
            {
                return this._CloseDateTo;
            }
            set
            {
                this.SetProperty(ref this._CloseDateTo, value, "Close_Date_To");
            }
        }
        public Nullable<int> Close_Flag
        {
            get {
                // The getter returns ToolsShare.Nvl(field, 0) rather than the field itself, while
                // the setter stores the raw value, including null.
                return ToolsShare.Nvl(this._CloseFlag, 0);
            }
            set {
                this.SetProperty(ref this._CloseFlag, value, "Close_Flag");
            }
        }
        public Nullable<decimal> Close_Id {
            get {
                return this._CloseId;
            }
            set {
                this.SetProperty(ref this._CloseId, value, "Close_Id");
            }
        }
    }
}
