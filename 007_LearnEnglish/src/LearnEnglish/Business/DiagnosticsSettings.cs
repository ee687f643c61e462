/*
 * Holds diagnostics switches and the chosen client environment on a Freezable base. Each property
 * reads through Get with a fallback value and writes through Set. Default is one shared instance,
 * and the second constructor starts from an existing one.
 */
using System;
using velneNex.Umbrella.Patterns;
using Umbrella.Query;

namespace LearnEnglish.Business
{
    /// <summary>
    /// Diagnostics settings to set the devices environment
    /// </summary>
    public class DiagnosticsSettings : Freezable<DiagnosticsSettings>
    {
        public DiagnosticsSettings() : base(true) { }

        public DiagnosticsSettings(DiagnosticsSettings current) : base(current, false, true) {}

        public static readonly DiagnosticsSettings Default = new DiagnosticsSettings();

        //Ribbon Options
        public bool EnableVideoDebug { get { return Get("EnableVideoDebug", true); } set { Set(value); } }
        public bool EnableRibbon { get { return Get("EnableRibbon", true); } set { Set(value); } }

        public bool IsEnvironmentSet { get { return Get("IsEnvironmentSet", false); } set { Set(value); } }
        /// <summary>
        /// Reads as Production until a value is set.
        /// </summary>
        public Client.ConfigurationType Environment { get { return Get("Environment", Client.ConfigurationType.Production); } set { Set(value); } }

    }
}
