/*
 * Carries a bill header between the Silverlight client and svcLgs. BeginSaveLgsBill sends one of
 * these together with its LgsBillsD lines, loading/unloading links, LgsBld spec rows and
 * DeletedEntityInfo list, and the bill read operations wrap it in LgsBillAccounts. The class only
 * holds data: every value is an auto-property with no validation and no computed total. Only
 * members marked DataMember are serialized, and the navigation properties hold related lookup
 * objects that the serializer writes by reference.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.MasterOperations;
using RENVAREX.Entities.IN;

namespace RENVAREX.Entities.LGS
{
    /// <summary>
    /// IsReference makes the data-contract serializer write each object once and refer back to it
    /// by id, so a branch or voucher-type object shared by several bills in one message is sent
    /// once, and the object graph may contain cycles.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LgsBills : HEntityBase
    {
        #region Constructors
        public LgsBills()
            : base()
        {
            // These three navigation properties are explicitly null once the base constructor has
            // run, so a fresh bill carries no related objects until the caller attaches them.
            this.BranchAccounts = null;
            this.VoucherTypesAccounts = null;
            this.LgsTransferType = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Declared new, so it hides any inherited PK_RecordId. Code that holds the object as
        /// LgsBills uses this nullable property, while code that holds it through the base class
        /// uses the inherited member.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }

        [DataMember]
        public Nullable<decimal> BranchId { get; set; }

        [DataMember]
        public Nullable<decimal> VoucherTypeId { get; set; }

        [DataMember]
        public string LgsBlNum { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsBlDtTm { get; set; }

        [DataMember]
        public string LgsBlNarration { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsBlFrom { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsBlTo { get; set; }

        /// <summary>
        /// Every amount field from here through LgsBlAvgMons is nullable, so null (never entered)
        /// stays distinct from 0, both on the wire and in bindings.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsBlPatent { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlPrinting { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlFittings { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlSafeBond { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlLicense { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlRecording { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlCertifying { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlLegalization { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlAllLGRAdm { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlDMAllGov { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlCostPlusValueIns { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlCostPlusFright { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlStratSrv { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlCsb { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlService { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlHawalaPic { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlPalletizing { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlQntApartWh { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlPalticApart { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlFrieghtAloc { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlQntApart { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlInco { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlTransHouse { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlDistness { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlKg { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlUnLoadTrk { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlLoad { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlUnLoad { get; set; }

        /// <summary>
        /// The type never multiplies quantity by price. If a caller does, lifted nullable
        /// arithmetic gives null whenever either side is null: an LgsBlContQty of 3 times a null
        /// LgsBlContPrice is null, not 0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsBlContQty { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlContPrice { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlContCost { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlBagQty { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlTrackPrice { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlTrackCost { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlCtnsQty { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlDrumPrice { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlDrumCost { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlPltQty { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlBagPrice { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlBagCost { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlAvgMons { get; set; }

        /// <summary>
        /// With EmitDefaultValue left at its default, a null note is written as a nil element and
        /// not as an empty string.
        /// </summary>
        [DataMember]
        public string LgsBlOfferNote { get; set; }

        #endregion

        #region Navigation Props

        [DataMember]
        public BranchAccounts BranchAccounts { get; set; }

        [DataMember]
        public VoucherTypeAccounts VoucherTypesAccounts { get; set; }

        /// <summary>
        /// This property has the same type as VoucherTypesAccounts, but the constructor does not
        /// reset it. As an auto-property it still starts null.
        /// </summary>
        [DataMember]
        public VoucherTypeAccounts VoucherTypesCodeAccounts { get; set; }

        [DataMember]
        public LgsTransferType LgsTransferType { get; set; }

        /// <summary>
        /// BaseCurrency, CashBoxes and SUsers travel with the bill once they are set. Because of
        /// IsReference, an instance shared with another part of the message is written only once.
        /// </summary>
        [DataMember]
        public BaseCurrency BaseCurrency { get; set; }

        [DataMember]
        public CashBoxes CashBoxes { get; set; }

        [DataMember]
        public SUsers SUsers { get; set; }

        #endregion
    }
}
