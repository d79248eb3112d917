/*
 * Result type of UpdateUserPinCode; it adds no fields to ServiceResponse.
 */
using Dordenor.Common;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class UpdateUserPinCodeResponse : ServiceResponse
    {
    }
}
