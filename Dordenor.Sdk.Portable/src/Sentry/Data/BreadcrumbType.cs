/*
 * Category of a breadcrumb: default, navigation, HTTP or user action.
 */
namespace Dordenor.Sdk.Portable.Sentry.Data
{
	public enum BreadcrumbType
	{
		Default,
		Navigation,
		Http,
		User
	}
}
