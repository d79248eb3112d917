/*
 * Registry of ErrorDefinition items: register a batch, and look one up by enum code or by
 * predicate.
 */
using System;
using System.Collections.Generic;
using Dordenor.Sdk.Abstractions.Definitions;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IErrorsManager
    {
        ErrorDefinition GetErrorDefinition(Enum code);

        ErrorDefinition GetErrorDefinition(Func<ErrorDefinition, bool> filter);

        void RegisterErrors(IEnumerable<ErrorDefinition> errorDefinitions);
    }
}
