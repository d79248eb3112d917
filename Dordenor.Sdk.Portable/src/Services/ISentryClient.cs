/*
 * Collects breadcrumbs: AddTrail records one, and Breadcrumbs exposes them read-only.
 */
using System.Collections.Generic;
using Dordenor.Sdk.Portable.Sentry.Data;

namespace Dordenor.Sdk.Portable.Services
{
	public interface ISentryClient
	{
		IReadOnlyList<Breadcrumb> Breadcrumbs { get; }

		void AddTrail(Breadcrumb breadcrumb);
	}
}
