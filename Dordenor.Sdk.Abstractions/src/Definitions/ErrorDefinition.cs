/*
 * Error definition type declaring no members of its own.
 */
namespace Dordenor.Sdk.Abstractions.Definitions
{
    public class ErrorDefinition
    {
    }
}
