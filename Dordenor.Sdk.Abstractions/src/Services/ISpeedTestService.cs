/*
 * Measures connection speed asynchronously and returns a SpeedTestInfo result.
 */
using Dordenor.Sdk.Abstractions.Models;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ISpeedTestService
    {
        Task<SpeedTestInfo> MeasureConnectionSpeedAsync();
    }
}
