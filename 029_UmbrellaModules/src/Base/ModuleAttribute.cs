using System;

namespace Umbrella.Modules.Base
{
    /// <summary>
    /// Marks a startup module class, with the phase and position it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ModuleAttribute : Attribute
    {
        /// <summary>
        /// Values are write-only; nothing shown reads them back.
        /// </summary>
        private string _phase;
        private ModulePhasePosition _position;

        #region Constructors
        public ModuleAttribute()
        {
        }
        #endregion

        #region Properties
        public string Phase { set { _phase = value; } }
        public ModulePhasePosition Position { set { _position = value; } }
        #endregion
    }
}
