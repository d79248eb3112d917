/*
 * Settable process-wide app start time, held in one static property.
 */
using System;

namespace Dordenor.Sdk.Portable.Sentry.Utilities
{
	public static class SentryUtil
	{
		public static DateTimeOffset AppStartTime { get; set; }
	}
}
