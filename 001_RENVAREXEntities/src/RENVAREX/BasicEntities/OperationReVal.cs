/*
 * Adds a typed Val payload to the shared success flag, error list and extra data.
 */
namespace RENVAREX.BasicEntities
{
    public class OperationReVal<T> : OperationReValBasic
    {
        /// <summary>
        /// Shares the source's error list, Other and IsSuccess, but not its HttpStatusCode.
        /// </summary>
        public OperationReVal(OperationReValBasic opr) : base(opr)
        {
        }

        public OperationReVal()
        {
        }
        public T Val { get; set; }

    }
}
