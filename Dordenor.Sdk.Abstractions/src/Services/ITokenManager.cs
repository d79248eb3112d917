/*
 * Holds an auth token and an optional expiry time, with a read-only validity state.
 */
using System;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITokenManager
    {
        string Token { get; set; }

        DateTimeOffset? TokenExpirationTime { get; set; }

        TokenValidity TokenValidity { get; }
    }
}
