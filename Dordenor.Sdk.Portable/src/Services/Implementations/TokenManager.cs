/*
 * Holds the session token and its optional expiry, and rates the token as None, Expired or Valid.
 */
using System;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class TokenManager : ITokenManager
	{
		public string Token { get; set; }

		public DateTimeOffset? TokenExpirationTime { get; set; }

		/// <summary>
		/// An empty token is None whatever its expiry. A token with no expiry never counts as
		/// expired, and one expiring exactly now already does.
		/// </summary>
		public TokenValidity TokenValidity => string.IsNullOrEmpty(Token)
			? TokenValidity.None
			: TokenExpirationTime.HasValue && TokenExpirationTime <= DateTimeOffset.Now ? TokenValidity.Expired : TokenValidity.Valid;
	}
}
