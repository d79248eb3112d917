/*
 * Data model type for a base tile; declares no members.
 */
namespace Dordenor.Sdk.Abstractions.DataModels
{
    public class BaseTileDataModel
    {
    }
}
