/*
 * Registers two cache services. One is named "MemoryCache" and is a WeakReferenceMemoryCache; the
 * other is the unnamed CacheService. Both are factories, so the named schedulers they use and
 * IIsolatedStorageService must be registered by the time a cache is resolved.
 */
using System;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Persistence;
using velneNex.Umbrella.Web.Cache;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;

namespace Umbrella.Modules.Cache
{
    public static class CacheModule
    {
        public static void Initialize(Container container)
        {
            // This factory resolves its schedulers from the outer container and ignores its own
            // argument c.
            container.Register("MemoryCache", (Func<Container, ICacheService>)(c => new WeakReferenceMemoryCache(container.ResolveNamed<IScheduler>("ServiceRequests"), container.ResolveNamed<IScheduler>("GenericBackgroundProcessing"), container.ResolveNamed<IScheduler>("Idle"))));
            container.Register((Func<Container, ICacheService>)(c => new CacheService(c.ResolveNamed<IScheduler>("ServiceRequests"), c.ResolveNamed<IScheduler>("FileAndDatabase"), c.ResolveNamed<IScheduler>("Idle"), c.Resolve<velneNex.Umbrella.Services.Contract.Persistence.IIsolatedStorageService>())));
        }
    }
}
