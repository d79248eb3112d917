using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;
using Java.Util;

namespace Dordenor.Sdk.XF.Droid
{
	public class DordenorApplication : Application
	{
		protected DordenorApplication(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Puts the language into the default locale and the configuration of the resources; null
		/// means the app's language.
		/// </summary>
		public void SetLocale(string language) => ApplyLocale(this, language);

		/// <summary>
		/// The app's language is the one ILocalizationService gives once the engine is configured;
		/// before that it is the device's.
		/// </summary>
		internal static void ApplyLocale(Context context, string language)
		{
			var locale = new Locale(language
				?? AppContainer.Container?.Resolve<ILocalizationService>().GetApplicationLanguage()
				?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
			Locale.Default = locale;
			Configuration configuration = context.Resources.Configuration;
			configuration.Locale = locale;
			context.Resources.UpdateConfiguration(configuration, context.Resources.DisplayMetrics);
		}
	}
}
