/*
 * Reports the outcome of a check as a success flag and an error text.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class CheckJoInvReturnResult
    {
        public bool IsSuccess { get; set; }
        public string Error { get; set; }
    }
}
