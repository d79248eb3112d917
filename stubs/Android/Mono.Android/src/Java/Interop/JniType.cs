// Stand-in for Java.Interop.JniType: a Java class, held in the stand-in's reference table (JNIEnv).
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop
{
    public sealed class JniType
    {
        private static readonly ConcurrentDictionary<string, JniType> types = new ConcurrentDictionary<string, JniType>();

        private JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JNIEnv.NewRef(this));
        }

        internal static JniType Get(string name) => types.GetOrAdd(name, n => new JniType(n));

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }
}
