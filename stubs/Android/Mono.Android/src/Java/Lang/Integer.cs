// Stand-in for java.lang.Integer: named by the bindings as a type only.
namespace Java.Lang
{
    public sealed class Integer : Object
    {
    }
}
