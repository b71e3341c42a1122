/*
 * Holds a reference record as svcLgs returns it inside LgsRefAccounts and LgsBill_LgsRef. It
 * declares the same property list as RENVAREX.Entities.LGS.LgsBills_LgsReferences but derives
 * directly from HEntityBase, so the two are unrelated types and an object of one cannot be cast to
 * the other. Its only navigation property is an LgsBills object, where the LGS class carries a
 * voucher-type object instead. Its default contract namespace comes from
 * RENVAREX.Entities.OtherEntities, which keeps it distinct on the wire from the LGS class of the
 * same name.
 */
using System;
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.IN;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Because of IsReference, an LgsBills object shared by several references in one message is
    /// written once.
    /// </summary>
    [DataContract(IsReference = true)]  
    public class LgsReferences : HEntityBase
    {
        #region Constructors
        /// <summary>
        /// Sets nothing. Every property here is a nullable value, a string or an object reference,
        /// so all of them start null.
        /// </summary>
        public LgsReferences()
            : base()
        {
        }
        #endregion

         #region Properties

         /// <summary>
         /// LgsRefId is the id that svcLgs.BeginGetLgsReferences takes; this class declares no
         /// PK_RecordId of its own.
         /// </summary>
         [DataMember]
         public Nullable<decimal> LgsRefId { get; set; }

         [DataMember]
         public Nullable<decimal> VoucherTypeId { get; set; }

         [DataMember]
         public Nullable<decimal> VoucherTypeCodeId { get; set; }

         /// <summary>
         /// A nullable link by LgsBlId. Nothing here checks it against the LgsBills navigation
         /// object.
         /// </summary>
         [DataMember]
         public Nullable<decimal> LgsBlId { get; set; }

         [DataMember]
         public string LgsRefNum { get; set; }

         /// <summary>
         /// Dates throughout this class are nullable, so an unset date is null and not
         /// DateTime.MinValue.
         /// </summary>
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
         /// The delivery type names are stored next to LgsRefDlvrTypeId and are not looked up from
         /// it.
         /// </summary>
         [DataMember]
         public string LgsRefDlvrTypeName { get; set; }

         [DataMember]
         public string LgsRefDlvrTypeNameL { get; set; }

         [DataMember]
         public string LgsRefDeclareNum { get; set; }

         [DataMember]
         public Nullable<DateTime> LgsRefDeclareDt { get; set; }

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
         /// The separator and dimensions are nullable decimals with no unit or range check.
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
         /// These fields are strings even where their names end in Dt, so no date parsing or
         /// ordering applies to them.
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
         /// The mode, the category and the four location ids are nullable decimals, and valid
         /// values are not checked here.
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

         /// <summary>
         /// Each shipment number is stored with its own nullable date, and either one may be set
         /// alone.
         /// </summary>
         [DataMember]
         public string LgsRefShpmntBkgNum { get; set; }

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
         /// LgsBlType is a nullable decimal, but the svcLgs bill operations take lgsBlType as a
         /// string, so a value moved between them needs converting.
         /// </summary>
         [DataMember]
         public Nullable<decimal> LgsBlType { get; set; }
         
         [DataMember]
         public Nullable<decimal> LgsServicesTransType { get; set; }
         
         #endregion

         #region Nav-Props Properties

        /// <summary>
        /// Setting LgsBills does not change LgsBlId, and setting LgsBlId does not load LgsBills.
        /// </summary>
        [DataMember]
        public LgsBills LgsBills { get; set; }

        #endregion

    }
}
