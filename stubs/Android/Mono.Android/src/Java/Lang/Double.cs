// Stand-in for java.lang.Double: a boxed double.
namespace Java.Lang
{
    public sealed class Double : Object
    {
        private readonly double value;

        public Double(double value)
        {
            this.value = value;
        }

        public double DoubleValue() => value;
    }
}
