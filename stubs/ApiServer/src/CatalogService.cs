// Stand-in for the platform's HTTP API backend: tiles of collections, banner rails and the products on sale.
using System;
using System.Collections.Generic;
using System.Linq;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Belberel.Tiles.Messages;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Video.Contracts.Messages;

namespace ApiServer
{
    public class CatalogService
    {
        private readonly ApiData data;

        public CatalogService(ApiData data)
        {
            this.data = data;
        }

        public GetTilesResponse GetTiles(GetTilesArgs args)
        {
            return new GetTilesResponse
            {
                Tiles = data.Tiles.Where(t => t.Collections.Contains(args.CollectionCodename, StringComparer.OrdinalIgnoreCase)).Select(ToTile).ToList()
            };
        }

        /// <summary>
        /// The banners of a rail with the tiles they open; a banner whose tile is gone is left out.
        /// </summary>
        public GetBannersResponse GetBanners(GetBannersArgs args)
        {
            List<BannerData> banners = data.Banners.FirstOrDefault(b => string.Equals(b.Key, args.Rail, StringComparison.OrdinalIgnoreCase)).Value ?? new List<BannerData>();
            return new GetBannersResponse
            {
                Banners = banners
                    .Select(b => (Banner: b, Tile: data.Tiles.FirstOrDefault(t => t.Codename == b.TileCodename)))
                    .Where(b => b.Tile != null)
                    .Select(b => new DordenorGoBannerResult { Codename = b.Banner.Codename, Tile = ToTile(b.Tile) })
                    .ToList()
            };
        }

        public GetProductsResponse GetProducts(GetProductsArgs args)
        {
            return new GetProductsResponse
            {
                Products = data.Products
                    .Where(p => p.Platforms.Contains(args.PlatformCodename, StringComparer.OrdinalIgnoreCase))
                    .Select(p => new ProductResult { Codename = p.Codename, Name = p.Name, ProductType = p.ProductType, Price = p.Price, Currency = p.Currency })
                    .ToList()
            };
        }

        private static BaseTile ToTile(TileData tile)
        {
            return new BaseTile { Type = tile.Type, OriginEntityId = tile.OriginEntityId, Codename = tile.Codename, Title = tile.Title, ImageUrl = tile.ImageUrl };
        }
    }
}
