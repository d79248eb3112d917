// Stand-in for Xamarin.Forms.Platform.Android.IVisualElementRenderer: a renderer takes the element it draws.
namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable
    {
        void SetElement(VisualElement element);
    }
}
