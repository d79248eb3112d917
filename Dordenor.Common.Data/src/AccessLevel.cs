/*
 * Flag values, each a distinct bit, so access levels combine with bitwise OR.
 */
namespace Dordenor.Common.Data
{
	using System;

	[Flags]
	public enum AccessLevel
	{
		Editable = 1,
		ReadOnly = 1 << 1,
		Hidden = 1 << 2
	}
}
