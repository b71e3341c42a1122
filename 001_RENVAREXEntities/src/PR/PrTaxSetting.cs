/*
 * Represents a tax setting row with an identifier, a minimum, a maximum and two percentages, each
 * setter forwarding to the inherited SetProperty. All four double getters route their fields
 * through ToolsShare.Nvl with a 0d default, while Tax_Id is returned as stored.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Tax_Settings
    /// </summary>
    public class PrTaxSetting : BaseNotifyPropertyChanged
    {
        private Decimal? _TaxId ;

        /// <summary>
        /// Tax_Id: Numeric(8, 0)
        /// </summary>
        public Decimal? Tax_Id
        {
            get { return _TaxId; }
            set
            {
                SetProperty(ref _TaxId, value,"Tax_Id");
            }
        }

        /// <summary>
        /// No check ties Tax_Max to Tax_Min; each is set on its own, so a row whose minimum is
        /// above its maximum is accepted here.
        /// </summary>
        private Double? _TaxMax ;

        /// <summary>
        /// Tax_Max: Float(15)
        /// </summary>
        public Double? Tax_Max
        {
            get { return ToolsShare .Nvl(_TaxMax,0d);}
            set
            {
                SetProperty(ref _TaxMax, value,"Tax_Max");
            }
        }

        private Double? _TaxMin ;

        /// <summary>
        /// Tax_Min: Float(15)
        /// </summary>
        public Double? Tax_Min
        {
            get { return ToolsShare .Nvl(_TaxMin,0d);}
            set
            {
                SetProperty(ref _TaxMin, value,"Tax_Min");
            }
        }

        /// <summary>
        /// Tax_Percent and Tax_Service_Percent are separate values; nothing in this class combines
        /// them or applies them to an amount.
        /// </summary>
        private Double? _TaxPercent ;

        /// <summary>
        /// Tax_Percent: Float(10)
        /// </summary>
        public Double? Tax_Percent
        {
            get { return ToolsShare .Nvl(_TaxPercent,0d);}
            set
            {
                SetProperty(ref _TaxPercent, value,"Tax_Percent");
            }
        }

        private Double? _TaxServicePercent ;

        /// <summary>
        /// Tax_Service_Percent: Float(10)
        /// </summary>
        public Double? Tax_Service_Percent
        {
            get { return ToolsShare .Nvl(_TaxServicePercent,0d);}
            set
            {
                SetProperty(ref _TaxServicePercent, value,"Tax_Service_Percent");
            }
        }

    }
}
