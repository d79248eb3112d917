/*
 * Input to ValidateUserPinCode: the caller's token and the PIN to check.
 */
namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class ValidateUserPinCodeArgs
    {
        public string Token { get; set; }

        public string Pin { get; set; }
    }
}
