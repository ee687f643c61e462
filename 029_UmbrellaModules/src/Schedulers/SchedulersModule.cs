/*
 * Builds one priority event-loop scheduler and registers it along with named schedulers for each
 * kind of work. The schedulers differ only in their priority value. The Action<Exception> error
 * handler must be registered before this runs. The pool's long-running tasks report their errors
 * to that handler.
 */
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Extensions;
using System;
using System.Reactive.Concurrency;

namespace Umbrella.Modules.Schedulers
{
    public static class SchedulersModule
    {
        public static void Initialize(Container container)
        {
            var errorHandler = container.Resolve<Action<Exception>>();

            // The degree of parallelism is the processor count, but never less than 1; for
            // example, 8 cores give 8.
            var pels = new TaskPriorityEventLoopScheduler(b => 
                b.TaskFactory((ct, action) => new Task(action, TaskCreationOptions.LongRunning))
                 .ErrorAction(errorHandler)
                 .RunnerYieldingEnabled(false)
                 .DegreeOfParallelism((ushort)Math.Max(1, global::System.Environment.ProcessorCount))
                 .MaxPriorityWithoutContextFlowing(100));

            container.Register<IPriorityEventLoopScheduler>(pels);
            container.Register<IScheduler>("ApplicationInitialization", pels.CreatePriorityScheduler(15));
            container.Register<IScheduler>("GenericBackgroundProcessing", pels.CreatePriorityScheduler(25));
            container.Register<IScheduler>("ServiceRequests", pels.CreatePriorityScheduler(50));
            container.Register<IScheduler>("FileAndDatabase", pels.CreatePriorityScheduler(200));
            // "Logging" and "FileAndDatabase" share priority 200 but are separate schedulers.
            container.Register<IScheduler>("Logging", pels.CreatePriorityScheduler(200));
            container.Register<IScheduler>("Idle", pels.CreatePriorityScheduler(255));
            // "IO" uses the thread pool instead of the event loop, wrapped so its errors also
            // reach the error handler.
            container.Register<IScheduler>("IO", ThreadPoolScheduler.Instance.AsSafe(errorHandler));
            // This is resolved on each request, so "DispatcherNormal" only has to exist by the
            // time "UIThread" is resolved.
            container.Register<IScheduler>("UIThread", c => c.ResolveNamed<IScheduler>("DispatcherNormal"));
        }
    }
}
