// Stand-in for Xamarin.Forms.ExportRendererAttribute of the Android platform: names the renderer of
// an element type; Forms.Init registers those of the loaded assemblies.
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }
}
