/*
 * Result type of IBelberelPartnerTransactionService.SetUserProducts; it adds no fields to
 * ServiceResponse.
 */
using Dordenor.Common;

namespace Dordenor.Belberel.User.Messages
{
    public class SetUserProductsResponse : ServiceResponse
    {}
}
