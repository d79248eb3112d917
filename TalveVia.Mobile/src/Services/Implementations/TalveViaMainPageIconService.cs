/*
 * Returns an icon file name for a main page codename. The Android table is used when the runtime
 * platform is Android, and the iOS table otherwise. The input is lowered before lookup, so
 * matching against the lowercase keys is effectively case-insensitive.
 */
using System.Collections.Generic;
using System.Linq;
using DordenorGo.Sdk.XF.Services;
using Xamarin.Forms;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaMainPageIconService : IMainPageIconService
    {
        public const string MainPageVideoCodename = "show";
        public const string MainPageMusicCodename = "music";
        public const string MyTalveVia = "mytalvevia";
        private readonly Dictionary<string, string> androidIconsDictionary =
            new Dictionary<string, string>
            {
                { MainPageVideoCodename, "baseline_local_movies_white_24.png" },
                { MainPageMusicCodename, "baseline_music_video_white_24.png" },
                { MyTalveVia, "baseline_star_border.png" },
            };

        private readonly Dictionary<string, string> iosIconsDictionary =
            new Dictionary<string, string>
            {
                { MainPageVideoCodename, "film.png" },
                { MainPageMusicCodename, "ios-musical-notes.png" },
                { MyTalveVia, "ios-star-outline.png" },
            };

        public string GetIconPath(string mainPageCodename)
        {
            var icons = Device.RuntimePlatform == "Android" ? androidIconsDictionary : iosIconsDictionary;
            // Both tables share the same three codename keys, so a known codename resolves on
            // either platform.
            if (!icons.TryGetValue(mainPageCodename.ToLowerInvariant(), out var iconName))
            {
                // An unknown codename gets the icon of the first entry that the dictionary
                // enumerates, rather than null.
                iconName = icons.FirstOrDefault().Value;
            }

            return iconName;
        }
    }
}
