/*
 * Carries two string-keyed maps of double quantities and a read-only switch; neither map is
 * created here, so both start null.
 */
using System.Collections.Generic;

namespace RENVAREX.Entities.DtoModels
{
    public class ArgPgInvAddOffersBonusViewModel
    {

        public Dictionary<string, double> InvdQuantityDic { get; set; }

        public Dictionary<string, double> InvdBonusQuantityDic { get; set; }

        public bool IsReadOnly { get; set; }

    }
}
