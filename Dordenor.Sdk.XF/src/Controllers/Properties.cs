/*
 * Caches the event args for two property names, so each change notification reuses one instance
 * instead of allocating a new one.
 */
using System.ComponentModel;

namespace Dordenor.Sdk.XF.Controllers
{
	internal static class Properties
	{
		public static readonly PropertyChangedEventArgs UpdaterCommand = new PropertyChangedEventArgs(nameof(UpdaterCommand));
		public static readonly PropertyChangedEventArgs IsLoaded = new PropertyChangedEventArgs(nameof(IsLoaded));
	}
}
