/*
 * Trace log keyed by hash code: add entries, optionally flagged as debug, list them, clear them,
 * or export them as a file-format string.
 */
using System.Collections.Generic;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITracerService
    {
        IList<Trace> Traces { get; }

        void AddTrace(int hashCode, string info);

        void AddTrace(int hashCode, string info, bool debug);

        string ToFileFormat();

        void Clear();
    }
}
