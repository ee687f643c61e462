/*
 * Attribute for hook properties, with an IsRequired flag that is true unless set otherwise.
 */
using System;

namespace Umbrella.Modules.Base
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class ModuleActionAttribute : Attribute
    {
        #region Properties
        private bool _isRequired = true;
        public bool IsRequired { get { return _isRequired; } set { _isRequired = value; } }
        #endregion
    }
}
