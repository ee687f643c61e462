/*
 * Runs the application's start-up hooks in a fixed order: each named Before step, timed under its
 * name with Performance.Measure, then InitializePartial, then each named After step. Start only
 * forwards to StartPartial, so any start-up work lives entirely in that delegate.
 */
using System;
using System.Collections.Generic;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Diagnostics;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.Application
{
    public static class ApplicationModule
    {
        #region Hooks
        [ModuleAction]
        public static Action<Container> InitializePartial { get; set; }
        [ModuleAction]
        public static Action<Container> StartPartial { get; set; }
        [ModulePhase]
        public static IEnumerable<(string, Action<Container>)> Before { get; set; }
        [ModulePhase]
        public static IEnumerable<(string, Action<Container>)> After { get; set; }
        #endregion

        #region Methods
        public static void Initialize(Container container)
        {
            // A null Before or After is treated as an empty list, so unset hooks are skipped
            // instead of throwing.
            foreach (var module in Before ?? Array.Empty<(string, Action<Container>)>())
            {
                Performance.Measure(module.Item1, () => module.Item2(container));
            }
            
            // When InitializePartial is unset, this step is skipped and initialization goes
            // straight to the After steps.
            InitializePartial?.Invoke(container);

            foreach (var module in After?? Array.Empty<(string, Action<Container>)>())
            {
                Performance.Measure(module.Item1, () => module.Item2(container));
            }
        }
        
        public static void Start(Container container)
        {
            StartPartial?.Invoke(container);
        }
        #endregion
    }
}
