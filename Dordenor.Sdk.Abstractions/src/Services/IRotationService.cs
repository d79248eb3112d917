/*
 * Returns Coordinates for a width-by-height box rotated by an angle.
 */
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IRotationService
    {
        Coordinates RotateByAngle(double width, double height, double angle);
    }
}
