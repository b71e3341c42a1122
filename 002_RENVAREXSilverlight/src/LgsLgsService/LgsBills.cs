using System.Runtime.Serialization;
namespace RENVAREX.Silverlight.LgsLgsService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/HIT.Entities.LGS", Name = "LgsBills")]
    public class LgsBills : object, System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? Acc_Guide_Id_Cash_AccField;

        private decimal? Brnch_IdField;

        private decimal? Cln_Id_ClientField;

        private decimal? Cln_Id_ConsigneeField;

        private decimal? Cln_Id_ForwarderField;

        private string Creation_UserField;

        private string Creation_User_DateField;

        private string Last_Modified_DateField;

        private string Last_Modified_UserField;

        private string Lgs_Bl_AttachedField;

        private int? Lgs_Bl_Cur_FlagField;

        private string Lgs_Bl_DateField;

        private double? Lgs_Bl_DiscountField;

        private double? Lgs_Bl_Ex_NetField;

        private string Lgs_Bl_Footer_Note1Field;

        private decimal Lgs_Bl_IdField;

        private decimal? Lgs_Bl_Id_RefField;

        private string Lgs_Bl_In_CareField;

        private string Lgs_Bl_LetterheadField;

        private double? Lgs_Bl_NetField;

        private string Lgs_Bl_NoteField;

        private string Lgs_Bl_NumField;

        private string Lgs_Bl_PhoneField;

        private double? Lgs_Bl_PriceField;

        private string Lgs_Bl_SourceField;

        private int? Lgs_Bl_Sub_NumField;

        private double? Lgs_Bl_TotalField;

        private int? Lgs_Bl_Trans_FlagField;

        private string Lgs_Bl_TypeField;

        private decimal? Lgs_Ld_Unld_Id_LdField;

        private decimal? Lgs_Ld_Unld_Id_UnldField;

        private decimal? Lgs_Ref_IdField;

        private decimal? Lgs_Trns_IdField;

        private decimal? Year_IdField;

        [DataMember()]
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get
            {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set
            {
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true))
                {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }

        [DataMember()]
        public decimal? Brnch_Id
        {
            get
            {
                return this.Brnch_IdField;
            }
            set
            {
                if ((this.Brnch_IdField.Equals(value) != true))
                {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }

        [DataMember()]
        public decimal? Cln_Id_Client
        {
            get
            {
                return this.Cln_Id_ClientField;
            }
            set
            {
                if ((this.Cln_Id_ClientField.Equals(value) != true))
                {
                    this.Cln_Id_ClientField = value;
                    this.RaisePropertyChanged("Cln_Id_Client");
                }
            }
        }

        [DataMember()]
        public decimal? Cln_Id_Consignee
        {
            get
            {
                return this.Cln_Id_ConsigneeField;
            }
            set
            {
                if ((this.Cln_Id_ConsigneeField.Equals(value) != true))
                {
                    this.Cln_Id_ConsigneeField = value;
                    this.RaisePropertyChanged("Cln_Id_Consignee");
                }
            }
        }

        [DataMember()]
        public decimal? Cln_Id_Forwarder
        {
            get
            {
                return this.Cln_Id_ForwarderField;
            }
            set
            {
                if ((this.Cln_Id_ForwarderField.Equals(value) != true))
                {
                    this.Cln_Id_ForwarderField = value;
                    this.RaisePropertyChanged("Cln_Id_Forwarder");
                }
            }
        }

        [DataMember()]
        public string Creation_User
        {
            get
            {
                return this.Creation_UserField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Creation_UserField, value) != true))
                {
                    this.Creation_UserField = value;
                    this.RaisePropertyChanged("Creation_User");
                }
            }
        }

        [DataMember()]
        public string Creation_User_Date
        {
            get
            {
                return this.Creation_User_DateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Creation_User_DateField, value) != true))
                {
                    this.Creation_User_DateField = value;
                    this.RaisePropertyChanged("Creation_User_Date");
                }
            }
        }

        [DataMember()]
        public string Last_Modified_Date
        {
            get
            {
                return this.Last_Modified_DateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true))
                {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }

        [DataMember()]
        public string Last_Modified_User
        {
            get
            {
                return this.Last_Modified_UserField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Last_Modified_UserField, value) != true))
                {
                    this.Last_Modified_UserField = value;
                    this.RaisePropertyChanged("Last_Modified_User");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Attached
        {
            get
            {
                return this.Lgs_Bl_AttachedField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_AttachedField, value) != true))
                {
                    this.Lgs_Bl_AttachedField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Attached");
                }
            }
        }

        [DataMember()]
        public int? Lgs_Bl_Cur_Flag
        {
            get
            {
                return this.Lgs_Bl_Cur_FlagField;
            }
            set
            {
                if ((this.Lgs_Bl_Cur_FlagField.Equals(value) != true))
                {
                    this.Lgs_Bl_Cur_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Cur_Flag");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Date
        {
            get
            {
                return this.Lgs_Bl_DateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_DateField, value) != true))
                {
                    this.Lgs_Bl_DateField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Date");
                }
            }
        }

        [DataMember()]
        public double? Lgs_Bl_Discount
        {
            get
            {
                return this.Lgs_Bl_DiscountField;
            }
            set
            {
                if ((this.Lgs_Bl_DiscountField.Equals(value) != true))
                {
                    this.Lgs_Bl_DiscountField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Discount");
                }
            }
        }

        [DataMember()]
        public double? Lgs_Bl_Ex_Net
        {
            get
            {
                return this.Lgs_Bl_Ex_NetField;
            }
            set
            {
                if ((this.Lgs_Bl_Ex_NetField.Equals(value) != true))
                {
                    this.Lgs_Bl_Ex_NetField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Ex_Net");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Footer_Note1
        {
            get
            {
                return this.Lgs_Bl_Footer_Note1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_Footer_Note1Field, value) != true))
                {
                    this.Lgs_Bl_Footer_Note1Field = value;
                    this.RaisePropertyChanged("Lgs_Bl_Footer_Note1");
                }
            }
        }

        [DataMember()]
        public decimal Lgs_Bl_Id
        {
            get
            {
                return this.Lgs_Bl_IdField;
            }
            set
            {
                if ((this.Lgs_Bl_IdField.Equals(value) != true))
                {
                    this.Lgs_Bl_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id");
                }
            }
        }

        [DataMember()]
        public decimal? Lgs_Bl_Id_Ref
        {
            get
            {
                return this.Lgs_Bl_Id_RefField;
            }
            set
            {
                if ((this.Lgs_Bl_Id_RefField.Equals(value) != true))
                {
                    this.Lgs_Bl_Id_RefField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id_Ref");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_In_Care
        {
            get
            {
                return this.Lgs_Bl_In_CareField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_In_CareField, value) != true))
                {
                    this.Lgs_Bl_In_CareField = value;
                    this.RaisePropertyChanged("Lgs_Bl_In_Care");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Letterhead
        {
            get
            {
                return this.Lgs_Bl_LetterheadField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_LetterheadField, value) != true))
                {
                    this.Lgs_Bl_LetterheadField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Letterhead");
                }
            }
        }

        [DataMember()]
        public double? Lgs_Bl_Net
        {
            get
            {
                return this.Lgs_Bl_NetField;
            }
            set
            {
                if ((this.Lgs_Bl_NetField.Equals(value) != true))
                {
                    this.Lgs_Bl_NetField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Net");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Note
        {
            get
            {
                return this.Lgs_Bl_NoteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_NoteField, value) != true))
                {
                    this.Lgs_Bl_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Note");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Num
        {
            get
            {
                return this.Lgs_Bl_NumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_NumField, value) != true))
                {
                    this.Lgs_Bl_NumField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Num");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Phone
        {
            get
            {
                return this.Lgs_Bl_PhoneField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_PhoneField, value) != true))
                {
                    this.Lgs_Bl_PhoneField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Phone");
                }
            }
        }

        [DataMember()]
        public double? Lgs_Bl_Price
        {
            get
            {
                return this.Lgs_Bl_PriceField;
            }
            set
            {
                if ((this.Lgs_Bl_PriceField.Equals(value) != true))
                {
                    this.Lgs_Bl_PriceField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Price");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Source
        {
            get
            {
                return this.Lgs_Bl_SourceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_SourceField, value) != true))
                {
                    this.Lgs_Bl_SourceField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Source");
                }
            }
        }

        [DataMember()]
        public int? Lgs_Bl_Sub_Num
        {
            get
            {
                return this.Lgs_Bl_Sub_NumField;
            }
            set
            {
                if ((this.Lgs_Bl_Sub_NumField.Equals(value) != true))
                {
                    this.Lgs_Bl_Sub_NumField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Sub_Num");
                }
            }
        }

        [DataMember()]
        public double? Lgs_Bl_Total
        {
            get
            {
                return this.Lgs_Bl_TotalField;
            }
            set
            {
                if ((this.Lgs_Bl_TotalField.Equals(value) != true))
                {
                    this.Lgs_Bl_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Total");
                }
            }
        }

        [DataMember()]
        public int? Lgs_Bl_Trans_Flag
        {
            get
            {
                return this.Lgs_Bl_Trans_FlagField;
            }
            set
            {
                if ((this.Lgs_Bl_Trans_FlagField.Equals(value) != true))
                {
                    this.Lgs_Bl_Trans_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Trans_Flag");
                }
            }
        }

        [DataMember()]
        public string Lgs_Bl_Type
        {
            get
            {
                return this.Lgs_Bl_TypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Lgs_Bl_TypeField, value) != true))
                {
                    this.Lgs_Bl_TypeField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Type");
                }
            }
        }

        [DataMember()]
        public decimal? Lgs_Ld_Unld_Id_Ld
        {
            get
            {
                return this.Lgs_Ld_Unld_Id_LdField;
            }
            set
            {
                if ((this.Lgs_Ld_Unld_Id_LdField.Equals(value) != true))
                {
                    this.Lgs_Ld_Unld_Id_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Ld");
                }
            }
        }

        [DataMember()]
        public decimal? Lgs_Ld_Unld_Id_Unld
        {
            get
            {
                return this.Lgs_Ld_Unld_Id_UnldField;
            }
            set
            {
                if ((this.Lgs_Ld_Unld_Id_UnldField.Equals(value) != true))
                {
                    this.Lgs_Ld_Unld_Id_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }

        [DataMember()]
        public decimal? Lgs_Ref_Id
        {
            get
            {
                return this.Lgs_Ref_IdField;
            }
            set
            {
                if ((this.Lgs_Ref_IdField.Equals(value) != true))
                {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }

        [DataMember()]
        public decimal? Lgs_Trns_Id
        {
            get
            {
                return this.Lgs_Trns_IdField;
            }
            set
            {
                if ((this.Lgs_Trns_IdField.Equals(value) != true))
                {
                    this.Lgs_Trns_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Id");
                }
            }
        }

        [DataMember()]
        public decimal? Year_Id
        {
            get
            {
                return this.Year_IdField;
            }
            set
            {
                if ((this.Year_IdField.Equals(value) != true))
                {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
