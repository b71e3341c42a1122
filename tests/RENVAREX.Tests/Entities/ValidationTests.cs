/*
 * Runs the DataAnnotations validator over the sign-up input and checks which members fail and with
 * what message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using RENVAREX.Entities.DtoModels;
using Xunit;

namespace RENVAREX.Tests.Entities
{
    /// <summary>The validation attributes the sign-up input carries.</summary>
    public class ValidationTests
    {
        static List<string> Errors(object entity)
        {
            var results = new List<ValidationResult>();
            // Passing true runs every attribute, such as the length rule, not only Required.
            Validator.TryValidateObject(entity, new ValidationContext(entity), results, true);
            // Single() throws if a result names other than one member, which keeps each "Member:
            // message" text unambiguous.
            return results.Select(r => r.MemberNames.Single() + ": " + r.ErrorMessage).ToList();
        }

        [Fact]
        public void Sign_up_needs_every_field_and_a_password_of_six_or_more()
        {
            Assert.Empty(Errors(new CreateNewLoginWpf { UserName = "u", Password = "secret", PasswordConfirm = "secret" }));

            // Five characters break the six-character minimum, and that is the only error.
            Assert.Equal(new[] { "Password: يجب ان تكون كلة السر 6 خانات على الاقل" },
                Errors(new CreateNewLoginWpf { UserName = "u", Password = "12345", PasswordConfirm = "12345" }));

            // A missing UserName and a missing PasswordConfirm each give one error, in this order.
            Assert.Equal(new[] { "UserName", "PasswordConfirm" },
                Errors(new CreateNewLoginWpf { Password = "secret" }).Select(e => e.Split(':')[0]));
        }
    }
}
