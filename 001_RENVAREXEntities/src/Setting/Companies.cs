/*
 * Holds one company's settings record as a bindable object. Each public property wraps a private
 * backing field: the getter returns the field, and the setter hands the new value, along with the
 * property's own name as a string, to SetProperty inherited from
 * RENVAREX.BaseClasses.BaseNotifyPropertyChanged. Seven int? properties and the double?
 * Company_Price do not return their field directly. They pass it through ToolsShare.Nvl with a
 * zero second argument, so what a caller reads back comes from that call rather than straight from
 * the stored value. No setter here checks or converts its input, and Company_End_Date,
 * Company_Time_Zoon and the format settings are kept as plain strings.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// Inheriting BaseNotifyPropertyChanged is what supplies SetProperty, so every setter below
    /// depends on that base class; whatever change notification happens is decided there, not in
    /// this class.
    /// </summary>
    public class Companies : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        /// <summary>
        /// Company_Id is the only non-nullable numeric field, so a new instance reads 0 until it is
        /// set. Every other number here is int?, double? or decimal? and starts as null.
        /// </summary>
        private decimal _CompanyId;
        /// <summary>
        /// Fields use PascalCase while the public properties use underscores. The string handed to
        /// SetProperty is always the property name, never the field name.
        /// </summary>
        private int? _CompanyActive;
        /// <summary>
        /// Addresses and names come in _A and _E pairs that are stored independently. Setting one
        /// of a pair leaves the other unchanged, and nothing requires both to be filled.
        /// </summary>
        private string _CompanyAddress1A;
        private string _CompanyAddress1E;
        private string _CompanyAddress2A;
        private string _CompanyAddress2E;
        private string _CompanyBox;
        private string _CompanyBuildingNumber;
        private string _CompanyCity;
        private string _CompanyCitySubdivision;
        private string _CompanyCommercialRegister;
        private string _CompanyCostDigitalFormat;
        private string _CompanyCountry;
        private string _CompanyCountrySubentity;
        private string _CompanyDataCategory;
        private string _CompanyDataImgName;
        private string _CompanyDataName;
        private int? _CompanyDateLeftToRight;
        /// <summary>
        /// Company_Db is only a string here; nothing in this class opens, parses or checks it.
        /// </summary>
        private string _CompanyDb;
        /// <summary>
        /// Company_Digital_Format, Company_Cost_Digital_Format, Company_Price_Digital_Format and
        /// Company_Quant_Digital_Format are four separate strings. This class does not apply any of
        /// them to Company_Price or to any other number it holds.
        /// </summary>
        private string _CompanyDigitalFormat;
        private int? _CompanyDocMaxSize;
        private string _CompanyEmail;
        private string _CompanyEmailPassword;
        private string _CompanyEndDate;
        private string _CompanyFax;
        private string _CompanyLaborLicense;
        private string _CompanyNameA;
        private string _CompanyNameE;
        private string _CompanyNote1;
        private string _CompanyNote2;
        private string _CompanyNum;
        private int? _CompanyOrderkeyLen;
        private string _CompanyPlotIdentification;
        /// <summary>
        /// Stored as double?, not decimal, so prices carry binary floating-point rounding; for
        /// example, 0.1 + 0.2 is not exactly 0.3.
        /// </summary>
        private double? _CompanyPrice;
        private string _CompanyPriceDesc;
        private string _CompanyPriceDigitalFormat;
        private string _CompanyQuantDigitalFormat;
        private string _CompanyShipper;
        private string _CompanyStreet;
        private string _CompanyTaxNum;
        private string _CompanyTel1;
        private string _CompanyTel2;
        private string _CompanyTimeZoon;
        private int? _CompanyVchrNumLen;
        private string _CompanyWebsite;
        private string _CompanyZipCode;
        private decimal? _CountryId;
        private int? _MaxPagePrintLimit;
        private int? _QuotaSize;





        public int? Company_Active
        {
            // The getter reads through ToolsShare.Nvl with 0, while the setter below stores the
            // raw value, null included. Anything that reads the property sees the value Nvl
            // returns, which need not be what the field holds.
            get { return ToolsShare.Nvl(this._CompanyActive, 0); }
            set
            {
                // The name literal must match the property name exactly, and the compiler does not
                // check it. Renaming the property means editing this string too, and the same
                // holds for every setter in the class.
                SetProperty(ref this._CompanyActive, value, "Company_Active");
            }
        }

        public string Company_Address1_A
        {
            // String getters return the field as stored, so an unset string reads as null. This
            // differs from the Nvl-wrapped numeric properties.
            get { return this._CompanyAddress1A; }
            set
            {
                SetProperty(ref this._CompanyAddress1A, value, "Company_Address1_A");
            }
        }

        public string Company_Address1_E
        {
            get { return this._CompanyAddress1E; }
            set
            {
                SetProperty(ref this._CompanyAddress1E, value, "Company_Address1_E");
            }
        }

        public string Company_Address2_A
        {
            get { return this._CompanyAddress2A; }
            set
            {
                SetProperty(ref this._CompanyAddress2A, value, "Company_Address2_A");
            }
        }

        public string Company_Address2_E
        {
            get { return this._CompanyAddress2E; }
            set
            {
                SetProperty(ref this._CompanyAddress2E, value, "Company_Address2_E");
            }
        }

        public string Company_Box
        {
            get { return this._CompanyBox; }
            set
            {
                SetProperty(ref this._CompanyBox, value, "Company_Box");
            }
        }

        public string Company_Building_Number
        {
            get { return this._CompanyBuildingNumber; }
            set
            {
                SetProperty(ref this._CompanyBuildingNumber, value, "Company_Building_Number");
            }
        }

        public string Company_City
        {
            get { return this._CompanyCity; }
            set
            {
                SetProperty(ref this._CompanyCity, value, "Company_City");
            }
        }

        public string Company_City_Subdivision
        {
            get { return this._CompanyCitySubdivision; }
            set
            {
                SetProperty(ref this._CompanyCitySubdivision, value, "Company_City_Subdivision");
            }
        }

        public string Company_Commercial_Register
        {
            get { return this._CompanyCommercialRegister; }
            set
            {
                SetProperty(ref this._CompanyCommercialRegister, value, "Company_Commercial_Register");
            }
        }

        public string Company_Cost_Digital_Format
        {
            get { return this._CompanyCostDigitalFormat; }
            set
            {
                SetProperty(ref this._CompanyCostDigitalFormat, value, "Company_Cost_Digital_Format");
            }
        }

        public string Company_Country
        {
            get { return this._CompanyCountry; }
            set
            {
                SetProperty(ref this._CompanyCountry, value, "Company_Country");
            }
        }

        public string Company_Country_Subentity
        {
            get { return this._CompanyCountrySubentity; }
            set
            {
                SetProperty(ref this._CompanyCountrySubentity, value, "Company_Country_Subentity");
            }
        }

        public string Company_Data_Category
        {
            get { return this._CompanyDataCategory; }
            set
            {
                SetProperty(ref this._CompanyDataCategory, value, "Company_Data_Category");
            }
        }

        public string Company_Data_Img_Name
        {
            get { return this._CompanyDataImgName; }
            set
            {
                SetProperty(ref this._CompanyDataImgName, value, "Company_Data_Img_Name");
            }
        }

        public string Company_Data_Name
        {
            get { return this._CompanyDataName; }
            set
            {
                SetProperty(ref this._CompanyDataName, value, "Company_Data_Name");
            }
        }

        /// <summary>
        /// Kept as an int? rather than a bool. The class attaches no meaning to particular numbers,
        /// so whatever codes callers use pass through unchanged apart from the getter's Nvl call.
        /// </summary>
        public int? Company_Date_Left_To_Right
        {
            get { return ToolsShare.Nvl(this._CompanyDateLeftToRight, 0); }
            set
            {
                SetProperty(ref this._CompanyDateLeftToRight, value, "Company_Date_Left_To_Right");
            }
        }

        public string Company_Db
        {
            get { return this._CompanyDb; }
            set
            {
                SetProperty(ref this._CompanyDb, value, "Company_Db");
            }
        }

        public string Company_Digital_Format
        {
            get { return this._CompanyDigitalFormat; }
            set
            {
                SetProperty(ref this._CompanyDigitalFormat, value, "Company_Digital_Format");
            }
        }

        /// <summary>
        /// There is no range check, so a negative or zero size is stored exactly as given.
        /// </summary>
        public int? Company_Doc_Max_Size
        {
            get { return ToolsShare.Nvl(this._CompanyDocMaxSize, 0); }
            set
            {
                SetProperty(ref this._CompanyDocMaxSize, value, "Company_Doc_Max_Size");
            }
        }

        public string Company_Email
        {
            get { return this._CompanyEmail; }
            set
            {
                SetProperty(ref this._CompanyEmail, value, "Company_Email");
            }
        }

        public string Company_Email_Password
        {
            get { return this._CompanyEmailPassword; }
            set
            {
                SetProperty(ref this._CompanyEmailPassword, value, "Company_Email_Password");
            }
        }

        /// <summary>
        /// Company_End_Date is a string, so no date format or culture is enforced here. Callers
        /// that compare end dates must parse the value themselves.
        /// </summary>
        public string Company_End_Date
        {
            get { return this._CompanyEndDate; }
            set
            {
                SetProperty(ref this._CompanyEndDate, value, "Company_End_Date");
            }
        }

        public string Company_Fax
        {
            get { return this._CompanyFax; }
            set
            {
                SetProperty(ref this._CompanyFax, value, "Company_Fax");
            }
        }

        /// <summary>
        /// Company_Id is set through SetProperty like every other property, so nothing in this
        /// class stops the key from being changed after the object is filled.
        /// </summary>
        public decimal Company_Id
        {
            get { return this._CompanyId; }
            set
            {
                SetProperty(ref this._CompanyId, value, "Company_Id");
            }
        }

        public string Company_Labor_License
        {
            get { return this._CompanyLaborLicense; }
            set
            {
                SetProperty(ref this._CompanyLaborLicense, value, "Company_Labor_License");
            }
        }

        public string Company_Name_A
        {
            get { return this._CompanyNameA; }
            set
            {
                SetProperty(ref this._CompanyNameA, value, "Company_Name_A");
            }
        }

        public string Company_Name_E
        {
            get { return this._CompanyNameE; }
            set
            {
                SetProperty(ref this._CompanyNameE, value, "Company_Name_E");
            }
        }

        public string Company_Note1
        {
            get { return this._CompanyNote1; }
            set
            {
                SetProperty(ref this._CompanyNote1, value, "Company_Note1");
            }
        }

        public string Company_Note2
        {
            get { return this._CompanyNote2; }
            set
            {
                SetProperty(ref this._CompanyNote2, value, "Company_Note2");
            }
        }

        public string Company_Num
        {
            get { return this._CompanyNum; }
            set
            {
                SetProperty(ref this._CompanyNum, value, "Company_Num");
            }
        }

        /// <summary>
        /// The length is only stored. No string property in this class is padded, trimmed or
        /// checked against it.
        /// </summary>
        public int? Company_Orderkey_Len
        {
            get { return ToolsShare.Nvl(this._CompanyOrderkeyLen, 0); }
            set
            {
                SetProperty(ref this._CompanyOrderkeyLen, value, "Company_Orderkey_Len");
            }
        }

        public string Company_Plot_Identification
        {
            get { return this._CompanyPlotIdentification; }
            set
            {
                SetProperty(ref this._CompanyPlotIdentification, value, "Company_Plot_Identification");
            }
        }

        public double? Company_Price
        {
            // Unlike the int? properties, the default passed to Nvl here is the double literal
            // 0.00, matching the double? field.
            get { return ToolsShare.Nvl(this._CompanyPrice, 0.00); }
            set
            {
                SetProperty(ref this._CompanyPrice, value, "Company_Price");
            }
        }

        public string Company_Price_Desc
        {
            get { return this._CompanyPriceDesc; }
            set
            {
                SetProperty(ref this._CompanyPriceDesc, value, "Company_Price_Desc");
            }
        }

        public string Company_Price_Digital_Format
        {
            get { return this._CompanyPriceDigitalFormat; }
            set
            {
                SetProperty(ref this._CompanyPriceDigitalFormat, value, "Company_Price_Digital_Format");
            }
        }

        public string Company_Quant_Digital_Format
        {
            get { return this._CompanyQuantDigitalFormat; }
            set
            {
                SetProperty(ref this._CompanyQuantDigitalFormat, value, "Company_Quant_Digital_Format");
            }
        }

        public string Company_Shipper
        {
            get { return this._CompanyShipper; }
            set
            {
                SetProperty(ref this._CompanyShipper, value, "Company_Shipper");
            }
        }

        public string Company_Street
        {
            get { return this._CompanyStreet; }
            set
            {
                SetProperty(ref this._CompanyStreet, value, "Company_Street");
            }
        }

        public string Company_Tax_Num
        {
            get { return this._CompanyTaxNum; }
            set
            {
                SetProperty(ref this._CompanyTaxNum, value, "Company_Tax_Num");
            }
        }

        public string Company_Tel1
        {
            get { return this._CompanyTel1; }
            set
            {
                SetProperty(ref this._CompanyTel1, value, "Company_Tel1");
            }
        }

        public string Company_Tel2
        {
            get { return this._CompanyTel2; }
            set
            {
                SetProperty(ref this._CompanyTel2, value, "Company_Tel2");
            }
        }

        /// <summary>
        /// Company_Time_Zoon is free-form text. No time zone lookup happens here, so an
        /// unrecognised value is stored without error.
        /// </summary>
        public string Company_Time_Zoon
        {
            get { return this._CompanyTimeZoon; }
            set
            {
                SetProperty(ref this._CompanyTimeZoon, value, "Company_Time_Zoon");
            }
        }

        /// <summary>
        /// Like Company_Orderkey_Len, this is a stored number only; nothing here formats
        /// Company_Num or any other value to this length.
        /// </summary>
        public int? Company_Vchr_Num_Len
        {
            get { return ToolsShare.Nvl(this._CompanyVchrNumLen, 0); }
            set
            {
                SetProperty(ref this._CompanyVchrNumLen, value, "Company_Vchr_Num_Len");
            }
        }

        public string Company_Website
        {
            get { return this._CompanyWebsite; }
            set
            {
                SetProperty(ref this._CompanyWebsite, value, "Company_Website");
            }
        }

        public string Company_Zip_Code
        {
            get { return this._CompanyZipCode; }
            set
            {
                SetProperty(ref this._CompanyZipCode, value, "Company_Zip_Code");
            }
        }

        /// <summary>
        /// Country_Id is a decimal? id kept beside the string Company_Country. The class does not
        /// keep the two in step, so setting one leaves the other as it was.
        /// </summary>
        public decimal? Country_Id
        {
            get { return this._CountryId; }
            set
            {
                SetProperty(ref this._CountryId, value, "Country_Id");
            }
        }

        /// <summary>
        /// Max_Page_Print_Limit and Quota_Size follow the same pattern as the Company_ int?
        /// properties: a nullable field, a getter wrapped in Nvl with 0, and an unchecked setter.
        /// </summary>
        public int? Max_Page_Print_Limit
        {
            get { return ToolsShare.Nvl(this._MaxPagePrintLimit, 0); }
            set
            {
                SetProperty(ref this._MaxPagePrintLimit, value, "Max_Page_Print_Limit");
            }
        }

        public int? Quota_Size
        {
            // Every read of Quota_Size goes through Nvl. A caller that sets null and then reads
            // the property back gets Nvl's result for a null with a 0 default, not the stored
            // null.
            get { return ToolsShare.Nvl(this._QuotaSize, 0); }
            set
            {
                SetProperty(ref this._QuotaSize, value, "Quota_Size");
            }
        }






    }
}
