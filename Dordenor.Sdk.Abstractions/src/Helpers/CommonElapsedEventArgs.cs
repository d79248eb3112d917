/*
 * Elapsed event arguments carrying SignalTime, which is set at construction and read-only
 * afterwards.
 */
using System;

namespace Dordenor.Sdk.Abstractions.Helpers
{
    public class CommonElapsedEventArgs : EventArgs
    {
        public CommonElapsedEventArgs(DateTime signalTime) => SignalTime = signalTime;

        public DateTime SignalTime { get; }
    }
}
