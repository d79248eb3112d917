using System.ServiceModel;

namespace Dordenor.Belberel.User.Messages
{
    /// <summary>
    /// Interface declaring BelbeRel transaction service
    /// </summary>
    [ServiceContract(Namespace=Contracts.Constants.PartnerServiceNamespace)]
    public interface IBelberelPartnerTransactionService
    {
        /// <summary>
        /// BelbeRel transfer user bought products to extrnal system
        /// </summary>
        /// <param name="uid">user uid</param>
        /// <param name="userProductVersion">product version</param>
        /// <param name="products">user products</param>
        /// <returns>Service response</returns>
        [OperationContract]
        SetUserProductsResponse SetUserProducts(string uid, long userProductVersion, PartnerUserProduct[] products);
    }
}
