/*
 * Callback contract that receives an incoming deep link as a Uri.
 */
using System;

namespace Dordenor.Sdk.Abstractions.Definitions
{
    public interface IDeepLinkHandler
    {
        void OnDeepLinkReceived(Uri uri);
    }
}
