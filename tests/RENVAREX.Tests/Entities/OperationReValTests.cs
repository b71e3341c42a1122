/*
 * Checks how ReadOperationReValFromRequest turns an HttpResponseMessage into an OperationReVal. It
 * also checks how AddError, SetIsSuccessFromLstErrorItem and CreateOperationReValFromException
 * keep IsSuccess in step with LstErrorItem. DisplayErrorsToOneString joins the error texts with
 * one line per text.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using RENVAREX;
using RENVAREX.BasicEntities;
using RENVAREX.FixStrings;
using Xunit;

namespace RENVAREX.Tests.Entities
{
    /// <summary>How a service reply becomes a result with its errors.</summary>
    public class OperationReValTests
    {
        [Fact]
        public async Task A_failed_reply_becomes_errors_and_a_good_one_the_value()
        {
            var failed = new HttpResponseMessage(HttpStatusCode.NotFound) { Content = new StringContent("") };
            OperationReVal<int> bad = await failed.ReadOperationReValFromRequest<int>();
            Assert.False(bad.IsSuccess);
            Assert.Equal(HttpStatusCode.NotFound, bad.HttpStatusCode);
            // Two errors are recorded, yet the joined text has one line holding the status name,
            // so the other error adds no line.
            Assert.Equal(new[] { HitErrorNum.GeneralWithDescription, HitErrorNum.GeneralWithDescription },
                bad.LstErrorItem.ConvertAll(e => e.ErrorNum));
            Assert.Equal("NotFound" + System.Environment.NewLine, bad.DisplayErrorsToOneString());

            // A good reply's body is JSON with Val and IsSuccess, and it is read into the result.
            var ok = new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"Val\":5,\"IsSuccess\":true}") };
            OperationReVal<int> good = await ok.ReadOperationReValFromRequest<int>();
            Assert.True(good.IsSuccess);
            Assert.Equal(5, good.Val);
        }

        [Fact]
        public void Any_error_turns_success_off_and_none_leaves_it()
        {
            var result = new OperationReVal<string> { IsSuccess = true };
            // With no errors the method returns true and IsSuccess stays on.
            Assert.True(result.SetIsSuccessFromLstErrorItem());

            result.AddError(HitErrorNum.GeneralError, "first");
            result.AddError(HitErrorNum.CaptchaNotMatch);
            Assert.False(result.SetIsSuccessFromLstErrorItem());
            // Only "first" appears, because the CaptchaNotMatch error was added without a
            // description and adds no line.
            Assert.Equal("first" + System.Environment.NewLine, result.DisplayErrorsToOneString());

            // The exception's message lands in the first error's Description under GeneralError.
            var fromException = ToolsShare.CreateOperationReValFromException<string>(new System.InvalidOperationException("boom"));
            Assert.Equal(HitErrorNum.GeneralError, fromException.LstErrorItem[0].ErrorNum);
            Assert.Contains("boom", fromException.LstErrorItem[0].Description);
        }
    }
}
