/*
 * Exposes the player model that an updater keeps current.
 */
using Belberel.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Services
{
	public interface IPlayerModelUpdater
	{
		PlayerModel Model { get; }
	}
}
