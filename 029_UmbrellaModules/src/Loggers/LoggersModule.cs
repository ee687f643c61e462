/*
 * Makes sure the container has an ILoggerFactory, applies ConfigureFilters to the ambient logger
 * factory, and registers a logger for LoggersModule. The filters go to
 * LogExtensionPoint.AmbientLoggerFactory, not to any factory held by the container.
 */
using System;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Extensions;
using System.Reactive.Concurrency;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.Loggers
{
    public static class LoggersModule
    {
        #region Hooks
        [ModuleAction]
        public static Action<ILoggerFactory> ConfigureFilters { get; set; }
        [ModuleAction]
        public static Action ApplyLoggingFilters { set; private get; }
        #endregion

        public static void Initialize(Container container)
        {
            // Ensure we have at least a logger factory.
            if (container.TryResolve<ILoggerFactory>() is null)
            {
                // A new LoggerFactory is registered only when none can be resolved, so an existing
                // factory is kept.
                container.Register<ILoggerFactory>(new LoggerFactory());
            }

            // Apply filters defined by application on pre-existing loggers
            ConfigureFilters?.Invoke(Uno.Extensions.LogExtensionPoint.AmbientLoggerFactory);

            var logger = LogExtensionPoint.Log(typeof(LoggersModule));
            container.Register(logger);
        }
    }
}
