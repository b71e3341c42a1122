/*
 * Defines the reference record that RENVAREX.Entities.LGS.LgsReferences inherits unchanged, so
 * these are the properties svcLgs.BeginSaveLgsReferences receives in lgsReferencesRecords. It
 * holds ids, free-text fields, dates and dimensions as plain auto-properties with no checks, plus
 * a single voucher-type navigation object.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.MasterOperations;

namespace RENVAREX.Entities.LGS
{
    /// <summary>
    /// Because of IsReference, a VoucherTypesAccounts object shared by several reference records in
    /// one message is serialized once and referenced after that.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LgsBills_LgsReferences : HEntityBase
    {
        #region Constructors
        public LgsBills_LgsReferences()
            : base()
        {
            this.VoucherTypesAccounts = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Unlike the bill classes, this type declares no PK_RecordId. The record's id travels as
        /// LgsRefId, which is the name that svcLgs.BeginGetLgsReferences and BeginUpdateExpenses
        /// use for their argument.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        [DataMember]
        public Nullable<decimal> VoucherTypeId { get; set; }

        [DataMember]
        public Nullable<decimal> VoucherTypeCodeId { get; set; }

        /// <summary>
        /// LgsBlId is sent here and also as the separate lgsBlId argument of
        /// BeginSaveLgsReferences. The type does nothing to keep the two equal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public string LgsRefNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefDt { get; set; }

        [DataMember]
        public Nullable<decimal> LgsCstTrdrId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefCstUId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefCstQid { get; set; }

        [DataMember]
        public string LgsRefMrk { get; set; }

        [DataMember]
        public Nullable<decimal> LgsOgnId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefLoadTypeId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefShpmntTypeId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsExpTypeId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefDlvrTypeId { get; set; }

        /// <summary>
        /// Both display names are stored next to LgsRefDlvrTypeId as separate values, and the type
        /// does not refresh them when the id changes.
        /// </summary>
        [DataMember]
        public string LgsRefDlvrTypeName { get; set; }

        [DataMember]
        public string LgsRefDlvrTypeNameL { get; set; }

        [DataMember]
        public string LgsRefDeclareNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefDeclareDt { get; set; }

        /// <summary>
        /// This is the same kind of string that svcLgs.BeginGetLgsRefDecNumCount takes as
        /// lgsRefDecNum and returns an int count for.
        /// </summary>
        [DataMember]
        public string LgsRefDecNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefDecDt { get; set; }

        [DataMember]
        public string LgsRefBrcdNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefBrcdDt { get; set; }

        [DataMember]
        public string LgsRefShpmntNum { get; set; }

        [DataMember]
        public string LgsRefOvrlndmrg { get; set; }

        /// <summary>
        /// The separator and dimensions are nullable decimals with no unit or range check, so a
        /// missing width stays null and does not become 0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsRefSprator { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefWdth { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefLngth { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefHght { get; set; }

        [DataMember]
        public string LgsRefPltFrstSt { get; set; }

        [DataMember]
        public string LgsRefPltFrstNd { get; set; }

        [DataMember]
        public string LgsRefPltScndSt { get; set; }

        [DataMember]
        public string LgsRefPltScndNd { get; set; }

        [DataMember]
        public string LgsRefStackble { get; set; }

        [DataMember]
        public string LgsRefCnsdrNum { get; set; }

        /// <summary>
        /// These consolidator fields are strings even where their names end in Dt. Any text is
        /// accepted, and no date parsing or ordering happens in this type.
        /// </summary>
        [DataMember]
        public string LgsRefCnsdrDtAloc { get; set; }

        [DataMember]
        public string LgsRefCnsdrOfferDt { get; set; }

        [DataMember]
        public string LgsRefCnsdrGeBl { get; set; }

        [DataMember]
        public string LgsRefCnsdrClrnc { get; set; }

        [DataMember]
        public string LgsRefCnsdrLoadDt { get; set; }

        [DataMember]
        public string LgsRefCnsdrDprtrDt { get; set; }

        [DataMember]
        public string LgsRefSealTyp { get; set; }

        [DataMember]
        public string LgsRefSealNum { get; set; }

        [DataMember]
        public string LgsRefShpprTyp { get; set; }

        [DataMember]
        public string LgsRefRsvrTyp { get; set; }

        [DataMember]
        public string LgsRefTrssdTyp { get; set; }

        [DataMember]
        public string LgsRefLocd { get; set; }

        [DataMember]
        public string LgsRefWhsCode { get; set; }

        /// <summary>
        /// LgsRefTrnsMode and LgsRefTrnsCategory are nullable decimals. Which numbers are valid is
        /// not enforced here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsRefTrnsMode { get; set; }

        [DataMember]
        public string LgsRefTrnsItmName { get; set; }

        [DataMember]
        public string LgsRefTrnsItmNameL { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefTrnsCategory { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefOriginId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefStationFromId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefStationToId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefDestinationId { get; set; }

        [DataMember]
        public string LgsRefShpmntBkgNum { get; set; }

        /// <summary>
        /// Each shipment document number has its own nullable date, and either half may be set
        /// without the other.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> LgsRefShpmntBkgDt { get; set; }

        [DataMember]
        public string LgsRefShpmntAWBNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefShpmntAWBDt { get; set; }

        [DataMember]
        public string LgsRefShpmntHWBNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefShpmntHWBDt { get; set; }

        [DataMember]
        public string LgsRefShpmntBLNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefShpmntBLDt { get; set; }

        [DataMember]
        public string LgsRefShpmntTrip { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsRefShpmntVyDt { get; set; }

        /// <summary>
        /// LgsBlType is a nullable decimal here, while svcLgs bill operations such as
        /// GetMaxLgsBlNum take lgsBlType as a string. A value passed from one to the other has to
        /// be converted.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsBlType { get; set; }

        [DataMember]
        public Nullable<decimal> LgsServicesTransType { get; set; }

        #endregion

        #region Navigation Props

        /// <summary>
        /// This is the only navigation property. The constructor sets it to null after base(), so a
        /// new record carries only VoucherTypeId.
        /// </summary>
        [DataMember]
        public VoucherTypeAccounts VoucherTypesAccounts { get; set; }
      
        #endregion
    }
}
