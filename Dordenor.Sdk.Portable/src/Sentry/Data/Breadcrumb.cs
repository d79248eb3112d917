/*
 * One breadcrumb entry: message and type are fixed at construction, Timestamp is taken from the
 * local clock when the object is created, Level defaults to Info, and Data is optional.
 */
using System;
using System.Collections.Generic;

namespace Dordenor.Sdk.Portable.Sentry.Data
{
	public class Breadcrumb
	{
		public Breadcrumb(string message, BreadcrumbType breadcrumbType)
		{
			Message = message;
			Type = breadcrumbType;
		}

		public DateTimeOffset Timestamp { get; } = DateTimeOffset.Now;

		public string Message { get; }

		public BreadcrumbType Type { get; }

		public BreadcrumbLevel Level { get; set; } = BreadcrumbLevel.Info;

		public IDictionary<string, string> Data { get; set; }
	}
}
