using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Diagnostics.Eventing;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Presentation.Light;
using Microsoft.Extensions.Logging;
using Microsoft.Practices.ServiceLocation;
using Uno;
using Uno.Collections;
using Uno.Decorator;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Uno.Threading;
using velneNex.Umbrella.Concurrency;
using BindableAttribute = velneNex.Umbrella.Binding.BindableAttribute;

namespace velneNex.Umbrella.Presentation.Light
{
	[DebuggerTypeProxy(typeof(ViewModelBaseDebuggerProxy))]
	[Bindable]
	public class ViewModelBase : IDisposable, INotifyPropertyChanged, IExtensibleDisposable, IViewModelExtensionProvider, IViewModelExtensionSource, IServiceLocatorProvider
	{
		public const string CreatedTotalViewModelsCounter = "ViewModelBase.CreatedTotal";
		public const string DestroyedTotalViewModelsCounter = "ViewModelBase.DestroyedTotal";
		public const string DisposedTotalViewModelsCounter = "ViewModelBase.DisposedTotal";
		public const string LoadedTotalViewModelsCounter = "ViewModelBase.LoadedTotal";
		public static class TraceProvider
		{
			public static readonly Guid Id = Guid.Parse("{B5B80D3D-742E-44AD-BB68-18637CA1E3A7}");
		}

		#region PROPERTIES
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[Legacy("NV0116")]
		[NonBindable]
		public IScheduler ThreadPoolScheduler { get; } = Schedulers.Default;
		#endregion

		private static readonly IEventProvider
			_trace = Tracing.Get(TraceProvider.Id);

		private static bool IsInDesignMode => false;

		private TaskCompletionSource<IView> _view = new TaskCompletionSource<IView>();

		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		private readonly CancellationDisposable _tokenSource = new CancellationDisposable();

		private IScheduler _dispatcher;

		private readonly ViewModelBuilder _builder;
		private SynchronizedDictionary<Type, IViewModelExtension> _extensions = new SynchronizedDictionary<Type, IViewModelExtension>();
		private Func<IViewModelBuilder, IViewModelBuilder> _builderSelector = b => b;
		private Action<ViewModelBase> _registerExtensions;

		private DynamicProperties _dynamicProperties;

		private SynchronizedDictionary<string, object> _items = new SynchronizedDictionary<string, object>();
		private ISynchronizable<IDictionary<string, object>> _volatileStore = new SynchronizedDictionary<string, object>();

		private bool _isPostInjectionBuild;
		private bool _isDisposed;
		private bool _firstLoad = true;
		private string _name;

		[Legacy("NV0116")]
		[NonBindable]
		protected IScheduler DispatcherScheduler { get; }

		// Events
		public event PropertyChangedEventHandler PropertyChanged;

		public ViewModelBase()
		{
#if TRACE
			if (_trace.IsEnabled)
			{
				_trace.WriteEvent(1, GetType().ToString());
			}
#endif
			Performance.Increment(CreatedTotalViewModelsCounter);

			_builder = new ViewModelBuilder(this);
			_tokenSource.DisposeWith(_subscriptions);
		}

		public ViewModelBase(string name) : this()
		{
			Name = name;
		}

		/// <summary>
		/// If set-up, provides the name of the element in the view the ViewModel is associated with 
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		[Legacy("NV0037")]
		public Task<IView> View => _view.Task;

		[Legacy("NV0037")]
		public void SetView(IView view)
		{
			if (_builder.RaiseViewEvents == null)
			{
				throw new InvalidOperationException("The property ViewModelBaseConfiguration.RaiseViewEventsDefault has not been set. See the property description for more information.");
			}
			if (ServiceLocator == null)
			{
				throw new InvalidOperationException("Injection must be done before setting the view.  Set the ServiceLocator on the ViewModel before your operation.");
			}
			_dispatcher = view.Dispatcher;
			_dynamicProperties.SetDispatcher(_dispatcher);

			if (_builder.RaiseViewEvents.Value)
			{
				RegisterViewEvents(this, view);
			}

			if (!_view.TrySetResult(view))
			{
				throw new InvalidOperationException("Cannot set the view twice");
			}
		}
		[NonBindable]
		public CompositeDisposable Subscriptions => _subscriptions;
		[NonBindable]
		public CancellationToken CancellationToken => _tokenSource.Token;

