/*
 * Handles an error given its resolved ErrorDefinition and an untyped exception object.
 */
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Definitions;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IModuleErrorHandler
    {
        Task HandleAsync(ErrorDefinition errorDefinition, object exception);
    }
}
