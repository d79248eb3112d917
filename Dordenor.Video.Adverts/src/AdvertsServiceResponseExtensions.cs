/*
 * Adds an extension that turns a ServiceError into a typed failure response with error code 9600
 * and the key adverts_not_configured.
 */
using System;
using Dordenor.Common;

namespace Dordenor.Video.Adverts
{
    public static class AdvertsServiceResponseExtensions
    {
        public static class ErrorCodes
        {
            public const Int32 AdvertsNotConfigured = 9600;
        }

        /// <summary>
        /// The message defaults to null and is handed to ServiceError.Create unchanged.
        /// </summary>
        public static T AdvertsNotConfigured<T>(this ServiceError<T> @this, String message = null)
            where T : ServiceResponse
        {
            return ServiceError<T>.Create(@this, false, ErrorCodes.AdvertsNotConfigured, "adverts_not_configured", message);
        }
    }
}
