using System;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Models
{
    /// <summary>
    /// Common shape of every tile model, so factories and initializers can treat all tiles alike.
    /// </summary>
    public interface IBaseTileModel
    {
        /// <summary>
        /// Alias do identyfikatora zasobu
        /// </summary>
        string Codename { get; set; }

        /// <summary>
        /// Id klocka. Jego wartość pochodzi z identyfikatora typu module
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// Typ kafla.
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// Origin entity id, jest identyfikatorem tytułu
        /// </summary>
        int OriginEntityId { get; set; }

        /// <summary>
        /// Wyświetlany typ kafla. Przykład CarouselMobile
        /// </summary>
        string MobileLayoutKind { get; set; }

        /// <summary>
        /// Set together with TileHeight from the layout description when the model is initialised.
        /// </summary>
        double TileWidth { get; set; }

        double TileHeight { get; set; }

        /// <summary>
        /// Rola obrazka
        /// </summary>
        ImageRole ImageRole { get; set; }

        /// <summary>
        /// Z jakichś względów może zrobisz <see cref="TitleModel"/> ale <see cref="TitleModel"/> dziedziczy <see cref="BaseTileModel"/>. Potrzebujesz dodatkowe pole w klocku. Po prostu dodaj je do <see cref="BaseTileModel"/>. Zadziała też z kaflami typu tytuł.
        /// </summary>
        object AdditionalData { get; set; }
    }
}
