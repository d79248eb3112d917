// Stand-in for Xamarin.Forms.Platform.Android.ButtonRenderer: when it takes a button it makes the
// native button (Control) and tells OnElementChanged.
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
    public class ButtonRenderer : IVisualElementRenderer
    {
        public ButtonRenderer(Context context)
        {
            Context = context;
        }

        protected Context Context { get; }

        public Button Element { get; private set; }

        public global::Android.Widget.Button Control { get; private set; }

        /// <summary>
        /// Unlike Xamarin.Forms, whose renderer throws ArgumentNullException, this stub accepts a
        /// null element.
        /// </summary>
        public void SetElement(VisualElement element)
        {
            Button oldElement = Element;
            Element = (Button)element;
            OnElementChanged(new ElementChangedEventArgs<Button>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            if (e.NewElement != null && Control == null)
                Control = new global::Android.Widget.Button(Context);
        }
    }
}
