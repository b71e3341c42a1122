/*
 * Treats two InvInvoiceInvoiceD rows as equal when their Csh_Box_Id values match, for collections
 * and LINQ operators that take an IEqualityComparer.
 */
using System;
using System.Collections.Generic;
using RENVAREX.BaseClasses;
using Newtonsoft.Json;

namespace RENVAREX.Entities.OtherEntities
{
    public class CshBoxIdComparer : IEqualityComparer<InvInvoiceInvoiceD>
    {
        #region IEqualityComparer<InvInvoiceInvoiceD> Members

        public bool Equals(InvInvoiceInvoiceD x, InvInvoiceInvoiceD y)
        {
            // Unlike the default comparer, this one throws when either side is null instead of
            // comparing.
            if (x == null) throw new ArgumentNullException("x");
            if (y == null) throw new ArgumentNullException("y");
            return x.Csh_Box_Id == y.Csh_Box_Id;
        }
        /// <summary>
        /// Gets the primary key value. (Csh_Box_Id)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(InvInvoiceInvoiceD obj)
        {

            // Hashes the same member that Equals compares. For example, Distinct reduces two rows
            // that both have Csh_Box_Id 5 to the first one.
            return obj.Csh_Box_Id.GetHashCode();
        }

        #endregion
    }
}
