/*
 * Sends unhandled errors from several sources to one handler that logs them. The handler is also
 * registered as Action<Exception> for other modules to use. It covers unobserved tasks, AppDomain
 * exceptions, Android runtime exceptions and uncaught Java thread exceptions.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using velneNex.Umbrella.Patterns.IoC;
using Uno.Logging;

namespace Umbrella.Modules.ErrorHandler
{
    public static class ErrorHandlerModule
    {
        #region Methods
        public static void Initialize(Container container)
        {
            // The logger starts null and is looked up when the first error arrives, not when this
            // method runs.
            Microsoft.Extensions.Logging.ILogger log = null;

            void HandleError(Exception exception)
            {
                // While no ILogger can be resolved, the lookup is retried on every error; once
                // found, it is reused.
                log ??= container.TryResolve<Microsoft.Extensions.Logging.ILogger>();
                log?.Error("Unhandled exception", exception);
            }

            container.Register<Action<Exception>>(HandleError);

			TaskScheduler.UnobservedTaskException += (s, e) =>
			{
			    HandleError(e.Exception);
			    // Marking the exception observed stops it from escalating any further.
			    e.SetObserved();
			};
                
			AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
			{
			    // If the object thrown is not an Exception, the cast gives null.
			    HandleError(args.ExceptionObject as Exception);
			};
                
            RegisterPlatformHandler(HandleError);
        }

        private static void RegisterPlatformHandler(Action<Exception> handler)
        {
            AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
            {
                handler(args.Exception);
                // Handled is set to true, so the Android runtime does not treat the exception as
                // fatal after it is logged.
                args.Handled = true;
            };

            // The constructor runs before this assignment, so it captures the previous default
            // handler.
            Java.Lang.Thread.DefaultUncaughtExceptionHandler = new DefaultUncaughtExceptionHandler(handler);
        }

        #endregion

        #region helpers
        private class DefaultUncaughtExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
        {
            private Action<Exception> _errorHandler;
            private Java.Lang.Thread.IUncaughtExceptionHandler _previousHandler;

            public DefaultUncaughtExceptionHandler(Action<Exception> errorHandler)
            {
                this._errorHandler = errorHandler;
                this._previousHandler = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
            }

            #region IUncaughtExceptionHandler Members
            public void UncaughtException(Java.Lang.Thread thread, Java.Lang.Throwable ex)
            {
                _errorHandler(ex);
                // The exception is then passed on to the handler that was installed before,
                // keeping its behaviour in place.
                _previousHandler?.UncaughtException(thread, ex);
            }
            #endregion

        }
        #endregion
    }
}
