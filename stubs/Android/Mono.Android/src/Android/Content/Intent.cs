// Stand-in for android.content.Intent: the action and category names the manifest attributes use, and
// an explicit intent naming the activity to start (a class of the app, or the class name of an
// activity of a library) with its extras.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
            ClassName = type.FullName;
        }

        internal Type ComponentType { get; }

        internal string ClassName { get; private set; }

        public Intent SetClassName(Context packageContext, string className)
        {
            ClassName = className;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutStringArrayListExtra(string name, IList<string> value)
        {
            extras[name] = new List<string>(value);
            return this;
        }

        public string GetStringExtra(string name) => extras.GetValueOrDefault(name) as string;

        public IList<string> GetStringArrayListExtra(string name) => extras.GetValueOrDefault(name) as IList<string>;
    }
}
