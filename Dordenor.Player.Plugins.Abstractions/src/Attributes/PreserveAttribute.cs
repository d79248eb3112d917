/*
 * Declares a marker attribute that carries two public boolean flags and has no behaviour of its
 * own.
 */
using System;

namespace Dordenor.Player.Plugins.Abstractions.Attributes
{
    /// <summary>
    /// Parameters, return values, generic parameters and modules are not valid targets.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
