/*
 * An empty timeshift manager, so that ITimeshiftManager resolves.
 */
using Belberel.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	public class TimeshiftManager : ITimeshiftManager
	{
	}
}
