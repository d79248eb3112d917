/*
 * Holds fixed string keys and names used for in-app purchase handling, grouped under one nested
 * static class.
 */
namespace TalveVia.Mobile.Infrastructure
{
    public static class TalveViaMobileConstants
    {
        public static class InAppPurchase
        {
            public const string Payload = "talvevia.inapppurchase.payload";
            public const string AppleProductIdKey = "Apple_AppleProductId";
            public const string PaymentMethodServiceName = "AppleInAppPaymentService";
        }
    }
}
