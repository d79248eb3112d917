/*
 * Tests of the portable SDK layer: configuration containers that share one object along a type
 * chain, string lookup by language with a fallback, and currency format providers. The first two
 * tests build an Autofac container from the portable module plus an AppSettings instance whose
 * default language is "en". The currency test builds its configuration subclass directly, with no
 * container.
 */
using System.Collections.Generic;
using System.Globalization;
using Autofac;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Definitions;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Definitions;
using Xunit;

namespace TalveVia.Tests
{
    public class SdkPortableTests
    {
        /// <summary>
        /// A subclass of the SDK configuration, so the test can ask for a container of a derived
        /// type; Extra is a value the base type lacks.
        /// </summary>
        private class AppConfigurationForTest : DordenorSdkConfiguration
        {
            public string Extra { get; set; }
        }

        /// <summary>
        /// Only PLN and USD are mapped, so GBP in the currency test takes the unmapped path.
        /// </summary>
        private class CurrencyForTest : BaseCurrencyConfiguration
        {
            /// <summary>
            /// PLN is given the ValueSpaceSymbol pattern, so 5 formats as "5.00 PLN"; USD keeps the
            /// default pattern and gives "$5.00".
            /// </summary>
            protected override IDictionary<string, CurrencySettings> CurrencyMap { get; } = new Dictionary<string, CurrencySettings>
            {
                { "PLN", new CurrencySettings("PLN", "PLN", "en") { PositivePattern = CurrencyPositivePattern.ValueSpaceSymbol } },
                { "USD", new CurrencySettings("USD", "$", "en") },
            };
        }

        private static IContainer BuildPortable()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new DordenorSdkPortableModule());
            // The default language "en" is what the strings test expects to get when the
            // registered language lacks a key.
            builder.RegisterInstance(new AppSettings { DefaultCultureInfoLanguage = "en" }).SingleInstance();
            return builder.Build();
        }

        [Fact]
        public void ConfigurationContainersOfOneChainShareOneObject()
        {
            using (IContainer container = BuildPortable())
            {
                var sdk = container.Resolve<IConfigurationContainer<DordenorSdkConfiguration>>();
                sdk.Configuration.AndroidBottomNavigationBarEnabled = true;

                // Asking for a derived type upgrades the stored object and keeps its values.
                var app = container.Resolve<IConfigurationContainer<AppConfigurationForTest>>();
                Assert.True(app.Configuration.AndroidBottomNavigationBarEnabled);
                app.Configuration.Extra = "x";

                Assert.Same(app.Configuration, sdk.Configuration);
                // One object is seen through the base container, the derived container and Of<T>()
                // of the derived one.
                Assert.Same(app.Configuration, app.Of<DordenorSdkConfiguration>().Configuration);
            }
        }

        [Fact]
        public void StringsLoadByLanguageWithDefaultFallback()
        {
            using (IContainer container = BuildPortable())
            {
                var strings = container.Resolve<IStringsService>();
                // Prefix "t" is registered with Polish and "u" with German, both read from the
                // test assembly's "Strings.Portable" directory.
                strings.RegisterStrings("t", typeof(SdkPortableTests).Assembly, "pl", "Strings.Portable");
                strings.RegisterStrings("u", typeof(SdkPortableTests).Assembly, "de", "Strings.Portable");

                Assert.Equal("Cześć Ala", strings.Format("t.hello", new { Name = "Ala" }));
                // When the lookup finds no text, the key itself is expected back.
                Assert.Equal("t.only", strings.Format("t.only"));
                Assert.Equal("English only", strings.Format("u.only"));
            }
        }

        [Fact]
        public void CurrencyFormatsMappedCodesAndFallsBackToTheCode()
        {
            var currency = new CurrencyForTest();

            Assert.Equal("5.00 PLN", 5m.ToString("C", currency.GetFormatProvider("PLN")));
            Assert.Equal("$5.00", 5m.ToString("C", currency.GetFormatProvider("USD")));
            // GBP is not mapped, so the code itself becomes the symbol, with no space before the
            // value, and the separators follow the "en" culture.
            Assert.Equal("GBP5.00", 5m.ToString("C", currency.GetFormatProvider("GBP")));
            Assert.Equal(CultureInfo.GetCultureInfo("en").NumberFormat.CurrencyDecimalSeparator,
                ((NumberFormatInfo)currency.GetFormatProvider("GBP")).CurrencyDecimalSeparator);
        }
    }
}
