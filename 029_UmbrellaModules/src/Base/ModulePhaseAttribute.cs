/*
 * Attribute with no data, placed on hook properties.
 */
using System;

namespace Umbrella.Modules.Base
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class ModulePhaseAttribute : Attribute
    {
    }
}
