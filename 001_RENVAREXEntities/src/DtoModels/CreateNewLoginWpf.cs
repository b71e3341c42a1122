using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.DtoModels
{
    /// <summary>
    /// Sign-up input; validation comes only from the attributes below.
    /// </summary>
    public class CreateNewLoginWpf
    {
        /// <summary>
        /// اسم المستخدم
        /// </summary>
        [Required]
        public string UserName { get; set; }

        /// <summary>
        /// كلمة السر
        /// </summary>
        [Required]
        [StringLength(255, ErrorMessage = "يجب ان تكون كلة السر 6 خانات على الاقل", MinimumLength = 6)]
        public string Password { get; set; }

        /// <summary>
        /// تأكيد كلمة السر
        /// </summary>
        [Required]
        [Compare(nameof(Password))]
        public string PasswordConfirm { get; set; }
    }
}
