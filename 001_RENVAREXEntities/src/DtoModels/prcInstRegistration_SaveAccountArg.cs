/*
 * An AccAccounts payload with one added flag, Update_All, which defaults to false.
 */
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInstRegistration_SaveAccountArg : AccAccounts
    {
        public bool Update_All { get; set; }
    }
}
