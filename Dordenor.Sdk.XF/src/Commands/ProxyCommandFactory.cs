/*
 * Builds each ProxyCommand through the container's factory delegate, then names it before handing
 * it out.
 */
using System;

namespace Dordenor.Sdk.XF.Commands
{
	public class ProxyCommandFactory : IProxyCommandFactory
	{
		private readonly Func<ProxyCommand> createProxyCommand;

		public ProxyCommandFactory(Func<ProxyCommand> createProxyCommand)
		{
			this.createProxyCommand = createProxyCommand;
		}

		public ProxyCommand Create(string commandName)
		{
			ProxyCommand proxyCommand = createProxyCommand();
			// Set here, before returning, so the proxy can resolve its command on first use.
			proxyCommand.CommandName = commandName;
			return proxyCommand;
		}
	}
}