		private static void RegisterViewEvents(ViewModelBase vm, IView view)
		{
			var weakVM = new WeakReference(vm);
			void tryDo(Action<ViewModelBase> a)
				=> (weakVM.Target as ViewModelBase)?.Maybe(a);

			if (string.IsNullOrEmpty(vm.Name))
			{
				view
					.Loaded
					.Subscribe(
						_ => tryDo(v =>
					{
						v.OnLoadedPerf(v._firstLoad);
					}),
						ex => tryDo(v =>
					{
						v.Log().Error("Loaded", ex);
					})
					)
					.DisposeWith(vm._subscriptions);

				view
					.Unloaded
					.Subscribe(
						_ => tryDo(v =>
					{
						v.OnUnloaded();
					}),
						ex => tryDo(v =>
					{
						v.Log().Error("Unloaded", ex);
					})
					)
					.DisposeWith(vm._subscriptions);
			}
			else
			{
				view
					.GetLoadedForElementName(vm.Name)
					.Subscribe(
						_ => tryDo(v =>
					{
						v.OnLoadedPerf(v._firstLoad);
					}),
						ex => tryDo(v =>
					{
						v.Log().Error("Loaded-" + v.Name, ex);
					})
					)
					.DisposeWith(vm._subscriptions);

				view
					.GetUnLoadedForElementName(vm.Name)
					.Subscribe(
						_ => tryDo(v =>
					{
						v.OnUnloaded();
					}),
						ex => tryDo(v =>
					{
						v.Log().Error("Unloaded-" + v.Name, ex);
					})
					)
					.DisposeWith(vm._subscriptions);
			}
		}

