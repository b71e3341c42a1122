using System;
using System.Collections.Generic;
using RENVAREX.FixStrings;
using Newtonsoft.Json;

namespace RENVAREX.BasicEntities
{
    /// <summary>
    /// Represents the token class.
    /// </summary>
    public class AccessToken
    {
        /// <summary>
        ///  Gets or sets the access_token
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        ///  Gets or sets the token_type
        /// </summary>
        public string token_type { get; set; }
        /// <summary>
        ///  Gets or sets the expires_in
        /// </summary>
        public string expires_in { get; set; }
        /// <summary>
        ///  Gets or sets the refresh_token
        /// </summary>
        public string refresh_token { get; set; }
        /// <summary>
        ///  Gets or sets the refresh_token_expires
        /// </summary>
        public string refresh_token_expires { get; set; }
        /// <summary>
        ///  Gets or sets the userName
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        ///  Gets or sets the userId
        /// </summary> 
        public string userId { get; set; }

        /// <summary>
        ///  Gets or sets the .expires
        /// </summary>
        [JsonProperty(".expires")]
        public string expires { get; set; }
        /// <summary>
        ///  Gets or sets the .issued
        /// </summary>
        [JsonProperty(".issued")]
        public string issued { get; set; }
    }

    /// <summary>
    /// Represents the class that Deserialize Jo Return.
    /// </summary>
    public class JoInvReturn
    {
        /// <summary>
        /// Gets or sets the EINV_RESULTS
        /// </summary>
        public EINV_RESULTS EINV_RESULTS { get; set; }
        /// <summary>
        /// Gets or sets the EINV_STATUS
        /// </summary>
        public string EINV_STATUS { get; set; }
        /// <summary>
        /// Gets or sets the EINV_SINGED_INVOICE
        /// </summary>
        public string EINV_SINGED_INVOICE { get; set; }
        /// <summary>
        /// Gets or sets the EINV_QR
        /// </summary>
        public string EINV_QR { get; set; }
        /// <summary>
        /// Gets or sets the EINV_NUM
        /// </summary>
        public string EINV_NUM { get; set; }
        /// <summary>
        /// Gets or sets the EINV_INV_UUID
        /// </summary>
        public string EINV_INV_UUID { get; set; }
    }

    /// <summary>
    /// Property names match the JSON fields directly, since no JsonProperty attributes rename them.
    /// Lists missing from the JSON stay null because none has an initializer.
    /// </summary>
    public class EINV_RESULTS
    {
        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public IntegrationDeviceToJofotaraSystem status { get; set; }
        /// <summary>
        /// Gets or sets the INFO
        /// </summary>
        public List<InfWorErr> INFO { get; set; }
        /// <summary>
        /// Gets or sets the WARNINGS
        /// </summary>
        public List<InfWorErr> WARNINGS { get; set; }
        /// <summary>
        /// Gets or sets the ERRORS
        /// </summary>
        public List<InfWorErr> ERRORS { get; set; }
    }

    /// <summary>
    ///  Represents the Device Linking Info Jo.
    /// </summary>
    public class DeviceLinkingInfoJo
    {
        /// <summary>
        ///   Gets or sets the userNum
        /// </summary>
        public string UserNum { get; set; }
        /// <summary>
        /// Gets or sets the secretKey
        /// </summary>
        public string SecretKey { get; set; }
        /// <summary>
        /// Gets or sets the incomeSourceSequence.
        /// </summary>
        public string IncomeSourceSequence { get; set; }
    }

    /// <summary>
    /// Represents the class that contain DeletedEntityInfo.
    /// </summary>
    public class DeletedEntityInfo
    {
        /// <summary>
        /// _ColumnName also starts null, so a new instance has no entity or column set.
        /// </summary>
        private string _EntityName = null, _ColumnName;
        /// <summary>
        /// Starts at 0, so an entry whose JSON lacks ColumnData reads as 0, not as absent. The text
        /// form is kept separately in ColumnDataStr.
        /// </summary>
        private decimal _ColumnData;
        /// <summary>
        /// Gets or sets the EntityName
        /// </summary>
        public string EntityName { get => _EntityName; set => _EntityName = value; }
        /// <summary>
        ///  Gets or sets the ColumnName
        /// </summary>
        public string ColumnName { get => _ColumnName; set => _ColumnName = value; }
        /// <summary>
        ///  Gets or sets the ColumnData
        /// </summary>
        public decimal ColumnData { get => _ColumnData; set => _ColumnData = value; }

        /// <summary>
        ///  Gets or sets the ColumnDataStr
        /// </summary>
        public string ColumnDataStr { get; set; }

        /// <summary>
        /// The tables a delete names by EntityName (the member's name is sent).
        /// </summary>
        public enum DeleteEntityTable
        {
            InstRegistration,
            InstRegistrationD,
            InstRegistrationDAll,
        }
    }

    /// <summary>
    ///  Represents the class that contain InvoiceGovXml.
    /// </summary>
    public class InvoiceGovXml
    {
        /// <summary>
        /// Gets or sets the XMLValue
        /// </summary>
        public string XmlValue { get; set; }
        /// <summary>
        /// Gets or sets the InvId
        /// </summary>
        public string InvId { get; set; }
        /// <summary>
        /// Gets or sets the InvKey
        /// </summary>
        public string InvKey { get; set; }
        /// <summary>
        /// Gets or sets the ErrorMessage
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Gets or sets the Others
        /// </summary>
        public Dictionary<InvoiceGovXmlOtherDic, string> Others { get; set; }
    }

