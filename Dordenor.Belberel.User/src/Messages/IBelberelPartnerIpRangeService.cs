using System.ServiceModel;

using Dordenor.IpRestriction.Contract.Messages;

namespace Dordenor.Belberel.User.Messages
{
    /// <summary>
    /// Bind BelbeRel services like partner data providers
    /// </summary>
    [ServiceContract(Namespace=Contracts.Constants.PartnerServiceNamespace)]
    public interface IBelberelPartnerIpRangeService
    {
        /// <summary>
        /// Set user ip ranges
        /// </summary>
        /// <param name="externalId">User external id</param>
        /// <param name="userIpRanges">Collection of ip range</param>
        /// <returns>Service response</returns>
        [OperationContract]
        SetUserIpRangesResponse SetUserIpRanges(string externalId, PartnerUserIpRange[] userIpRanges);
    }
}
