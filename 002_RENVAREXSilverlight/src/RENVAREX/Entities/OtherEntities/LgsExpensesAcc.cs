/*
 * Pairs an expense header with an Acc_COA account held in HawshaAcc. svcLgs returns one from
 * BeginGetExpensesAcc and a collection from BeginGetExpensesAccFromRefOrTrukId, and
 * LgsCodeExpenses can hold a list of them.
 */
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]        
    public class LgsExpensesAcc : HEntityBase
    {
         #region Constructors
        public LgsExpensesAcc()
            : base()
        {
        }
        #endregion

         #region Properties

        [DataMember]
         public LgsExpenses LgsExpenses { get; set; }

        [DataMember]
        public Acc_COA HawshaAcc { get; set; }

        #endregion
    }
}
