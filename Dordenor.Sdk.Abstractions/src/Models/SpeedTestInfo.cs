/*
 * Speed test info model declaring no members of its own.
 */
namespace Dordenor.Sdk.Abstractions.Models
{
    public class SpeedTestInfo
    {
    }
}