    /// <summary>
    /// Represents the class ByteArrReVal.
    /// return val (byte[]) ,in problem => if (ReVal.Val==null){return error}, etc...
    /// </summary> 
    public class ByteArrReVal : OperationReValBasic
    {
        /// <summary>
        /// Gets or Sets Val
        /// </summary> 
        public byte[] Val { get; set; }

    }

    /// <summary>
    /// Represents the class DecimalNullReVal
    /// Return val bit null , in problem => if (ReVal.Val==null){return error}, etc...
    /// </summary>
    public class DecimalNullReVal : OperationReValBasic
    {
        /// <summary>
        /// Gets or Sets Val
        /// </summary>
        public decimal? Val { get; set; }

        /// <summary>
        /// Converts a <see cref="DecimalReVal"/> instance to a nullable <see cref="DecimalNullReVal"/>.
        /// </summary>
        /// <param name="rhs">The source object.</param>
        public static implicit operator DecimalNullReVal(DecimalReVal rhs) { return new DecimalNullReVal(rhs) { Val = rhs.Val }; }

        /// <summary>
        /// Creates DecimalNullReVal instance from OperationReVal base class.
        /// </summary>
        /// <param name="opr">The source object.</param>
        public DecimalNullReVal(OperationReValBasic opr) : base(opr) { }

        /// <summary>
        /// Creates an empty DecimalNullReVal instance.
        /// </summary>
        public DecimalNullReVal() { }

    }

    /// <summary>
    /// Represents the class DecimalReVal.
    /// Return val Decimal , in problem => if (ReVal.Val==null){return error}, etc...
    /// </summary>
    public class DecimalReVal : OperationReValBasic
    {
        /// <summary>
        /// Gets or Sets Val
        /// </summary>
        public decimal Val { get; set; }
    }

    /// <summary>
    ///  Represents the class DtoDirectPrint.
    /// </summary>
    public class DtoDirectPrint
    {
        private string _Un;
        /// <summary>
        /// Gets or sets the Un
        /// </summary>
        public string Un
        {
            get => _Un;
            // A null value throws NullReferenceException, including a JSON null during
            // deserializing. Stored values are always trimmed and lower-cased: "  Admin " becomes
            // "admin".
            set => _Un = value.Trim().ToLower();
        }

        /// <summary>
        /// Gets or Sets Cm
        /// </summary>
        public string Cm { get; set; }
        /// <summary>
        /// Gets or Sets WcfKey
        /// </summary>
        public string WcfKey { get; set; }
        /// <summary>
        /// Gets or Sets RepParameters
        /// </summary> 
        public string RepParameters { get; set; }
        /// <summary>
        /// Gets or Sets RepNoOfCopy
        /// </summary> 
        public string RepNoOfCopy { get; set; }
        /// <summary>
        /// Gets or Sets Options
        /// </summary> 
        public Dictionary<string, object> Options
        {
            // Created on first read, so reading never yields null. Setting null makes the next
            // read create a new empty dictionary. Newtonsoft's default reuse reads this getter and
            // fills the returned dictionary.
            get => _Options ?? (_Options = new Dictionary<string, object>());
            set => _Options = value;
        }
        /// <summary>
        /// Backing field for Options. It stays null until Options is first read.
        /// </summary>
        private Dictionary<string, object> _Options;

    }

    /// <summary>
    /// Represents the class DoubleNullReVal.
    /// Return val Double ,in problem => if (ReVal.Val==null){return error}, etc...
    /// </summary>
    public class DoubleNullReVal : OperationReValBasic
    {
        /// <summary>
        /// Gets or Sets Val
        /// </summary> 
        public double? Val { get; set; }
    }

    /// <summary>
    /// Represents the class DoubleReVal.
    /// Return val Double , in problem => if (ReVal.Val==null){return error}, etc...
    /// </summary>
    public class DoubleReVal : OperationReValBasic
    {
        /// <summary>
        /// Gets or Sets Val
        /// </summary>
        public double Val { get; set; }

    }

    /// <summary>
    ///  Represents the Enable Flag Value.
    /// </summary>
    public class DtoEnableFlag_Value
    {
        /// <summary>
        /// Gets or sets the Spcl_Set_Enabled_Flag
        /// </summary>
        public int Spcl_Set_Enabled_Flag { get; set; }
        /// <summary>
        ///  Gets or sets the Spcl_Set_Value
        /// </summary>
        public string Spcl_Set_Value { get; set; }

    }

    /// <summary>
    ///  Represents the class DtoPrcInvoices_InvoiceXml.
    /// </summary>
    public class DtoPrcInvoices_InvoiceXml
    {
        /// <summary>
        /// Gets or sets the InvDicStrStr
        /// </summary>
        public List<string> vInvDicStrStr { get; set; }
        /// <summary>
        /// Gets or sets the DicStrObj
        /// </summary>
        public Dictionary<string, object> vDicStrObj { get; set; }
        /// <summary>
        /// Gets or Sets Cm
        /// </summary>
        public string Cm { get; set; }
    }

    /// <summary>
    /// Represents the class DicStrObjReVal.
    /// Return val Dictionary&lt;string,object&gt; , in problem => if (ReVal.Val==null){return error}, etc...
    /// </summary>
    public class DicStrObjReVal : OperationReValBasic
    {
        /// <summary>
        /// Gets or Sets Val
        /// </summary>
        public Dictionary<string, object> Val { get; set; }
    }
}
