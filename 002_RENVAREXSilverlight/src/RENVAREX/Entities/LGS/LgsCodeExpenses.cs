/*
 * Describes one expense code with a VoucherTypeId. It is saved through
 * svcLgs.BeginSaveCodeExpenses and read back wrapped in LgsCodeExpensesAcc, and it can also carry
 * a collection of LgsExpensesAcc rows.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsCodeExpenses : HEntityBase
    {
        #region Constructors
        public LgsCodeExpenses()
            : base()
        {
            this.VoucherTypesAccounts = null;
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsCodExpId { get; set; }
         
        [DataMember]
        public string LgsCodExpCode { get; set; }
         
        [DataMember]
        public string LgsCodExpName { get; set; }  

        [DataMember]   
        public Nullable<decimal> VoucherTypeId { get; set; }
        #endregion

        #region Navigation Propreties
        [DataMember]
        public VoucherTypeAccounts VoucherTypesAccounts { get; set; }

        /// <summary>
        /// The constructor does not create this collection, so it stays null until it is set or
        /// deserialized, and readers must check for null before iterating.
        /// </summary>
        [DataMember]
        public ObservableCollection<LgsExpensesAcc> ObservableLgsExpensesAcc { get; set; }
        #endregion

    }
}
