// Stand-in for java.lang.Float: named by the bindings as a type only.
namespace Java.Lang
{
    public sealed class Float : Object
    {
    }
}
