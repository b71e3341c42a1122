/*
 * Lookup key pair of registration id and account id, both 0 when unset.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class prcMaintenance_GetInstRegistrationArg
    {
        public decimal Inst_Reg_Id { get; set; }
        public decimal Acc_Id { get; set; }

    }
}
