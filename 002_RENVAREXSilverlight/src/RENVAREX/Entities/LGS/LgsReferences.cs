/*
 * Gives the reference record the contract name LgsReferences within RENVAREX.Entities.LGS and adds
 * nothing to LgsBills_LgsReferences. svcLgs.BeginSaveLgsReferences names this type in full because
 * that file imports both namespaces that define an LgsReferences.
 */
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.MasterOperations;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsReferences : LgsBills_LgsReferences
    {
        #region Constructors
        public LgsReferences()
            : base()
        {
            this.VoucherTypesAccounts = null;
        }
        #endregion

        #region Navigation Props

        #endregion
    }
}
