/*
 * Result of ValidateUserPinCode, carrying IsCorrectedPinCode beside the ServiceResponse fields.
 */
using Dordenor.Common;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class ValidateUserPinCodeResponse : ServiceResponse
    {
        public bool IsCorrectedPinCode { get; set; }
    }
}
