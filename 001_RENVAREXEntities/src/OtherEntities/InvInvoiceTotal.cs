namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Totals result for a single invoice. The numeric fields are not nullable and start at 0, so
    /// an unset id cannot be told apart from an id of 0.
    /// </summary>
    public class InvInvoiceTotal : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        //<summary>
        //Storage for the Inv_Id property.
        //</summary>
        private decimal _InvId;
        //<summary>
        //Gets or sets the Inv_Id value.
        //</summary>
        public decimal Inv_Id
        {
            get
            {
                return _InvId;
            }

            set
            {
                SetProperty(ref _InvId, value);
            }
        }
        //<summary>
        //Storage for the Inv_Id_Off property.
        //</summary>
        private decimal _InvIdOff;
        //<summary>
        //Gets or sets the Inv_Id_Off value.
        //</summary>
        public decimal Inv_Id_Off
        {
            get
            {
                return _InvIdOff;
            }

            set
            {
                SetProperty(ref _InvIdOff, value);
            }
        }
        //<summary>
        //Storage for the Year_Id property.
        //</summary>
        private decimal _YearId;
        //<summary>
        //Gets or sets the Year_Id value.
        //</summary>
        public decimal Year_Id
        {
            get
            {
                return _YearId;
            }

            set
            {
                SetProperty(ref _YearId, value);
            }
        }
        //<summary>
        //Storage for the Inv_Vchr_Num property.
        //</summary>
        private string _InvVchrNum;
        //<summary>
        //Gets or sets the Inv_Vchr_Num value.
        //</summary>
        public string Inv_Vchr_Num
        {
            get
            {
                return _InvVchrNum;
            }

            set
            {
                SetProperty(ref _InvVchrNum, value);
            }
        }
        //<summary>
        //Storage for the Vchr_Type_Id property.
        //</summary>
        private decimal _VchrTypeId;
        //<summary>
        //Gets or sets the Vchr_Type_Id value.
        //</summary>
        public decimal Vchr_Type_Id
        {
            get
            {
                return _VchrTypeId;
            }

            set
            {
                SetProperty(ref _VchrTypeId, value);
            }
        }
        //<summary>
        //Storage for the Inv_Total property.
        //</summary>
        private double _InvTotal;
        //<summary>
        //Gets or sets the Inv_Total value.
        //</summary>
        public double Inv_Total
        {
            get
            {
                return _InvTotal;
            }

            set
            {
                // This is a double rather than a decimal like the ids, so sums carry
                // floating-point rounding. Compare totals with a tolerance or after rounding.
                SetProperty(ref _InvTotal, value);
            }
        }
        //<summary>
        //Storage for the Entity_Key property.
        //</summary>
        private string _EntityKey;
        //<summary>
        //Gets or sets the Entity_Key value.
        //</summary>
        public string Entity_Key
        {
            get
            {
                return _EntityKey;
            }

            set
            {
                SetProperty(ref _EntityKey, value);
            }
        }
        //<summary>
        //Storage for the Err_Msg property.
        //</summary>
        private string _ErrMsg;
        //<summary>
        //Gets or sets the Err_Msg value.
        //</summary>
        public string Err_Msg
        {
            get
            {
                return _ErrMsg;
            }

            set
            {
                // Err_Msg is carried on the same object as the totals. Callers should check it
                // before trusting the numeric fields.
                SetProperty(ref _ErrMsg, value);
            }
        }
    }
}
