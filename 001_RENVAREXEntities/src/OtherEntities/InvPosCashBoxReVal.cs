/*
 * Pairs an InvPosCashBox value in Val with the members inherited from OperationReValBasic.
 */
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvPosCashBoxReVal : OperationReValBasic
    {
        public InvPosCashBox Val { get; set; }
    }
}
