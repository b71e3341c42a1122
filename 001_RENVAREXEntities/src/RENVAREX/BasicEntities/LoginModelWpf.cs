using System.ComponentModel.DataAnnotations;

namespace RENVAREX.BasicEntities
{
    /// <summary>
    /// Used to log in .NET CORE servers. Not legacy.
    /// </summary>
    public class LoginModelWpf
    {
        /// <summary>
        /// Every field must be filled before the model passes validation.
        /// </summary>
        [Required]
        public string UserName { get; set; }
        [Required]
        public string Password { get; set; }
        [Required]
        public string Captcha { get; set; }
        /// <summary>
        /// Defaults to "Password", so callers need not set the grant type.
        /// </summary>
        [Required]
        public string Grant_Type { get; set; } = "Password";
    }
}
