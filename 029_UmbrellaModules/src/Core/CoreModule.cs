/*
 * Runs core start-up: named Before hooks, InitializePartial, the scheduler and isolated-storage
 * modules, then named After hooks, each step timed. SchedulersModule resolves an
 * Action<Exception>, so an error handler must be registered before that point, for example by a
 * Before hook or InitializePartial.
 */
using System;
using System.Collections.Generic;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Diagnostics;
using Umbrella.Modules.Base;
using Umbrella.Modules.IsolatedStorage;
using Umbrella.Modules.Schedulers;

namespace Umbrella.Modules.Core
{
    public class CoreModule
    {
        #region Hooks
        [ModuleAction]
        public static Action<Container> InitializePartial { get; set; }
        [ModulePhase]
        public static IEnumerable<(string, Action<Container>)> Before { get; set; }
        [ModulePhase]
        public static IEnumerable<(string, Action<Container>)> After { get; set; }
        #endregion

        #region Methods
        public static void Initialize(Container container)
        {
            // A null Before or After list is treated as empty.
            foreach (var module in Before ?? Array.Empty<(string, Action<Container>)>())
            {
                Performance.Measure(module.Item1, () => module.Item2(container));
            }

            InitializePartial?.Invoke(container);
            
            // Schedulers go first because CacheModule and SettingsModule factories resolve named
            // schedulers.
            Performance.Measure("Modules.Schedulers", () => SchedulersModule.Initialize(container));
            Performance.Measure("Modules.IsolatedStorage", () => IsolatedStorageModule.Initialize(container));

            foreach (var module in After ?? Array.Empty<(string, Action<Container>)>())
            {
                Performance.Measure(module.Item1, () => module.Item2(container));
            }
        }
        #endregion
    }
}
