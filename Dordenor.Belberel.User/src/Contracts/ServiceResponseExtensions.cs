using Dordenor.Common;

namespace Dordenor.Belberel.User.Contracts
{
    public static class ServiceResponseExtensions
    {
        /// <summary>
        /// Numeric codes returned with PIN and method failures. Callers may compare against these
        /// values, so they must stay stable and must not collide with other service error codes.
        /// </summary>
        public static class ErrorCodes
        {
            public const int PinIsNotValid = 10601;

            public const int PinIsAlreadySet = 10602;

            public const int MethodNotImplemented = 10603;
        }

        /// <summary>
        /// Builds a response of type T flagged as a lasting error with code 10601 and label
        /// "pin_is_not_valid". An optional message is passed through unchanged.
        /// </summary>
        public static T PinIsNotValid<T>(this ServiceError<T> @this, string message = null) where T : ServiceResponse
        {
            // isTemporaryError is false for all three helpers, so these failures are reported as
            // lasting: the same request gets the same answer when it is sent again.
            return ServiceError<T>.Create(@this, isTemporaryError: false, errorCode: ErrorCodes.PinIsNotValid, errorName: "pin_is_not_valid", errorMessage: message);
        }

        /// <summary>
        /// Same as PinIsNotValid, but uses code 10602 and label "pin_is_already_set".
        /// </summary>
        public static T PinIsAlreadySet<T>(this ServiceError<T> @this, string message = null) where T : ServiceResponse
        {
            return ServiceError<T>.Create(@this, isTemporaryError: false, errorCode: ErrorCodes.PinIsAlreadySet, errorName: "pin_is_already_set", errorMessage: message);
        }

        /// <summary>
        /// Same pattern with code 10603 and label "method_not_implemented". It is still flagged as
        /// a lasting error.
        /// </summary>
        public static T MethodNotImplemented<T>(this ServiceError<T> @this, string message = null) where T : ServiceResponse
        {
            return ServiceError<T>.Create(@this, isTemporaryError: false, errorCode: ErrorCodes.MethodNotImplemented, errorName: "method_not_implemented", errorMessage: message);
        }
    }
}
