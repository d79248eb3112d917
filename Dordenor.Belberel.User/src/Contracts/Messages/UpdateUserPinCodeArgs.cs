/*
 * Input to UpdateUserPinCode: the caller's token, the old PIN and the new PIN.
 */
namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class UpdateUserPinCodeArgs
    {
        public string Token { get; set; }

        public string OldPin { get; set; }

        public string NewPin { get; set; }
    }
}
