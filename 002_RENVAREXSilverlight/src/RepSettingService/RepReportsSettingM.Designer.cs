namespace RENVAREX.Silverlight.RepSettingService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RepReportsSettingM", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class RepReportsSettingM : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Rep_Set_After_Table_MarginField;
        
        private System.Nullable<double> Rep_Set_Bottom_PageField;
        
        private System.Nullable<int> Rep_Set_Do_Not_PaginatedField;
        
        private string Rep_Set_Font_NameField;
        
        private System.Nullable<double> Rep_Set_Font_SizeField;
        
        private string Rep_Set_Font_StyleField;
        
        private System.Nullable<decimal> Rep_Set_IdField;
        
        private System.Nullable<int> Rep_Set_Is_Bottom_As_Referance_To_DrawField;
        
        private System.Nullable<int> Rep_Set_Is_Show_Table_HeaderField;
        
        private System.Nullable<double> Rep_Set_Left_Page_MarginField;
        
        private string Rep_Set_Name_AField;
        
        private string Rep_Set_Name_Desc_AField;
        
        private string Rep_Set_Name_Desc_EField;
        
        private string Rep_Set_Name_EField;
        
        private string Rep_Set_NumField;
        
        private string Rep_Set_OrderField;
        
        private System.Nullable<int> Rep_Set_Paper_OrientationField;
        
        private System.Nullable<double> Rep_Set_Paper_Size_HeightField;
        
        private System.Nullable<double> Rep_Set_Paper_Size_WidthField;
        
        private System.Nullable<double> Rep_Set_Right_Page_MarginField;
        
        private System.Nullable<int> Rep_Set_Show_Company_InfoField;
        
        private string Rep_Set_Show_Company_Info_Appear_In_HeaderField;
        
        private System.Nullable<int> Rep_Set_Show_LogoField;
        
        private System.Nullable<int> Rep_Set_Show_Printing_DateField;
        
        private System.Nullable<int> Rep_Set_Show_User_Display_NameField;
        
        private System.Nullable<double> Rep_Set_Table_Cell_LeadingField;
        
        private System.Nullable<double> Rep_Set_Table_Cell_Minimum_HeightField;
        
        private string Rep_Set_Table_NameField;
        
        private System.Nullable<double> Rep_Set_Top_Page_MarginField;
        
        private string Repd_Set_Appear_InField;
        
        private System.Nullable<int> Repd_Set_Header_FooterField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_After_Table_Margin {
            get {
                return this.Rep_Set_After_Table_MarginField;
            }
            set {
                if ((this.Rep_Set_After_Table_MarginField.Equals(value) != true)) {
                    this.Rep_Set_After_Table_MarginField = value;
                    this.RaisePropertyChanged("Rep_Set_After_Table_Margin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Bottom_Page {
            get {
                return this.Rep_Set_Bottom_PageField;
            }
            set {
                if ((this.Rep_Set_Bottom_PageField.Equals(value) != true)) {
                    this.Rep_Set_Bottom_PageField = value;
                    this.RaisePropertyChanged("Rep_Set_Bottom_Page");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Do_Not_Paginated {
            get {
                return this.Rep_Set_Do_Not_PaginatedField;
            }
            set {
                if ((this.Rep_Set_Do_Not_PaginatedField.Equals(value) != true)) {
                    this.Rep_Set_Do_Not_PaginatedField = value;
                    this.RaisePropertyChanged("Rep_Set_Do_Not_Paginated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Font_Name {
            get {
                return this.Rep_Set_Font_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Font_NameField, value) != true)) {
                    this.Rep_Set_Font_NameField = value;
                    this.RaisePropertyChanged("Rep_Set_Font_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Font_Size {
            get {
                return this.Rep_Set_Font_SizeField;
            }
            set {
                if ((this.Rep_Set_Font_SizeField.Equals(value) != true)) {
                    this.Rep_Set_Font_SizeField = value;
                    this.RaisePropertyChanged("Rep_Set_Font_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Font_Style {
            get {
                return this.Rep_Set_Font_StyleField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Font_StyleField, value) != true)) {
                    this.Rep_Set_Font_StyleField = value;
                    this.RaisePropertyChanged("Rep_Set_Font_Style");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rep_Set_Id {
            get {
                return this.Rep_Set_IdField;
            }
            set {
                if ((this.Rep_Set_IdField.Equals(value) != true)) {
                    this.Rep_Set_IdField = value;
                    this.RaisePropertyChanged("Rep_Set_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Is_Bottom_As_Referance_To_Draw {
            get {
                return this.Rep_Set_Is_Bottom_As_Referance_To_DrawField;
            }
            set {
                if ((this.Rep_Set_Is_Bottom_As_Referance_To_DrawField.Equals(value) != true)) {
                    this.Rep_Set_Is_Bottom_As_Referance_To_DrawField = value;
                    this.RaisePropertyChanged("Rep_Set_Is_Bottom_As_Referance_To_Draw");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Is_Show_Table_Header {
            get {
                return this.Rep_Set_Is_Show_Table_HeaderField;
            }
            set {
                if ((this.Rep_Set_Is_Show_Table_HeaderField.Equals(value) != true)) {
                    this.Rep_Set_Is_Show_Table_HeaderField = value;
                    this.RaisePropertyChanged("Rep_Set_Is_Show_Table_Header");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Left_Page_Margin {
            get {
                return this.Rep_Set_Left_Page_MarginField;
            }
            set {
                if ((this.Rep_Set_Left_Page_MarginField.Equals(value) != true)) {
                    this.Rep_Set_Left_Page_MarginField = value;
                    this.RaisePropertyChanged("Rep_Set_Left_Page_Margin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Name_A {
            get {
                return this.Rep_Set_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Name_AField, value) != true)) {
                    this.Rep_Set_Name_AField = value;
                    this.RaisePropertyChanged("Rep_Set_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Name_Desc_A {
            get {
                return this.Rep_Set_Name_Desc_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Name_Desc_AField, value) != true)) {
                    this.Rep_Set_Name_Desc_AField = value;
                    this.RaisePropertyChanged("Rep_Set_Name_Desc_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Name_Desc_E {
            get {
                return this.Rep_Set_Name_Desc_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Name_Desc_EField, value) != true)) {
                    this.Rep_Set_Name_Desc_EField = value;
                    this.RaisePropertyChanged("Rep_Set_Name_Desc_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Name_E {
            get {
                return this.Rep_Set_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Name_EField, value) != true)) {
                    this.Rep_Set_Name_EField = value;
                    this.RaisePropertyChanged("Rep_Set_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Num {
            get {
                return this.Rep_Set_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_NumField, value) != true)) {
                    this.Rep_Set_NumField = value;
                    this.RaisePropertyChanged("Rep_Set_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Order {
            get {
                return this.Rep_Set_OrderField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_OrderField, value) != true)) {
                    this.Rep_Set_OrderField = value;
                    this.RaisePropertyChanged("Rep_Set_Order");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Paper_Orientation {
            get {
                return this.Rep_Set_Paper_OrientationField;
            }
            set {
                if ((this.Rep_Set_Paper_OrientationField.Equals(value) != true)) {
                    this.Rep_Set_Paper_OrientationField = value;
                    this.RaisePropertyChanged("Rep_Set_Paper_Orientation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Paper_Size_Height {
            get {
                return this.Rep_Set_Paper_Size_HeightField;
            }
            set {
                if ((this.Rep_Set_Paper_Size_HeightField.Equals(value) != true)) {
                    this.Rep_Set_Paper_Size_HeightField = value;
                    this.RaisePropertyChanged("Rep_Set_Paper_Size_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Paper_Size_Width {
            get {
                return this.Rep_Set_Paper_Size_WidthField;
            }
            set {
                if ((this.Rep_Set_Paper_Size_WidthField.Equals(value) != true)) {
                    this.Rep_Set_Paper_Size_WidthField = value;
                    this.RaisePropertyChanged("Rep_Set_Paper_Size_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Right_Page_Margin {
            get {
                return this.Rep_Set_Right_Page_MarginField;
            }
            set {
                if ((this.Rep_Set_Right_Page_MarginField.Equals(value) != true)) {
                    this.Rep_Set_Right_Page_MarginField = value;
                    this.RaisePropertyChanged("Rep_Set_Right_Page_Margin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Show_Company_Info {
            get {
                return this.Rep_Set_Show_Company_InfoField;
            }
            set {
                if ((this.Rep_Set_Show_Company_InfoField.Equals(value) != true)) {
                    this.Rep_Set_Show_Company_InfoField = value;
                    this.RaisePropertyChanged("Rep_Set_Show_Company_Info");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Show_Company_Info_Appear_In_Header {
            get {
                return this.Rep_Set_Show_Company_Info_Appear_In_HeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Show_Company_Info_Appear_In_HeaderField, value) != true)) {
                    this.Rep_Set_Show_Company_Info_Appear_In_HeaderField = value;
                    this.RaisePropertyChanged("Rep_Set_Show_Company_Info_Appear_In_Header");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Show_Logo {
            get {
                return this.Rep_Set_Show_LogoField;
            }
            set {
                if ((this.Rep_Set_Show_LogoField.Equals(value) != true)) {
                    this.Rep_Set_Show_LogoField = value;
                    this.RaisePropertyChanged("Rep_Set_Show_Logo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Show_Printing_Date {
            get {
                return this.Rep_Set_Show_Printing_DateField;
            }
            set {
                if ((this.Rep_Set_Show_Printing_DateField.Equals(value) != true)) {
                    this.Rep_Set_Show_Printing_DateField = value;
                    this.RaisePropertyChanged("Rep_Set_Show_Printing_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Set_Show_User_Display_Name {
            get {
                return this.Rep_Set_Show_User_Display_NameField;
            }
            set {
                if ((this.Rep_Set_Show_User_Display_NameField.Equals(value) != true)) {
                    this.Rep_Set_Show_User_Display_NameField = value;
                    this.RaisePropertyChanged("Rep_Set_Show_User_Display_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Table_Cell_Leading {
            get {
                return this.Rep_Set_Table_Cell_LeadingField;
            }
            set {
                if ((this.Rep_Set_Table_Cell_LeadingField.Equals(value) != true)) {
                    this.Rep_Set_Table_Cell_LeadingField = value;
                    this.RaisePropertyChanged("Rep_Set_Table_Cell_Leading");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Table_Cell_Minimum_Height {
            get {
                return this.Rep_Set_Table_Cell_Minimum_HeightField;
            }
            set {
                if ((this.Rep_Set_Table_Cell_Minimum_HeightField.Equals(value) != true)) {
                    this.Rep_Set_Table_Cell_Minimum_HeightField = value;
                    this.RaisePropertyChanged("Rep_Set_Table_Cell_Minimum_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Set_Table_Name {
            get {
                return this.Rep_Set_Table_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Set_Table_NameField, value) != true)) {
                    this.Rep_Set_Table_NameField = value;
                    this.RaisePropertyChanged("Rep_Set_Table_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Set_Top_Page_Margin {
            get {
                return this.Rep_Set_Top_Page_MarginField;
            }
            set {
                if ((this.Rep_Set_Top_Page_MarginField.Equals(value) != true)) {
                    this.Rep_Set_Top_Page_MarginField = value;
                    this.RaisePropertyChanged("Rep_Set_Top_Page_Margin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Appear_In {
            get {
                return this.Repd_Set_Appear_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Appear_InField, value) != true)) {
                    this.Repd_Set_Appear_InField = value;
                    this.RaisePropertyChanged("Repd_Set_Appear_In");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Header_Footer {
            get {
                return this.Repd_Set_Header_FooterField;
            }
            set {
                if ((this.Repd_Set_Header_FooterField.Equals(value) != true)) {
                    this.Repd_Set_Header_FooterField = value;
                    this.RaisePropertyChanged("Repd_Set_Header_Footer");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
