/*
 * Severity of a breadcrumb, declared in rising order from Debug to Critical.
 */
namespace Dordenor.Sdk.Portable.Sentry.Data
{
	public enum BreadcrumbLevel
	{
		Debug,
		Info,
		Warning,
		Error,
		Critical
	}
}
