/*
 * Loads ErrorDefinition items as a sequence, the same shape that IErrorsManager.RegisterErrors
 * accepts.
 */
using System.Collections.Generic;
using Dordenor.Sdk.Abstractions.Definitions;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IErrorsProfile
    {
        IEnumerable<ErrorDefinition> LoadErrorDefinitions();
    }
}
