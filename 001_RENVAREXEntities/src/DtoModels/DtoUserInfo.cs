/*
 * Holds login credentials; Grant_Type defaults to the text "Password" unless a caller replaces it.
 */
using Newtonsoft.Json;


namespace RENVAREX.Entities.DtoModels
{
    public class DtoUserInfo
    {
        #region Properties
        public string UserName { get; set; }

        public string Password { get; set; }

        public string Grant_Type { get; set; } = "Password";
        #endregion //  Properties
    }
}
