/*
 * Returns tiles as BaseTile items alongside the inherited Result success or error status.
 */
using System.Collections.Generic;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Common;

namespace Dordenor.Belberel.Tiles.Messages
{
	public class GetTilesResponse : ServiceResponse
	{
		public List<BaseTile> Tiles { get; set; }
	}
}
