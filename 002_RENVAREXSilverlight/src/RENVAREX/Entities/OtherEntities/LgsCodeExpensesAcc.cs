/*
 * Pairs an expense code with an Acc_COA account held in HawshaAcc. svcLgs.BeginGetCodeExpensesAcc
 * returns one of these, and the constructor sets neither member.
 */
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]        
    public class LgsCodeExpensesAcc : HEntityBase
    {
         #region Constructors
        public LgsCodeExpensesAcc()
            : base()
        {
        }
        #endregion

         #region Properties

        [DataMember]
         public LgsCodeExpenses LgsCodeExpenses { get; set; }

        [DataMember]
        public Acc_COA HawshaAcc { get; set; }

        #endregion
    }
}
