/*
 * Trace type declaring no members of its own.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public class Trace
    {
    }
}
