namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// One line item of the header above. Like the header, it keeps quantities, prices and
    /// discounts as text.
    /// </summary>
    public class LstInvoiceD : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        //<summary>
        //Storage for the Invd_Bonus property.
        //</summary>
        private string _InvdBonus;
        //<summary>
        //Gets or sets the Invd_Bonus value.
        //</summary>
        public string Invd_Bonus
        {
            get
            {
                return _InvdBonus;
            }

            set
            {
                SetProperty(ref _InvdBonus, value);
            }
        }
        //<summary>
        //Storage for the Invd_Discount_Percent_Sub property.
        //</summary>
        private string _InvdDiscountPercentSub;
        //<summary>
        //Gets or sets the Invd_Discount_Percent_Sub value.
        //</summary>
        public string Invd_Discount_Percent_Sub
        {
            get
            {
                return _InvdDiscountPercentSub;
            }

            set
            {
                SetProperty(ref _InvdDiscountPercentSub, value);
            }
        }
        //<summary>
        //Storage for the Invd_Exp_Date property.
        //</summary>
        private string _InvdExpDate;
        //<summary>
        //Gets or sets the Invd_Exp_Date value.
        //</summary>
        public string Invd_Exp_Date
        {
            get
            {
                return _InvdExpDate;
            }

            set
            {
                SetProperty(ref _InvdExpDate, value);
            }
        }
        //<summary>
        //Storage for the Invd_Note property.
        //</summary>
        private string _InvdNote;
        //<summary>
        //Gets or sets the Invd_Note value.
        //</summary>
        public string Invd_Note
        {
            get
            {
                return _InvdNote;
            }

            set
            {
                SetProperty(ref _InvdNote, value);
            }
        }
        //<summary>
        //Storage for the Invd_P_Num property.
        //</summary>
        private string _InvdPNum;
        //<summary>
        //Gets or sets the Invd_P_Num value.
        //</summary>
        public string Invd_P_Num
        {
            get
            {
                return _InvdPNum;
            }

            set
            {
                SetProperty(ref _InvdPNum, value);
            }
        }
        //<summary>
        //Storage for the Invd_Packet property.
        //</summary>
        private string _InvdPacket;
        //<summary>
        //Gets or sets the Invd_Packet value.
        //</summary>
        public string Invd_Packet
        {
            get
            {
                return _InvdPacket;
            }

            set
            {
                SetProperty(ref _InvdPacket, value);
            }
        }
        //<summary>
        //Storage for the Invd_Price property.
        //</summary>
        private string _InvdPrice;
        //<summary>
        //Gets or sets the Invd_Price value.
        //</summary>
        public string Invd_Price
        {
            get
            {
                return _InvdPrice;
            }

            set
            {
                SetProperty(ref _InvdPrice, value);
            }
        }
        //<summary>
        //Storage for the Invd_Price_All property.
        //</summary>
        private string _InvdPriceAll;
        //<summary>
        //Gets or sets the Invd_Price_All value.
        //</summary>
        public string Invd_Price_All
        {
            get
            {
                return _InvdPriceAll;
            }

            set
            {
                // The total line price is stored on its own, next to the unit price and quantity.
                // Nothing here recalculates it when either of those changes, so callers must keep
                // the three consistent.
                SetProperty(ref _InvdPriceAll, value);
            }
        }
        //<summary>
        //Storage for the Invd_Quantity property.
        //</summary>
        private string _InvdQuantity;
        //<summary>
        //Gets or sets the Invd_Quantity value.
        //</summary>
        public string Invd_Quantity
        {
            get
            {
                return _InvdQuantity;
            }

            set
            {
                // The quantity is text, so a value such as "2.5" keeps whatever format it was
                // given until a caller parses it.
                SetProperty(ref _InvdQuantity, value);
            }
        }
        //<summary>
        //Storage for the Invd_Serial property.
        //</summary>
        private string _InvdSerial;
        //<summary>
        //Gets or sets the Invd_Serial value.
        //</summary>
        public string Invd_Serial
        {
            get
            {
                return _InvdSerial;
            }

            set
            {
                SetProperty(ref _InvdSerial, value);
            }
        }
        //<summary>
        //Storage for the Itm_Id property.
        //</summary>
        private string _ItmId;
        //<summary>
        //Gets or sets the Itm_Id value.
        //</summary>
        public string Itm_Id
        {
            get
            {
                return _ItmId;
            }

            set
            {
                SetProperty(ref _ItmId, value);
            }
        }
        //<summary>
        //Storage for the Tax_Num_D property.
        //</summary>
        private string _TaxNumD;
        //<summary>
        //Gets or sets the Tax_Num_D value.
        //</summary>
        public string Tax_Num_D
        {
            get
            {
                return _TaxNumD;
            }

            set
            {
                SetProperty(ref _TaxNumD, value);
            }
        }
        //<summary>
        //Storage for the Unit_Id property.
        //</summary>
        private string _UnitId;
        //<summary>
        //Gets or sets the Unit_Id value.
        //</summary>
        public string Unit_Id
        {
            get
            {
                return _UnitId;
            }

            set
            {
                SetProperty(ref _UnitId, value);
            }
        }
        //<summary>
        //Storage for the Itm_Unit_Bcd_Id property.
        //</summary>
        private string _ItmUnitBcdId;
        //<summary>
        //Gets or sets the Itm_Unit_Bcd_Id value.
        //</summary>
        public string Itm_Unit_Bcd_Id
        {
            get
            {
                return _ItmUnitBcdId;
            }

            set
            {
                SetProperty(ref _ItmUnitBcdId, value);
            }
        }
    }
}
