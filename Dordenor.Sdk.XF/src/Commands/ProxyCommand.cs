/*
 * Defers resolving a named ICommand from the Autofac scope until its first use, then forwards
 * every call and event subscription to it. CommandName must be set before that first use.
 */
using System;
using System.Windows.Input;
using Autofac;

namespace Dordenor.Sdk.XF.Commands
{
	/// <summary>
	/// Stands for the command registered under CommandName and resolves it on first use.
	/// </summary>
	public class ProxyCommand : ICommand
	{
		private readonly ILifetimeScope scope;
		private ICommand command;

		public ProxyCommand(ILifetimeScope scope)
		{
			this.scope = scope;
		}

		public string CommandName { get; set; }

		/// <summary>
		/// Resolved once and then cached, so changing CommandName afterwards has no effect.
		/// </summary>
		private ICommand Command => command ?? (command = scope.ResolveNamed<ICommand>(CommandName));

		public event EventHandler CanExecuteChanged
		{
			// Subscribing to the event also triggers the resolve.
			add => Command.CanExecuteChanged += value;
			remove => Command.CanExecuteChanged -= value;
		}

		public bool CanExecute(object parameter)
		{
			return Command.CanExecute(parameter);
		}

		public void Execute(object parameter)
		{
			Command.Execute(parameter);
		}
	}
}
