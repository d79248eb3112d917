// Stand-in for java.lang.Boolean: a boxed bool.
namespace Java.Lang
{
    public sealed class Boolean : Object
    {
        private readonly bool value;

        public Boolean(bool value)
        {
            this.value = value;
        }

        public bool BooleanValue() => value;
    }
}
