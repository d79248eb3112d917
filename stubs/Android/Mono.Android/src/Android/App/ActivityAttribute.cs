// Stand-in for Android.App.ActivityAttribute: the activity's manifest entry.
using System;
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Theme { get; set; }

        public string Icon { get; set; }

        public string Name { get; set; }

        public bool MainLauncher { get; set; }

        public bool ResizeableActivity { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }
    }
}
