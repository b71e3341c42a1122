/*
 * Original and output invoice ids, a voucher type id held as a string, and an option map that
 * starts null.
 */
using System;
using System.Collections.Generic;


namespace RENVAREX.Entities.DtoModels
{
    public class prcInvoices_GetInvoiceDReturnFromInvIdArg
    {
        public decimal InvIdOrg { get; set; }
        public decimal InvIdOut { get; set; }
        public string VchrTypeId { get; set; }
        public Dictionary<string, Object> DicOption { get; set; }
    }
}
