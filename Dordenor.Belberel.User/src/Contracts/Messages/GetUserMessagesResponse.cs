/*
 * Response carrying the message list; Messages stays null unless it is set.
 */
using Dordenor.Common;
using System.Collections.Generic;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class GetUserMessagesResponse : ServiceResponse
    {
        public List<MessageResult> Messages { get; set; }
    }
}
