/*
 * Result type of MarkAsRead; it adds no fields to ServiceResponse.
 */
using Dordenor.Common;

namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class MarkAsReadResponse : ServiceResponse
    {
    }
}
