// Stand-in for java.util.Locale: a language. Default starts as the device's language, which here is
// the process's UI culture, as Xamarin.Android derives that culture from the Java default locale.
using System.Globalization;

namespace Java.Util
{
    public class Locale : Lang.Object
    {
        public Locale(string language)
        {
            Language = language.ToLowerInvariant();
        }

        public static Locale Default { get; set; } = new Locale(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);

        public string Language { get; }

        public override string ToString() => Language;
    }
}
