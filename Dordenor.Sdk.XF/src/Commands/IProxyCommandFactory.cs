/*
 * Creates proxy commands that are bound to a command name.
 */
namespace Dordenor.Sdk.XF.Commands
{
	public interface IProxyCommandFactory
	{
		ProxyCommand Create(string commandName);
	}
}
