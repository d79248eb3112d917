/*
 * Holds the details of the asset most recently loaded into the player.
 */
namespace Belberel.Sdk.Abstractions.Data
{
	public class PlayerModel
	{
		public AssetDetails AssetDetails { get; set; }
	}
}
