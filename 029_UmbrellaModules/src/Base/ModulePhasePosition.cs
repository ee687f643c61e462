/*
 * Position values; Before is zero, so it is the default.
 */
namespace Umbrella.Modules.Base
{
    public enum ModulePhasePosition
    {
        Before,
        After,
        First,
        Second,
        After_Default,
        Late
    }
}
