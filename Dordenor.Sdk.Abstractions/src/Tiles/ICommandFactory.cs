/*
 * Resolves an ICommand from its name string.
 */
using System.Windows.Input;

namespace Dordenor.Sdk.Abstractions.Tiles
{
    public interface ICommandFactory
    {
        ICommand GetCommand(string name);
    }
}
