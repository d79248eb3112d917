using System.ComponentModel;
using System.Linq;
using Autofac.Features.Indexed;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Controllers;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// Search results. The count text "sdk.searchResultsCount" holds the singular and then the
	/// plural forms, separated by '|', in the order the language's IPluralTextService takes them;
	/// "{Count}" stands for the count.
	/// </summary>
	public class SearchController : BaseController
	{
		protected readonly IStringsService stringsService;
		private readonly ILocalizationService localizationService;
		private readonly IIndex<string, IPluralTextService> languagePluralTextServices;
		private readonly IPluralTextService defaultPluralTextService;
		private int resultsCount;

		public SearchController(
			IStringsService stringsService,
			ILocalizationService localizationService,
			IIndex<string, IPluralTextService> languagePluralTextServices,
			IPluralTextService defaultPluralTextService)
		{
			this.stringsService = stringsService;
			this.localizationService = localizationService;
			this.languagePluralTextServices = languagePluralTextServices;
			this.defaultPluralTextService = defaultPluralTextService;
		}

		public int ResultsCount
		{
			get => resultsCount;
			set
			{
				resultsCount = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(ResultsCount)));
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(ResultsCountText)));
			}
		}

		/// <summary>
		/// Pluralised by the IPluralTextService keyed by the app language, else by the default one.
		/// </summary>
		public string ResultsCountText
		{
			get
			{
				if (!languagePluralTextServices.TryGetValue(localizationService.GetApplicationLanguage(), out IPluralTextService pluralTextService))
					pluralTextService = defaultPluralTextService;
				string[] forms = stringsService.Format("sdk.searchResultsCount").Split('|');
				return pluralTextService.PluralizeText(ResultsCount, forms[0], forms.Skip(1).ToArray())
					.Replace("{Count}", ResultsCount.ToString());
			}
		}
	}
}
