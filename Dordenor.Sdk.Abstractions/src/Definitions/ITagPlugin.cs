/*
 * Plugin contract that yields one string key-value pair as a tag.
 */
using System.Collections.Generic;

namespace Dordenor.Sdk.Abstractions.Definitions
{
    public interface ITagPlugin
    {
        KeyValuePair<string, string> GetTag();
    }
}
