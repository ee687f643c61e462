/*
 * Tests the phase hooks of ApplicationModule and CoreModule, which are static Before/After step
 * arrays plus InitializePartial and StartPartial delegates. Each test sets the hooks to record
 * what runs, then resets them to null in finally, because every class in the "Modules" collection
 * shares them. The tests check the order of Before steps, the partial hook and After steps. They
 * check that the core registrations do not yet exist when InitializePartial runs but do exist for
 * the After steps. They also check that core initialization throws when no Action<Exception> is
 * registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using Umbrella.Modules.Application;
using Umbrella.Modules.Core;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Persistence;
using Xunit;

namespace Tests.Modules
{
	[Collection("Modules")]
	public class ModulePhasesTests
	{
		/// <summary>
		/// Builds the (name, action) tuple that the Before and After arrays hold.
		/// </summary>
		private static (string, Action<Container>) Step(string name, Action<Container> action) => (name, action);

		[Fact]
		public void The_application_phase_runs_its_before_steps_then_the_application_then_its_after_steps()
		{
			var order = new List<string>();
			ApplicationModule.Before = new[] { Step("A", c => order.Add("before A")), Step("B", c => order.Add("before B")) };
			ApplicationModule.InitializePartial = c => order.Add("application");
			ApplicationModule.After = new[] { Step("C", c => order.Add("after C")) };
			ApplicationModule.StartPartial = c => order.Add("start");
			try
			{
				ApplicationModule.Initialize(new Container());
				Assert.Equal(new[] { "before A", "before B", "application", "after C" }, order);

				// After Start on a new container, the list gains only "start", so Start does not
				// run the initialization hooks again.
				ApplicationModule.Start(new Container());
				Assert.Equal(new[] { "before A", "before B", "application", "after C", "start" }, order);
			}
			finally
			{
				ApplicationModule.Before = ApplicationModule.After = null;
				ApplicationModule.InitializePartial = ApplicationModule.StartPartial = null;
			}
		}

		[Fact]
		public void The_core_phase_registers_the_schedulers_and_the_storage_after_the_application_and_before_its_after_steps()
		{
			var container = new Container();
			// Starts as true, so reading false afterwards proves the hook ran and found no
			// scheduler at that point.
			var schedulersAtApplication = true;
			IScheduler serviceRequests = null;
			IIsolatedStorageService storage = null;
			// The error handler is registered in a Before step, ahead of the schedulers; the last
			// test shows that Initialize throws without it.
			CoreModule.Before = new[] { Step("ErrorHandler", c => c.Register<Action<Exception>>(e => { })) };
			CoreModule.InitializePartial = c => schedulersAtApplication = c.TryResolve<IPriorityEventLoopScheduler>() != null;
			CoreModule.After = new[] { Step("Check", c =>
			{
				serviceRequests = c.ResolveNamed<IScheduler>("ServiceRequests");
				storage = c.Resolve<IIsolatedStorageService>();
			}) };
			try
			{
				CoreModule.Initialize(container);

				Assert.False(schedulersAtApplication);
				Assert.NotNull(serviceRequests);
				Assert.NotNull(storage);
			}
			finally
			{
				CoreModule.Before = CoreModule.After = null;
				CoreModule.InitializePartial = null;
				// Disposes the event loop scheduler the core phase registered, so it does not
				// outlive the test.
				container.TryResolve<IPriorityEventLoopScheduler>()?.Dispose();
			}
		}

		[Fact]
		public void The_core_phase_fails_when_no_error_handler_was_registered_before_the_schedulers()
		{
			// A new container with no Before steps has no Action<Exception> registered.
			Assert.Throws<InvalidOperationException>(() => CoreModule.Initialize(new Container()));
		}
	}
}
