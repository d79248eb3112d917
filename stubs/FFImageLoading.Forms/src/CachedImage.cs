// Stand-in for FFImageLoading.Forms.CachedImage, an image view that caches what it loads: here a
// plain Forms Image.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
    }
}