		protected virtual void OnUnloaded()
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().DebugFormat("{0}.OnUnloaded() (h:{1:X8})", GetType(), GetHashCode());
			}
		}

		private void OnLoadedPerf(bool firstLoad)
		{
			using (Performance.Measure("ViewModelBase.Loaded"))
			{
				OnLoaded(firstLoad);
			}
		}

		protected virtual void OnLoaded(bool firstLoad)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().DebugFormat("{0}.OnLoaded({1}) (h:{2:X8})", GetType(), firstLoad, GetHashCode());
			}
			Performance.Increment(LoadedTotalViewModelsCounter);

			if (firstLoad)
			{
				_firstLoad = false;
			}
		}

		public void Build(Func<IViewModelBuilder, IViewModelBuilder> builderSelector)
		{
			if (_isPostInjectionBuild)
			{
				// If this is a post injection build, then replace the previous Build() operation directly
				_builderSelector = builderSelector;
				ApplyBuilder();
			}
			else
			{
				// Else, embed the build in the previous one.
				var existingSelector = _builderSelector;
				_builderSelector = b => builderSelector(existingSelector(b));
			}
		}

		[NonBindable]
		public IServiceLocator ServiceLocator
		{
			get { return IsInDesignMode ? Microsoft.Practices.ServiceLocation.ServiceLocator.Current : _serviceLocator; }
			set
			{
				_serviceLocator = value;
				(this as IInjectable)?.Inject(new DependencyResolver((type, name) => _serviceLocator?.GetInstance(type, name)));
				OnInjected();
			}
		}

		protected virtual void OnInjected()
		{
			IDisposable eventVM = null;

			if (_trace.IsEnabled)
			{
				eventVM = _trace.WriteEventActivity(2, 3, GetType().ToString());
			}

			using (eventVM)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().DebugFormat("{0}.OnInjected() (h:{1:X8})", GetType(), GetHashCode());
				}

				_dynamicProperties = new DynamicProperties(this).DisposeWith(Subscriptions);
				_dynamicProperties.SetDispatcher(_dispatcher);
				_dynamicProperties.PropertyChanged += OnDynamicPropertiesPropertyChanged;
				Subscriptions.Add(Actions.ToDisposable(() => _dynamicProperties.PropertyChanged -= OnDynamicPropertiesPropertyChanged));

				_registerExtensions?.Invoke(this);

				ApplyBuilder();
			}
		}

		private void OnDynamicPropertiesPropertyChanged(string propertyName)
		{
			RaisePropertyChanged($"Item[{propertyName}]");
		}

		private void ApplyBuilder()
		{
			var section = "ViewModelBase." + GetType() + ".ApplyBuilder()";

			using (Performance.Measure(section))
			{
				// Apply the builder
				_builderSelector(_builder);

				if (!_isPostInjectionBuild)
				{
					if (_builder.PropertyStore != null)
					{
						_items = _builder.PropertyStore;
					}
					if (_builder.Name != null)
					{
						Name = _builder.Name;
					}
				}

				// Apply the builder dependencies
				using (Performance.Measure(section + ".BuildDependencies"))
				{
					_builder.BuildDependencies(_isPostInjectionBuild);
				}

				// Clean-up operation, prevent possibility of reentrant builder operations.
				_builderSelector = b => b;
				_isPostInjectionBuild = true;
				_dynamicProperties.Initialize();
			}
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().DebugFormat("{0}.OnPropertyChanged({1}) (h:{2:X8})", GetType(), propertyName, GetHashCode());
			}

			if (_dispatcher == null || DesignTimeHelper.HasDispatcherAccess)
			{
				RaisePropertyChanged(propertyName);
			}
			else
			{
				_dispatcher.Schedule(() => RaisePropertyChanged(propertyName));
			}
		}

		private void RaisePropertyChanged(string propertyName)
		{
#if TRACE
			if (_trace.IsEnabled)
			{
				_trace.WriteEvent(5, GetType().ToString(), propertyName);
			}
#endif
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		protected internal virtual void SetValue<T>(string selector, T value)
			=> SetValue(selector, value, asDependency: false, onChanged: null);

		protected virtual void SetValue<T>(string propertyName, T value, bool asDependency, Action onChanged)
		{
			if (_items == null)
			{
				throw new InvalidOperationException("Cannot set a propery value before the persistence store has been initialized.");
			}

			var modified = false;
			using (_items.Lock.CreateWriterScope())
			{
				var store = ((Decorator<IDictionary<string, object>>)_items).Target;
				var old = (T)store.UnoGetValueOrDefault(propertyName, (object)default(T));

				if (!Equals(value, old))
				{
					store[propertyName] = value;
					modified = true;
				}
			}

			if (modified)
			{
				OnPropertyChanged(propertyName);
			}
		}

		protected virtual T GetValue<T>([CallerMemberName] string propertyName = null)
			=> (T)_items.UnoGetValueOrDefault(propertyName, default(T));

		protected internal virtual T GetValue<T>(string propertyName, Func<T> factory)
			=> (T)_items.FindOrCreate(propertyName, () => factory());

		#region IDisposable
		public void Dispose()
		{
#if TRACE
			if (_trace.IsEnabled)
			{
				_trace.WriteEvent(4, GetType().ToString());
			}
#endif
			Dispose(true);
		}

		public virtual void Dispose(bool disposing)
		{
			if (_isDisposed)
			{
				return;
			}

			if (disposing)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().DebugFormat("{0}.Dispose({1}) (h:{2:X8}, SuppressFinalize:true)", GetType(), disposing, GetHashCode());
				}
				Performance.Increment(DisposedTotalViewModelsCounter);
				try
				{
					_subscriptions.Dispose();
				}
				catch (Exception ex)
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().DebugFormat(ex);
					}
				}

				if (!Performance.IsEnabled)
				{
					GC.SuppressFinalize(this);
				}
			}

			_isDisposed = true;
			if (!Performance.IsEnabled)
			{
				Performance.Increment(DestroyedTotalViewModelsCounter);
			}
		}

		~ViewModelBase()
		{
			Performance.Increment(DestroyedTotalViewModelsCounter);
			if (!_isDisposed)
			{
				Dispose(false);
			}
		}

		#endregion

#pragma warning disable RECS0154 // Parameter is never used
		[Conditional("DEBUG")]
		private void IsValidProperty(string propertyName)
