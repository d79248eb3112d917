/*
 * Mapper profile contract exposing one parameterless Configure method.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Abstractions.Mapper
{
    public interface IProfile
    {
        void Configure();
    }
}
