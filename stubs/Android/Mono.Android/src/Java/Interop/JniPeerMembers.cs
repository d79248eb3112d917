// Stand-in for Java.Interop.JniPeerMembers: the method and field tables through which a binding
// calls its Java type. There is no Java VM: each call is kept in JNIEnv.Calls with the type, the
// member ("name.signature") and the peer, does nothing on a Java side and answers the type's default.
// A constructor call makes a new object in the stand-in's reference table.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = JniType.Get(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public JniType JniPeerType { get; }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        private void Record(string member, IJavaObject self) => JNIEnv.Record(JniPeerType.Name, member, self);

        public sealed class JniInstanceMethods
        {
            private readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

            /// <summary>
            /// The signature, declaringType and arguments go unused: the object is made as an
            /// instance of this peer's Java type, and no Java constructor runs.
            /// </summary>
            public JniObjectReference StartCreateInstance(string signature, Type declaringType, JniArguments args)
                => new JniObjectReference(JNIEnv.NewObject(members.JniPeerType.Name));

            public void FinishCreateInstance(string signature, IJavaObject self, JniArguments args)
                => members.Record("<init>." + signature, self);

            /// <summary>
            /// Nothing is invoked: the call is only recorded, and its arguments are dropped.
            /// </summary>
            public void InvokeVirtualVoidMethod(string member, IJavaObject self, JniArguments args) => members.Record(member, self);

            public void InvokeAbstractVoidMethod(string member, IJavaObject self, JniArguments args) => members.Record(member, self);

            public JniObjectReference InvokeVirtualObjectMethod(string member, IJavaObject self, JniArguments args)
            {
                members.Record(member, self);
                // Always an empty reference with handle zero, never a Java result.
                return default;
            }

            public bool InvokeVirtualBooleanMethod(string member, IJavaObject self, JniArguments args)
            {
                members.Record(member, self);
                return default;
            }

            public int InvokeVirtualInt32Method(string member, IJavaObject self, JniArguments args)
            {
                members.Record(member, self);
                return default;
            }

            public int InvokeAbstractInt32Method(string member, IJavaObject self, JniArguments args) => InvokeVirtualInt32Method(member, self, args);
        }

        public sealed class JniStaticMethods
        {
            private readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) => this.members = members;

            public void InvokeVoidMethod(string member, JniArguments args) => members.Record(member, null);

            public JniObjectReference InvokeObjectMethod(string member, JniArguments args)
            {
                members.Record(member, null);
                return default;
            }
        }

        public sealed class JniInstanceFields
        {
            private readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members) => this.members = members;

            public bool GetBooleanValue(string field, IJavaObject self)
            {
                members.Record(field, self);
                return default;
            }

            public JniObjectReference GetObjectValue(string field, IJavaObject self)
            {
                members.Record(field, self);
                return default;
            }

            /// <summary>
            /// The value is dropped, so a later read of the field still gives the default, unlike a
            /// real Java field.
            /// </summary>
            public void SetValue(string field, IJavaObject self, bool value) => members.Record(field, self);

            public void SetValue(string field, IJavaObject self, JniObjectReference value) => members.Record(field, self);
        }

        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) => this.members = members;

            public JniObjectReference GetObjectValue(string field)
            {
                members.Record(field, null);
                return default;
            }

            public int GetInt32Value(string field)
            {
                members.Record(field, null);
                return default;
            }

            public bool GetBooleanValue(string field)
            {
                members.Record(field, null);
                return default;
            }

            public void SetValue(string field, JniObjectReference value) => members.Record(field, null);

            public void SetValue(string field, int value) => members.Record(field, null);

            public void SetValue(string field, bool value) => members.Record(field, null);
        }
    }
}
