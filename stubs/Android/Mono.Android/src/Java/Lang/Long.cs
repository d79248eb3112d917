// Stand-in for java.lang.Long: named by the bindings as a type only.
namespace Java.Lang
{
    public sealed class Long : Object
    {
    }
}
