/*
 * Adds Val, a string-keyed dictionary of InvPosCashBox entries, to the OperationReValBasic base.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class DicStrInvPosCashBoxReVal : RENVAREX.BasicEntities.OperationReValBasic
    {
        public Dictionary<string,RENVAREX.Entities.INV.InvPosCashBox> Val { get; set; }
    }
}
