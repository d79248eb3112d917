/*
 * Returns the VAST placement URL produced by initialization.
 */
namespace Dordenor.Adverts.Messages
{
	public class InitializeResponse : Common.ServiceResponse
	{
		public string VastPlacementUrl { get; set; }
	}
}
