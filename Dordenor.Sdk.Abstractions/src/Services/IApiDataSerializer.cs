using System;
using System.Collections.Generic;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Converts request arguments for the two HTTP verbs.
    /// </summary>
    public interface IApiDataSerializer
    {
        /// <summary>
        /// Serializuje obiekt wejściowy do JSON'a
        /// </summary>
        string ToPost(object obj);

        /// <summary>
        /// Tworzy query'ny string z obiektu wejściowego
        /// </summary>
        string ToGet(object obj, Dictionary<string, string> fieldsMap, Dictionary<Type, Func<string, object, string>> funcs);
    }
}
