using System.Windows.Input;
using Dordenor.Sdk.Abstractions.Tiles;
using Dordenor.Sdk.XF.Commands;

namespace Dordenor.Sdk.XF.Tiles
{
	/// <summary>
	/// Commands by the type name they are registered under (see BootstrapXF.RegisterCommands).
	/// </summary>
	public class CommandFactory : ICommandFactory
	{
		private readonly IProxyCommandFactory proxyCommandFactory;

		public CommandFactory(IProxyCommandFactory proxyCommandFactory)
		{
			this.proxyCommandFactory = proxyCommandFactory;
		}

		public ICommand GetCommand(string name)
		{
			return proxyCommandFactory.Create(name);
		}
	}
}
