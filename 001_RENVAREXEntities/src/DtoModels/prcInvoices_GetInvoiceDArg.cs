/*
 * Request for invoice detail rows: invoice ids, a store-effect value and an object-valued option
 * map that starts null.
 */
using System;
using System.Collections.Generic;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInvoices_GetInvoiceDArg
    {
        public decimal InvId { get; set; }
        public Dictionary<string, Object> DicOption { get; set; }
        public decimal VchrTypeStoreEffect { get; set; }
        public decimal InvIdPrime { get; set; }
    }
}
