/*
 * IP monitoring with Init, a settable CurrentIp and a stream of IpChangedData changes.
 */
using Dordenor.Sdk.Abstractions.Data;
using System;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IIpAddressMonitorService
    {
        IObservable<IpChangedData> WhenIpChanged { get;  }

        string CurrentIp { get; set; }

        void Init();
    }
}
