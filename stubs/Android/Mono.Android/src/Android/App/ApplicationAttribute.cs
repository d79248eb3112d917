// Stand-in for Android.App.ApplicationAttribute: marks the manifest's application class.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }
}
