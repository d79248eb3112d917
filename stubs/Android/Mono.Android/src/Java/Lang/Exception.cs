// Stand-in for java.lang.Exception as Mono.Android binds it.
namespace Java.Lang
{
    public class Exception : Throwable
    {
        public Exception(string message) : base(message)
        {
        }
    }
}
