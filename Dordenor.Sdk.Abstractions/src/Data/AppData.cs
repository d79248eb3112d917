/*
 * App data type that declares no members of its own.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public class AppData
    {
    }
}
