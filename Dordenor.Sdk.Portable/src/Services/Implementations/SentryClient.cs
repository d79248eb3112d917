/*
 * Keeps only the 100 most recent breadcrumbs in arrival order, and locks the queue so that adds
 * and reads from different threads each see it whole.
 */
using System.Collections.Generic;
using System.Linq;
using Dordenor.Sdk.Portable.Sentry.Data;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Keeps the latest breadcrumbs that an event report would carry.
	/// </summary>
	public class SentryClient : ISentryClient
	{
		private const int MaxBreadcrumbs = 100;
		private readonly Queue<Breadcrumb> breadcrumbs = new Queue<Breadcrumb>();

		public IReadOnlyList<Breadcrumb> Breadcrumbs
		{
			get
			{
				// Returns a copy, so callers can enumerate it while other threads keep adding.
				lock (breadcrumbs) return breadcrumbs.ToList();
			}
		}

		public void AddTrail(Breadcrumb breadcrumb)
		{
			lock (breadcrumbs)
			{
				breadcrumbs.Enqueue(breadcrumb);
				// The 101st add drops the oldest, which holds the count at 100.
				if (breadcrumbs.Count > MaxBreadcrumbs)
					breadcrumbs.Dequeue();
			}
		}
	}
}
