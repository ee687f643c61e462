namespace Umbrella.Modules.Base
{
    /// <summary>
    /// The names of the start-up phases a module can belong to (the <see cref="ModuleAttribute.Phase"/> values), in
    /// the order they run: Core, then Application, then ApplicationView.
    /// </summary>
    public static class ModulePhase
    {
        public const string Core = "Core";
        public const string Application = "Application";
        public const string ApplicationView = "ApplicationView";
    }
}
