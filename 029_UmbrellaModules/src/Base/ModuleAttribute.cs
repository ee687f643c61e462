/*
 * Attribute for classes that carries a phase name and a ModulePhasePosition. The parameterless
 * constructor leaves Phase null, and Position keeps the enum default, Before.
 */
using System;

namespace Umbrella.Modules.Base
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ModuleAttribute : Attribute
    {
        private string _phase;
        private ModulePhasePosition _position;

        #region Constructors
        public ModuleAttribute()
        {
        }

        public ModuleAttribute(string phase)
        {
            _phase = phase;
        }
        #endregion

        #region Properties
        public string Phase { get { return _phase; } set { _phase = value; } }
        public ModulePhasePosition Position { get { return _position; } set { _position = value; } }
        #endregion
    }
}
