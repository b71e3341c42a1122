/*
 * A single-property validator whose Custom setter hands the bound value to a caller-supplied
 * delegate, but only while NotNullOnSaveFlag is on.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Controls
{
    public class CustomValidationHIT
    {
        public delegate string CustomDel(string vStr);

        public CustomDel customDel;

       
        private string _Custom;

        public bool NotNullOnSaveFlag { get; set; }

        [Display(Name = "")]
        public string Custom
        {
            get { return _Custom; }
            set
            {
                // With the flag off the write is ignored. The delegate may throw a
                // ValidationException to mark the control invalid.
                if (this.NotNullOnSaveFlag)
                {
                    _Custom = customDel(value);
                }
            }
        }
    }

    /// <summary>
    /// CustomValidationRENVAREX is the newer name of CustomValidationHIT: one validator under both names.
    /// </summary>
    public class CustomValidationRENVAREX : CustomValidationHIT
    {
    }
}
