// Stand-in for the argument parameter of Java.Interop's peer-member calls (JniArgumentValue* there).
// The bindings pass it in three forms: a stackalloc'd pointer, null, or a Span; this one type takes
// all three. Without a Java VM nothing reads the values.
using System;

namespace Java.Interop
{
    public readonly ref struct JniArguments
    {
        public static unsafe implicit operator JniArguments(JniArgumentValue* args) => default;

        public static implicit operator JniArguments(Span<JniArgumentValue> args) => default;
    }
}
