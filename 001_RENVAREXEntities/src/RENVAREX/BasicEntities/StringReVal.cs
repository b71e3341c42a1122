/*
 * Operation result whose payload is a single string held in Val.
 */
namespace RENVAREX.BasicEntities
{
    public class StringReVal : OperationReValBasic
    {
        public string Val { get; set; }
    }
}
