using Dordenor.Belberel.Tiles.Denormalization;

namespace Dordenor.Go.Contracts.Messages
{
    public class DordenorGoBannerResult
    {
        public string Codename { get; set; }

        /// <summary>
        /// The asset the banner opens.
        /// </summary>
        public BaseTile Tile { get; set; }
    }
}
