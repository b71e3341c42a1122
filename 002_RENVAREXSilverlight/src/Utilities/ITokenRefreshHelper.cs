/*
 * Supplies an access token string asynchronously, wrapped in a Task.
 */
namespace RENVAREX.Silverlight.Utilities
{
    using System.Threading.Tasks;

    public interface ITokenRefreshHelper
    {
        Task<string> GetAccessToken();
    }
}
