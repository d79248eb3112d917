/*
 * Checks that each ServiceError<T> builder marks the very response it wraps as a non-temporary
 * failure with a fixed code, name and optional message, and returns that same instance.
 * AssertFailed holds the shared checks.
 */
using Dordenor.Adverts;
using Dordenor.Adverts.Messages;
using Dordenor.Belberel.User.Contracts;
using Dordenor.Belberel.User.Contracts.Messages;
using Dordenor.Common;
using Dordenor.Common.Data.Contracts;
using Dordenor.Common.Data.Messages;
using Dordenor.Video.Adverts;
using Dordenor.Video.Adverts.Messages;
using Xunit;

namespace TalveVia.Tests
{
    public class ErrorBuilderTests
    {
        private static void AssertFailed<T>(T original, T built, int code, string name, string message) where T : ServiceResponse
        {
            // Assert.Same proves the builder returns the response it was given, not a copy.
            Assert.Same(original, built);
            Assert.False(built.Result.IsSuccess);
            Assert.False(built.Result.IsTemporaryError);
            Assert.Equal(code, built.Result.ErrorCode);
            Assert.Equal(name, built.Result.ErrorName);
            Assert.Equal(message, built.Result.ErrorMessage);
        }

        [Fact]
        public void EachBuilderMarksItsOwnResponseFailed()
        {
            var fresh = new GetCampaignResponse();
            // A new response starts successful, so any failure state afterwards comes from the
            // builder.
            Assert.True(fresh.Result.IsSuccess);

            AssertFailed(fresh, new ServiceError<GetCampaignResponse>(fresh).ExternalApiError(), 9901, "external_api_error", null);

            var attributes = new SetCustomAttributesResponse();
            // One response is reused for three builders, and each call overwrites the previous
            // one: after EntityNotFound sets 1, EntityAccessDenied sets 6 and "no".
            AssertFailed(attributes, new ServiceError<SetCustomAttributesResponse>(attributes).EntityNotFound("gone"), 1, "entity_not_found", "gone");
            AssertFailed(attributes, new ServiceError<SetCustomAttributesResponse>(attributes).EntityAccessDenied("no"), 6, "entity_access_denied", "no");
            AssertFailed(attributes, new ServiceError<SetCustomAttributesResponse>(attributes).ConcurrencyError("late"), 7, "concurrency_error", "late");

            var pin = new ValidateUserPinCodeResponse();
            AssertFailed(pin, new ServiceError<ValidateUserPinCodeResponse>(pin).PinIsNotValid("bad"), 10601, "pin_is_not_valid", "bad");
            // A builder without a message writes null, replacing the earlier "bad" on the same
            // response.
            AssertFailed(pin, new ServiceError<ValidateUserPinCodeResponse>(pin).PinIsAlreadySet(), 10602, "pin_is_already_set", null);
            AssertFailed(pin, new ServiceError<ValidateUserPinCodeResponse>(pin).MethodNotImplemented(), 10603, "method_not_implemented", null);

            var adverts = new GetAdvertsResponse();
            AssertFailed(adverts, new ServiceError<GetAdvertsResponse>(adverts).AdvertsNotConfigured("off"), 9600, "adverts_not_configured", "off");
        }
    }
}
