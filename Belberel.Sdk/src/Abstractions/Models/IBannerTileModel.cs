/*
 * A base tile that also carries a title and an image address.
 */
using Dordenor.Sdk.Abstractions.Models;

namespace Belberel.Sdk.Abstractions.Models
{
	public interface IBannerTileModel : IBaseTileModel
	{
		string Title { get; set; }

		string ImageUrl { get; set; }
	}
}
