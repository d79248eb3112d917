/*
 * Input to SetUserPinCode: the caller's token and the new PIN.
 */
namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class SetUserPinCodeArgs
    {
        public string Token { get; set; }

        public string Pin { get; set; }
    }
}
