/*
 * Records what a view model declares in its Build and connects it later. Services hands out
 * resolvers at once. Properties, Children and Loaded run their callbacks at once but queue the
 * resulting work in a pending list, which BuildDependencies drains in declaration order. Property
 * connections are kept per name in a SerialDisposable disposed with the view model's
 * subscriptions, so attaching a name again replaces the earlier connection. Work that needs the
 * view waits for the view model's View task, and failures of loaded handlers, child creation and
 * view work go to the log instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Uno;
using Uno.Collections;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// Collects what a view model's Build declares, then connects it once the view model has its
	/// service locator (BuildDependencies).
	/// </summary>
	internal class ViewModelBuilder : IViewModelBuilder, IServiceReferenceBuilder
	{
		/// <summary>
		/// Actions queued by declarations; nothing here runs until BuildDependencies.
		/// </summary>
		private readonly List<Action> _pending = new List<Action>();
		/// <summary>
		/// Created at declaration time, one per name, so a second attachment of a name finds the
		/// first one's slot.
		/// </summary>
		private readonly Dictionary<string, SerialDisposable> _connections = new Dictionary<string, SerialDisposable>();

		public ViewModelBuilder(ViewModelBase owner)
		{
			Owner = owner;
			RaiseViewEvents = ViewModelBaseConfiguration.RaiseViewEventsDefault;
		}

		public ViewModelBase Owner { get; }

		public bool? RaiseViewEvents { get; set; }

		public SynchronizedDictionary<string, object> PropertyStore { get; set; }

		public string Name { get; set; }

		public IViewModelBuilder Services(Func<IServiceReferenceBuilder, IServiceReferenceBuilder> services)
		{
			services(this);
			return this;
		}

		public IServiceReferenceBuilder Resolve<T>(out Func<T> service)
		{
			var owner = Owner;
			// Owner is captured now but ServiceLocator is read at each call, so the func can be
			// taken during Build, before the view model has its locator.
			service = () => owner.ServiceLocator.GetInstance<T>();
			return this;
		}

		public IViewModelBuilder Properties(Func<IDynamicPropertiesViewModelBuilder, IDynamicPropertiesViewModelBuilder> properties)
		{
			// Only the connections the callback declares are deferred, through AddProperty; the
			// callback itself runs now.
			properties(new PropertiesBuilder(this));
			return this;
		}

		public IViewModelBuilder Children(Func<IChildrenViewModelBuilder, IChildrenViewModelBuilder> children)
		{
			var builder = new ChildrenBuilder(this);
			children(builder);
			// Children are created only when BuildDependencies runs, not here.
			_pending.Add(builder.Build);
			return this;
		}

		/// <summary>
		/// Adapts to the two-argument form, ignoring the first-load flag.
		/// </summary>
		public IViewModelBuilder Loaded(ActionAsync onLoaded) => Loaded((ct, _) => onLoaded(ct));

		public IViewModelBuilder Loaded(ActionAsync<bool> onLoaded)
		{
			_pending.Add(() => WhenViewSet(view =>
			{
				// Captured by the Loaded subscription, so only the first Loaded event passes true.
				var firstLoad = true;
				view.Loaded
					.Subscribe(_ =>
					{
						var isFirst = firstLoad;
						firstLoad = false;
						Run(() => onLoaded(Owner.CancellationToken, isFirst), "Loaded");
					})
					.DisposeWith(Owner.Subscriptions);
			}));
			return this;
		}

		/// <summary>
		/// Connects what was declared since the last call.
		/// </summary>
		public void BuildDependencies(bool isPostInjectionBuild)
		{
			// Snapshot, then clear: anything queued while these actions run waits for the next
			// call instead of changing the list under the loop.
			var pending = _pending.ToArray();
			_pending.Clear();
			foreach (var action in pending)
			{
				action();
			}
		}

		private void AddProperty(string name, List<Func<ISubject<PropertyChangedMessage>, IDisposable>> connections, DynamicPropertyBehavior behavior)
		{
			if (name == null)
			{
				throw new InvalidOperationException("A dynamic property needs a name.");
			}

			// Checks names declared earlier on this builder, not what is registered on
			// DynamicProperties.
			if (behavior == DynamicPropertyBehavior.Validate && _connections.ContainsKey(name))
			{
				throw new InvalidOperationException($"The property [{name}] is already attached on {Owner.GetType()}.");
			}

			if (!_connections.TryGetValue(name, out var connection))
			{
				_connections[name] = connection = new SerialDisposable().DisposeWith(Owner.Subscriptions);
			}

			_pending.Add(() =>
			{
				var property = ((IViewModelExtensionSource)Owner).DynamicProperties.Register(name);

				void Connect()
				{
					var subscriptions = new CompositeDisposable();
					foreach (var connect in connections)
					{
						// A connection that returns null counts as nothing to dispose.
						subscriptions.Add(connect(property.Value) ?? Disposable.Empty);
					}
					// Assigning disposes whatever this name was connected to before, e.g. the
					// first of two Set attachments of "Title".
					connection.Disposable = subscriptions;
				}

				if (behavior == DynamicPropertyBehavior.SubscribeOnViewLoaded)
				{
					// If the View task faults or is canceled, this property is never connected.
					WhenViewSet(_ => Connect());
				}
				else
				{
					Connect();
				}
			});
		}

		private void WhenViewSet(Action<IView> action)
		{
			// OnlyOnRanToCompletion skips the action silently when the View task faults or is
			// canceled.
			Owner.View.ContinueWith(
				t => Run(() => { action(t.Result); return Task.CompletedTask; }, "View"),
				TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously);
		}

		private void Run(Func<Task> action, string what)
		{
			Task task;
			try
			{
				// A synchronous throw becomes a faulted task, so both kinds of failure reach the
				// same log.
				task = action();
			}
			catch (Exception error)
			{
				task = Task.FromException(error);
			}

			task.ContinueWith(
				t => this.Log().Error($"{Owner.GetType().Name}: {what} failed", t.Exception),
				TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously);
		}

		private class PropertiesBuilder : IDynamicPropertiesViewModelBuilder
		{
			private readonly ViewModelBuilder _parent;
			/// <summary>
			/// Read at each AddProperty, so WithDefaultBehavior affects only properties added after
			/// it on this builder.
			/// </summary>
			private DynamicPropertyBehavior _behavior = DynamicPropertiesConfiguration.DefaultDynamicPropertyBehavior;

			public PropertiesBuilder(ViewModelBuilder parent)
			{
				_parent = parent;
			}

			public IViewModelBuilder ParentBuilder => _parent;

			/// <summary>
			/// Each connection subscribes a fresh observable from source and tags values with this
			/// builder as Source; an error is logged and ends that source without erroring the
			/// subject.
			/// </summary>
			public IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<IObservable<T>> source)
				=> AddProperty(b => b
					.Name(name)
					.Subject(subject => source().Subscribe(
						value => subject.OnNext(new PropertyChangedMessage(this, value)),
						error => this.Log().Error($"The dynamic property [{name}] failed", error))));

			public IDynamicPropertiesViewModelBuilder AddProperty(Action<IDynamicPropertyBuilder> propertyBuilder)
			{
				var builder = new PropertyBuilder();
				propertyBuilder(builder);
				// A builder that never called Name passes null here and throws.
				_parent.AddProperty(builder.PropertyName, builder.Connections, _behavior);
				return this;
			}

			public IDynamicPropertiesViewModelBuilder WithDefaultBehavior(DynamicPropertyBehavior behavior)
			{
				_behavior = behavior;
				return this;
			}
		}

		private class PropertyBuilder : IDynamicPropertyBuilder
		{
			public string PropertyName { get; private set; }

			public List<Func<ISubject<PropertyChangedMessage>, IDisposable>> Connections { get; } = new List<Func<ISubject<PropertyChangedMessage>, IDisposable>>();

			public IDynamicPropertyBuilder Name(string name)
			{
				// The last call wins.
				PropertyName = name;
				return this;
			}

			public IDynamicPropertyBuilder Subject(Func<ISubject<PropertyChangedMessage>, IDisposable> connect)
			{
				Connections.Add(connect);
				return this;
			}

			public IDynamicPropertyBuilder AppendBuilder(Action<IDynamicPropertyBuilder> builder)
			{
				builder?.Invoke(this);
				return this;
			}
		}

		private class ChildrenBuilder : IChildrenViewModelBuilder
		{
			private readonly ViewModelBuilder _parent;
			private readonly List<Action> _children = new List<Action>();
			/// <summary>
			/// With Immediate, children are created inline during BuildDependencies.
			/// </summary>
			private IScheduler _scheduler = Scheduler.Immediate;
			private Func<IViewModelBuilder, IViewModelBuilder> _builderSelector = b => b;

			public ChildrenBuilder(ViewModelBuilder parent)
			{
				_parent = parent;
			}

			public IViewModelBuilder Parent => _parent;

			public IChildrenViewModelBuilder Add<T>(Func<T> instanceFactory, Action<T> onCreated = null, string viewName = null) where T : ViewModelBase
			{
				_children.Add(() => Create(instanceFactory, onCreated, viewName));
				return this;
			}

			public IChildrenViewModelBuilder CreationScheduler(IScheduler scheduler)
			{
				_scheduler = scheduler;
				return this;
			}

			public IChildrenViewModelBuilder AppendViewModelBuilder(Func<IViewModelBuilder, IViewModelBuilder> builderSelector)
			{
				var existing = _builderSelector;
				// Composes in call order: appending f then g gives b => g(f(b)).
				_builderSelector = b => builderSelector(existing(b));
				return this;
			}

			public void Build()
			{
				foreach (var child in _children)
				{
					// Each child is created in its own Run, so a throwing factory is logged and
					// the other children are still created.
					_scheduler.Schedule(() => _parent.Run(() => { child(); return Task.CompletedTask; }, "Child creation"));
				}
			}

			/// <summary>
			/// A child shares its parent's service locator and view, and is disposed with it.
			/// </summary>
			private void Create<T>(Func<T> instanceFactory, Action<T> onCreated, string viewName) where T : ViewModelBase
			{
				var owner = _parent.Owner;
				var child = instanceFactory();
				if (viewName != null)
				{
					child.Name = viewName;
				}
				// The child is built and extended before it gets the parent's locator, its
				// disposal, its view and the onCreated callback.
				child.Build(_builderSelector);
				((IViewModelExtensionProvider)owner).ApplyExtensions(child);
				child.ServiceLocator = owner.ServiceLocator;
				child.DisposeWith(owner.Subscriptions);
				// The child gets the view when the parent does.
				_parent.WhenViewSet(view => child.SetView(view));
				onCreated?.Invoke(child);
			}
		}
	}
}
