// Stand-ins for the Google IMA SDK (com.google.ads.interactivemedia.v3.api) types that the binding
// Com.Google.Ads.Interactivemedia.V3.Api names and does not hold; it uses them as types only.
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api
{
    public interface IAd : IJavaObject
    {
    }

    public interface IAdDisplayContainer : IJavaObject
    {
    }

    public interface IAdErrorEventAdErrorListener : IJavaObject
    {
    }

    public interface IAdEventAdEventListener : IJavaObject
    {
    }

    public interface ICompanionAdSlot : IJavaObject
    {
    }

    public interface IImaSdkSettings : IJavaObject
    {
    }

    public interface IStreamManager : IJavaObject
    {
    }

    public interface IStreamRequest : IJavaObject
    {
    }

    public interface IUiElement : IJavaObject
    {
    }
}

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
    public interface IAdProgressProvider : IJavaObject
    {
    }

    public interface IContentProgressProvider : IJavaObject
    {
    }
}
