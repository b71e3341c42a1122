/*
 * Pairs the shared success flag and error list with a raw HTTP response.
 */
namespace RENVAREX.BasicEntities
{
    public class HttpResponseMessageReVal: OperationReValBasic
    {
        public System.Net.Http.HttpResponseMessage Val { get; set; }
    }
}
