using System;
using Xamarin.Essentials;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Device facts.
    /// </summary>
    public interface IDeviceInfo
    {
        /// <summary>
        /// Unique Device ID or Identifier
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Device’s Model Label
        /// </summary>
        string Model { get; }

        /// <summary>
        /// Device Manufacturer
        /// </summary>
        string Manufacturer { get; }

        /// <summary>
        /// Device Name
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// Device Operating System Version
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Operating System
        /// </summary>
        DevicePlatform Platform { get; }

        /// <summary>
        /// Device Idiom, phone, tablet, etc
        /// </summary>
        DeviceIdiom Idiom { get; }

        /// <summary>
        /// Device Type, if the device is a simulator or real device
        /// </summary>
        DeviceType DeviceType { get; }

        /// <summary>
        /// Call before reading the properties below, which may depend on it.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Determines if the device has been modified
        /// </summary>
        bool IsRooted { get; }

        /// <summary>
        /// Battery level of the device, 0-100
        /// </summary>
        int BatteryLevel { get; }

        /// <summary>
        /// 64bit
        /// </summary>
        string Architecture { get; }

        /// <summary>
        /// Total size of RAM memory
        /// </summary>
        long MemorySize { get; }

        /// <summary>
        /// Free RAM memory
        /// </summary>
        long FreeMemory { get; }

        /// <summary>
        /// Usable RAM memory
        /// </summary>
        long UsableMemory { get; }

        /// <summary>
        /// True if the device runs ios10 or higher
        /// </summary>
        bool IsIos10OrAbove { get; }
    }
}
