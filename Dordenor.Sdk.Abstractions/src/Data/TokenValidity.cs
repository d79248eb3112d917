/*
 * State of a user token: None, Valid or Expired.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum TokenValidity
    {
        None,
        Valid,
        Expired
    }
}