#pragma warning restore RECS0154 // Parameter is never used
		{
			if (Debugger.IsAttached && !propertyName.StartsWith("Item[") && GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy).Where(p => p.Name == propertyName).FirstOrDefault() == null)
			{
				throw new InvalidOperationException(propertyName + " does not exist");
			}
		}

		TExtension IViewModelExtensionProvider.FindOrCreateExtension<TExtension>(Func<TExtension> builder)
		{
			return (TExtension)_extensions.FindOrCreate(typeof(TExtension), () => (IViewModelExtension)builder());
		}

		void IViewModelExtensionProvider.ApplyExtensions(ViewModelBase viewModel)
		{
			_registerExtensions?.Invoke(viewModel);
		}

		public void RegisterExtensionBuilder(Action<ViewModelBase> registerExtensions)
		{
			_registerExtensions = registerExtensions;
		}

		ISynchronizable<IDictionary<string, object>> IViewModelExtensionSource.VolatileStore => _volatileStore;

		SynchronizedDictionary<string, object> IViewModelExtensionSource.PropertyStore
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
				(_dispatcher ?? velneNex.Umbrella.Concurrency.Schedulers.Default /* Default in case we are not on the UI thread and without dispatcher defined */).Schedule(
					() => _items.Lock.Read(d => d.ForEach(p => OnPropertyChanged(p.Key)))
				);
			}
		}

		IDynamicProperties IViewModelExtensionSource.DynamicProperties => _dynamicProperties;

		public object this[string property]
		{
			get
			{
				if (_dynamicProperties == null)
				{
					throw new InvalidOperationException("Dynamic properties not initialized – ensure ServiceLocator is set");
				}
				return _dynamicProperties[property];
			}
			set
			{
				if (_dynamicProperties == null)
				{
					throw new InvalidOperationException("Dynamic properties not initialized – ensure ServiceLocator is set");
				}
				_dynamicProperties[property] = value;
			}
		}

		[NonBindable]
		public bool IsReady => _dynamicProperties != null;

		/// <summary>
		/// The typed view of the dynamic property of that name; the same instance on each call.
		/// </summary>
		public IDynamicProperty<T> GetProperty<T>([CallerMemberName] string propertyName = null)
			=> (IDynamicProperty<T>)_typedProperties.FindOrCreate(propertyName, () => new DynamicProperty<T>(this, ((IViewModelExtensionSource)this).DynamicProperties?.Register(propertyName) ?? throw new InvalidOperationException("Dynamic properties not initialized – ensure ServiceLocator is set")));

		private readonly SynchronizedDictionary<string, IDynamicProperty> _typedProperties = new SynchronizedDictionary<string, IDynamicProperty>();

		[NonBindable]
		IReadOnlyCollection<object> IExtensibleDisposable.Extensions => _subscriptions.Cast<object>().ToImmutableArray();

		IDisposable IExtensibleDisposable.RegisterExtension<T>(T extension) => _subscriptions.DisposableAdd(extension);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object GetDebuggerProxy() => new ViewModelBaseDebuggerProxy(this);

		private class ViewModelBaseDebuggerProxy
		{
			private IView _view;
			private IList<object> _childrenViewModels;
			private IList<IDynamicProperty> _dynamicProperties;

			public ViewModelBaseDebuggerProxy(ViewModelBase vmBase)
			{
				if (vmBase._view.Task.Status == TaskStatus.RanToCompletion)
				{
					View = vmBase._view.Task.Result;
				}

				var commandProps = GetTypedProperties<ICommand>(vmBase);
				var childVMProps = GetTypedProperties<ViewModelBase>(vmBase);
				var otherProps = GetOtherProperties(vmBase, commandProps.Concat(childVMProps));

				DynamicProperties = otherProps;
				ChildrenViewModels = childVMProps
					.Select(p => new ChildVMProxy(p.Name, (p as _IDynamicProperty).PeekLastValue() as ViewModelBase))
					.Cast<object>()
					.ToList();
			}

			private IList<IDynamicProperty> GetTypedProperties<T>(ViewModelBase vmBase)
				=> vmBase._dynamicProperties.Properties
					.Where(p =>
					{
						var value = (p as _IDynamicProperty).PeekLastValue();
						return value != null && typeof(T).IsAssignableFrom(value.GetType());
					})
					.ToList();

			private IList<IDynamicProperty> GetOtherProperties(ViewModelBase vmBase, IEnumerable<IDynamicProperty> excludedProperties)
			{
				var listExcludedProperties = excludedProperties.ToArray();
				return vmBase._dynamicProperties.Properties
					.Where(p => !listExcludedProperties.Contains(p))
					.ToList();
			}

			private IView View
			{
				set { _view = value; }
			}

			private IList<object> ChildrenViewModels
			{
				set { _childrenViewModels = value; }
			}

			private IList<IDynamicProperty> DynamicProperties
			{
				set { _dynamicProperties = value; }
			}

			[DebuggerDisplay("{" + nameof(Value) + "}", Name = "{" + nameof(Name) + ",nq}")]
			private class ChildVMProxy
			{
				public ChildVMProxy(string name, ViewModelBase vm)
				{
					Name = name;
					Value = vm;
				}
				[DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
				public string Name { set; private get; }

				[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
				public ViewModelBase Value { set; private get; }
			}
		}

		private IServiceLocator _serviceLocator;
	}

	public static class ViewModelBaseConfiguration
	{
		static ViewModelBaseConfiguration()
		{
		}

		public static bool? RaiseViewEventsDefault { get; set; }
	}
}
