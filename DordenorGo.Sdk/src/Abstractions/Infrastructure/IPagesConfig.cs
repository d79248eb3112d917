using System;

namespace DordenorGo.Sdk.Abstractions.Infrastructure
{
	/// <summary>
	/// A page the SDK can open, registered keyed by its codename.
	/// </summary>
	public interface IPagesConfig
	{
		Type PageType { get; }
	}
}
