/*
 * A templated control that shows one of five content presenters (waiting, refreshing, value,
 * error, empty) according to the state of the async view model assigned to DataSource. Once the
 * template is applied and a non-null DataSource is set, it subscribes to the view model's
 * FullState stream and observes it on the dispatcher scheduler. The stream is seeded with a state
 * built from LastValue. Each state goes to UpdateValueState, which records LastValue and
 * LastError, refreshes one shared DataContextValue and calls GoToState. GoToState can wait on a
 * static gate, then marshals to the dispatcher and either picks templates and toggles visibilities
 * itself or moves the VisualStateManager when animations are enabled. Loaded subscribes again and
 * Unloaded disposes the subscriptions; replacing or clearing DataSource unbinds everything.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella;
using velneNex.Umbrella.Diagnostics.Eventing;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.PageState;
using velneNex.Umbrella.Views.Controls;
using velneNex.Umbrella.Web.Query.Cache;
using Uno.Extensions;
using Uno.Logging;

namespace Umbrella.View.Controls
{
	/// <summary>
	/// Content written inside the control's XAML element is assigned to ValueTemplate.
	/// </summary>
	[ContentProperty(Name = nameof(ValueTemplate))]
	[DebuggerDisplay("AVP-{Name}")]
	public class AsyncValuePresenter : Control
	{
		/// <summary>
		/// Event provider for UpdateValueState, which writes activity 1 for each state message and
		/// activity 2 when the value changes, only while the provider is enabled.
		/// </summary>
		private static readonly IEventProvider _trace = Tracing.Get(TraceProvider.Id);
		private static readonly ILogger _log = typeof(AsyncValuePresenter).Log();

		/// <summary>
		/// Static, so it applies to every instance. When set, GoToState applies a state only from
		/// true values emitted by the observable this returns for the presenter. When null, states
		/// are applied at once.
		/// </summary>
		public static Func<AsyncValuePresenter, IObservable<bool>> CreateControlsGateProvider { get; set; }

		/// <summary>
		/// The five presenters are assigned together in OnApplyTemplate and stay null before that,
		/// so methods that touch them check _valuePresenter or return early.
		/// </summary>
		private ContentPresenter _refreshingPresenter;
		private ContentPresenter _valuePresenter;
		private ContentPresenter _errorPresenter;
		private ContentPresenter _emptyPresenter;
		private ContentPresenter _waitingPresenter;

		/// <summary>
		/// Defaults to the main dispatcher scheduler. The constructor wraps it with AsMemoized, and
		/// every use goes through the wrapped delegate.
		/// </summary>
		private Func<IScheduler> _scheduler = () => CoreDispatcherScheduler.MainNormal;
		/// <summary>
		/// Cache policy of the last applied or ignored state. A later Refreshing reads it to decide
		/// whether to skip the transition.
		/// </summary>
		private CachePolicy _cachePolicy;
		/// <summary>
		/// A non-null value means the control is subscribed: SubscribeToData returns early while it
		/// is set, so Unbind and Cleanup must dispose and null it to allow a new subscription. Gate
		/// subscriptions from GoToState are added here too.
		/// </summary>
		private CompositeDisposable _subscriptions;
		/// <summary>
		/// A serial disposable, so a new 250 ms clear-size timer replaces and disposes any timer
		/// still pending.
		/// </summary>
		private SerialDisposable _preservedSizeSubscription;
		/// <summary>
		/// Template the ValueTemplateSelector returned last time. It is compared by reference to
		/// decide whether existing value content can be reused.
		/// </summary>
		private DataTemplate _lastSelectedValueTemplate;

		public static readonly DependencyProperty WaitingTemplateProperty
			= DependencyProperty.Register("WaitingTemplate", typeof(DataTemplate),
				typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty RefreshingTemplateProperty
			= DependencyProperty.Register("RefreshingTemplate", typeof(DataTemplate),
				typeof(AsyncValuePresenter), new PropertyMetadata(null));


		public static readonly DependencyProperty ErrorTemplateProperty
			= DependencyProperty.Register("ErrorTemplate", typeof(DataTemplate),
				typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty ValueTemplateProperty
			= DependencyProperty.Register("ValueTemplate", typeof(DataTemplate),
				typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty ValueTemplateSelectorProperty =
			DependencyProperty.Register("ValueTemplateSelector", typeof(DataTemplateSelector), typeof(AsyncValuePresenter), new PropertyMetadata(default(DataTemplateSelector)));

		public static readonly DependencyProperty ErrorTemplateSelectorProperty =
			DependencyProperty.Register("ErrorTemplateSelector", typeof(DataTemplateSelector), typeof(AsyncValuePresenter), new PropertyMetadata(default(DataTemplateSelector)));

		public static readonly DependencyProperty EmptyTemplateProperty
			= DependencyProperty.Register("EmptyTemplate", typeof(DataTemplate),
				typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty RefreshingMessageProperty =
			DependencyProperty.Register("RefreshingMessage", typeof(string), typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty ErrorMessageProperty =
			DependencyProperty.Register("ErrorMessage", typeof(string), typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty WaitingMessageProperty =
			DependencyProperty.Register("WaitingMessage", typeof(string), typeof(AsyncValuePresenter), new PropertyMetadata(null));

		public static readonly DependencyProperty EmptyMessageProperty =
			DependencyProperty.Register("EmptyMessage", typeof(string), typeof(AsyncValuePresenter), new PropertyMetadata(null));

		/// <summary>
		/// The change callback unbinds from the old source and, when the template is ready,
		/// initializes the new one.
		/// </summary>
		public static readonly DependencyProperty DataSourceProperty =
			DependencyProperty.Register("DataSource", typeof(object), typeof(AsyncValuePresenter), new PropertyMetadata(null, OnDataSourceChanged));

		public static readonly DependencyProperty LastValueProperty =
			DependencyProperty.Register("LastValue", typeof(object), typeof(AsyncValuePresenter), new PropertyMetadata(default(object)));

		public static readonly DependencyProperty LastErrorProperty =
			DependencyProperty.Register("LastError", typeof(object), typeof(AsyncValuePresenter), new PropertyMetadata(default(object)));

		/// <summary>
		/// Starts as Uninitialized. The callback applies values set from outside the control as
		/// forced transitions.
		/// </summary>
		public static readonly DependencyProperty DataStateProperty =
			DependencyProperty.Register("DataState", typeof(AsyncValueDataState), typeof(AsyncValuePresenter), new PropertyMetadata(AsyncValueDataState.Uninitialized, DataStateChanged));

		public static readonly DependencyProperty ShowLoadingOnInitProperty =
			DependencyProperty.Register("ShowLoadingOnInit", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(false));

		public static readonly DependencyProperty UseRefreshingStateProperty =
			DependencyProperty.Register("UseRefreshingState", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(false));

		/// <summary>
		/// Defaults to true, so Empty shows the empty presenter unless this is turned off.
		/// </summary>
		public static readonly DependencyProperty UseEmptyStateProperty =
			DependencyProperty.Register("UseEmptyState", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(true));

		/// <summary>
		/// Defaults to true: value content that already exists only gets a refreshed DataContext
		/// instead of a reloaded template.
		/// </summary>
		public static readonly DependencyProperty CanReuseValueTemplateOnDataChangedProperty =
			DependencyProperty.Register("CanReuseValueTemplateOnDataChanged", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(true));

		public static readonly DependencyProperty PreserveLastValueWidthProperty =
			DependencyProperty.Register("PreserveLastValueWidth", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(false, OnPreserveLastValueWidthChanged));

		public static readonly DependencyProperty PreserveLastValueHeightProperty =
			DependencyProperty.Register("PreserveLastValueHeight", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(false, OnPreserveLastValueHeightChanged));

		public static readonly DependencyProperty InitialWidthProperty =
			DependencyProperty.Register("InitialWidth", typeof(double), typeof(AsyncValuePresenter), new PropertyMetadata(0.0));

		public static readonly DependencyProperty InitialHeightProperty =
			DependencyProperty.Register("InitialHeight", typeof(double), typeof(AsyncValuePresenter), new PropertyMetadata(0.0));

		/// <summary>
		/// Defaults to true, so by default the control sets presenter visibilities itself instead
		/// of going through visual states.
		/// </summary>
		public static readonly DependencyProperty IsAnimationDisabledProperty =
			DependencyProperty.Register("IsAnimationDisabled", typeof(bool), typeof(AsyncValuePresenter), new PropertyMetadata(true));

		/// <summary>
		/// Passes the new and old values on to InternalDataSourceChanged.
		/// </summary>
		public static void OnDataSourceChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			(d as AsyncValuePresenter).InternalDataSourceChanged(e.NewValue, e.OldValue);
		}

		[SuppressMessage("ReSharper", "ImpureMethodCallOnReadonlyValueField", Justification = "Any invocation on self is required since this is a view")]
		private static void DataStateChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			// _updatingDataState is true while GoToStateNoGateInner assigns DataState itself,
			// which stops the callback from re-entering. Any other assignment forces a transition
			// with CacheOrNetwork.
			if (d is AsyncValuePresenter presenter && !presenter._updatingDataState)
			{
				presenter.GoToStateNoGate((AsyncValueDataState)e.NewValue, CachePolicy.CacheOrNetwork, true);
			}
		}

		/// <summary>
		/// Turning either flag on or off removes any MinWidth pinned on the presenters, whether it
		/// came from InitialWidth or from leaving Completed.
		/// </summary>
		private static void OnPreserveLastValueWidthChanged(object dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
		{
			(dependencyObject as AsyncValuePresenter)?.ClearPreservedSize(FrameworkElement.MinWidthProperty);
		}

		/// <summary>
		/// Same as the width handler, for MinHeight.
		/// </summary>
		private static void OnPreserveLastValueHeightChanged(object dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
		{
			(dependencyObject as AsyncValuePresenter)?.ClearPreservedSize(FrameworkElement.MinHeightProperty);
		}

		[Category("Format")]
		public DataTemplate WaitingTemplate
		{
			get => GetValue(WaitingTemplateProperty) as DataTemplate;
			set => SetValue(WaitingTemplateProperty, value);
		}

		public string WaitingMessage
		{
			get => GetValue(WaitingMessageProperty) as string;
			set => SetValue(WaitingMessageProperty, value);
		}

		public DataTemplate RefreshingTemplate
		{
			get => GetValue(RefreshingTemplateProperty) as DataTemplate;
			set => SetValue(RefreshingTemplateProperty, value);
		}

		public string RefreshingMessage
		{
			get => GetValue(RefreshingMessageProperty) as string;
			set => SetValue(RefreshingMessageProperty, value);
		}

		public DataTemplate ErrorTemplate
		{
			get => GetValue(ErrorTemplateProperty) as DataTemplate;
			set => SetValue(ErrorTemplateProperty, value);
		}

		public string ErrorMessage
		{
			get => GetValue(ErrorMessageProperty) as string;
			set => SetValue(ErrorMessageProperty, value);
		}

		public DataTemplate ValueTemplate
		{
			get => GetValue(ValueTemplateProperty) as DataTemplate;
			set => SetValue(ValueTemplateProperty, value);
		}

		public DataTemplateSelector ValueTemplateSelector
		{
			get => GetValue(ValueTemplateSelectorProperty) as DataTemplateSelector;
			set => SetValue(ValueTemplateSelectorProperty, value);
		}

		public DataTemplateSelector ErrorTemplateSelector
		{
			get => GetValue(ErrorTemplateSelectorProperty) as DataTemplateSelector;
			set => SetValue(ErrorTemplateSelectorProperty, value);
		}

		public DataTemplate EmptyTemplate
		{
			get => GetValue(EmptyTemplateProperty) as DataTemplate;
			set => SetValue(EmptyTemplateProperty, value);
		}

		public string EmptyMessage
		{
			get => GetValue(EmptyMessageProperty) as string;
			set => SetValue(EmptyMessageProperty, value);
		}

		public object DataSource
		{
			get => GetValue(DataSourceProperty);
			set => SetValue(DataSourceProperty, value);
		}

		public object LastValue
		{
			get => GetValue(LastValueProperty);
			set => SetValue(LastValueProperty, value);
		}

		public object LastError
		{
			// Reads through "as Exception", so a stored value that is not an Exception reads as
			// null.
			get => GetValue(LastErrorProperty) as Exception;
			set => SetValue(LastErrorProperty, value);
		}

		/// <summary>
		/// Gets or sets the data state of the AsyncValuePresenter, will determine which ContentPresenter is shown
		/// </summary>
		[SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
		public AsyncValueDataState DataState
		{
			// Values assigned with SetValue directly, as bindings do, skip this setter and reach
			// only the property callback, not _stateSubject.
			get => (AsyncValueDataState)GetValue(DataStateProperty);
			set
			{
				SetValue(DataStateProperty, value);
				// _stateSubject exists only after CurrentDataState was first read, so before that
				// the new state is only stored in the property.
				_stateSubject?.OnNext(value);
			}
		}

		/// Specifies if the control should be showing the RefreshingPresenter or the ValuePresenter
		/// during the refresh event
		/// Default is false.
		/// When false, the ValuePresenter will remain visible and no tasks are done to change visibility
		public bool UseRefreshingState
		{
			get => (bool)GetValue(UseRefreshingStateProperty);
			set => SetValue(UseRefreshingStateProperty, value);
		}

		/// Should the AsyncValuePresenter use the EmptyTemplate?
		/// Default is true
		public bool UseEmptyState
		{
			get => (bool)GetValue(UseEmptyStateProperty);
			set => SetValue(UseEmptyStateProperty, value);
		}

		/// Specifies if the Waiting presenter should be shown when the template is applied and animations are disabled
		/// Default is false.
		public bool ShowLoadingOnInit
		{
			get => (bool)GetValue(ShowLoadingOnInitProperty);
			set => SetValue(ShowLoadingOnInitProperty, value);
		}

		/// When true (default), the current content is kept when the data changes instead of re-applying the template,
		/// unless a different template has been selected
		public bool CanReuseValueTemplateOnDataChanged
		{
			get => (bool)GetValue(CanReuseValueTemplateOnDataChangedProperty);
			set => SetValue(CanReuseValueTemplateOnDataChangedProperty, value);
		}

		/// For presenting lists of varying lengths, the width of the control will fluctuate and cause the ListView to change it's width
		/// If on first render you know the width and height of the ListView, then it might be more desirable to preserve that size when the control
		/// places the ListView in waiting, refreshing, empty, list state scenarios.
		public bool PreserveLastValueWidth
		{
			get => (bool)GetValue(PreserveLastValueWidthProperty);
			set => SetValue(PreserveLastValueWidthProperty, value);
		}

		public bool PreserveLastValueHeight
		{
			get => (bool)GetValue(PreserveLastValueHeightProperty);
			set => SetValue(PreserveLastValueHeightProperty, value);
		}

		/// Use to preserve the width of the control for the inital data binding
		public double InitialWidth
		{
			get => (double)GetValue(InitialWidthProperty);
			set => SetValue(InitialWidthProperty, value);
		}

		/// Use to preserve the height of the control for the inital data binding
		public double InitialHeight
		{
			get => (double)GetValue(InitialHeightProperty);
			set => SetValue(InitialHeightProperty, value);
		}

		/// Setting this property will disable the VisualStateChanged animations for the control
		public bool IsAnimationDisabled
		{
			get => (bool)GetValue(IsAnimationDisabledProperty);
			set => SetValue(IsAnimationDisabledProperty, value);
		}

		/// <summary>
		/// Hooks Loaded and Unloaded so the data subscription follows the control's presence in the
		/// visual tree.
		/// </summary>
		public AsyncValuePresenter()
		{
			_scheduler = _scheduler.AsMemoized();
			Loaded += AsyncValuePresenter_Loaded;
			Unloaded += AsyncValuePresenter_Unloaded;
			// Built lazily and thread-safely on the first read of CurrentDataState. It creates the
			// state subject and builds an EnumObservableSource from the subject together with the
			// current DataState, on the resolved scheduler.
			_currentDataState = new Lazy<IEnumObservableSource>(() =>
			{
				_stateSubject ??= new Subject<AsyncValueDataState>();
				var scheduler = _scheduler();
				return new EnumObservableSource<AsyncValueDataState>(() => _stateSubject.TryStartWith(DataState, scheduler), scheduler);
			}, true);
		}

		/// <summary>
		/// Unloading only disposes subscriptions, and releases the cached value only when the view
		/// model is already disposed.
		/// </summary>
		private void AsyncValuePresenter_Unloaded(object sender, RoutedEventArgs e)
		{
			Cleanup();
		}

		/// <summary>
		/// Full reset used when DataSource is replaced or cleared. Clearing _dataSourceInitialized
		/// lets the next non-null source run InitializeData again.
		/// </summary>
		private void Unbind()
		{
			_dataSourceInitialized = false;
			if (_contextData != null)
			{
				_contextData.Data = null;
				_contextData.Parent = null;
				_contextData.Presenter = null;
				_contextData = null;
			}

			// Goes through the setter while _updatingDataState is false, so DataStateChanged
			// forces a transition to Uninitialized before the presenters are emptied.
			DataState = AsyncValueDataState.Uninitialized;

			// Presenters that are still null because no template was applied are skipped by
			// CleanupPresenter.
			CleanupPresenter(_valuePresenter);
			CleanupPresenter(_errorPresenter);
			CleanupPresenter(_waitingPresenter);
			CleanupPresenter(_refreshingPresenter);
			CleanupPresenter(_emptyPresenter);

			LastValue = null;

			// Ends the FullState subscription, any pending gate subscriptions and the
			// preserved-size timer.
			_subscriptions?.Dispose();
			_subscriptions = null;
		}

		/// <summary>
		/// Empties one presenter and collapses it. The templated element's DataContext is cleared
		/// first, so it no longer holds the shared DataContextValue.
		/// </summary>
		private void CleanupPresenter(ContentPresenter presenter)
		{
			if (presenter != null)
			{
				if (presenter.Content is IFrameworkElement element)
				{
					element.DataContext = null;
				}

				presenter.Content = null;
				presenter.DataContext = null;
				presenter.Visibility = Visibility.Collapsed;
				presenter.ContentTemplate = null;
			}
		}

		/// <summary>
		/// Lighter than Unbind: while the view model is alive, the context and LastValue are kept,
		/// and a later SubscribeToData seeds the stream with Completed from that LastValue.
		/// </summary>
		private void Cleanup()
		{
			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0}.Unload", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"));
			}
			if (_contextData != null)
			{
				if (DataSource is IAsyncValueViewModel avvm && avvm.IsDisposed)
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().DebugFormat("AsyncValuePresenter_Unloaded: [{0}] is disposed, releasing the presenter.", avvm.Name);
					}
					_contextData.Data = null;
					// With template reuse enabled, the content is left in place, but its context
					// no longer carries data.
					if (!CanReuseValueTemplateOnDataChanged)
					{
						_valuePresenter.Content = null;
					}

					_contextData = null;
					LastValue = null;
				}
			}

			// Disposed in every case, so the next Loaded can subscribe again.
			_subscriptions?.Dispose();
			_subscriptions = null;
		}

		private void AsyncValuePresenter_Loaded(object sender, RoutedEventArgs e)
		{
			// No-op if already subscribed, if the template is not applied yet or if the view model
			// is null or disposed.
			SubscribeToData();
		}


		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// A missing template part is replaced by a new presenter that is not in the visual
			// tree, so the rest of the code can use all five without null checks while that state
			// shows nothing.
			_refreshingPresenter = GetTemplateChild("PART_RefreshingPresenter") as ContentPresenter ?? new ContentPresenter();
			_valuePresenter = GetTemplateChild("PART_ValuePresenter") as ContentPresenter ?? new ContentPresenter();
			_errorPresenter = GetTemplateChild("PART_ErrorPresenter") as ContentPresenter ?? new ContentPresenter();
			_emptyPresenter = GetTemplateChild("PART_EmptyPresenter") as ContentPresenter ?? new ContentPresenter();
			_waitingPresenter = GetTemplateChild("PART_WaitingPresenter") as ContentPresenter ?? new ContentPresenter();


			// Templates may be applied more than once, so old content and contexts are cleared
			// before anything is shown.
			_refreshingPresenter.DataContext = _valuePresenter.DataContext = _errorPresenter.DataContext = _emptyPresenter.DataContext = _waitingPresenter.DataContext = null;
			_refreshingPresenter.Content = _valuePresenter.Content = _errorPresenter.Content = _emptyPresenter.Content = _waitingPresenter.Content = null;
			// Set even when a ValueTemplateSelector exists; ApplyValueTemplate later chooses the
			// template actually used.
			_valuePresenter.ContentTemplate = ValueTemplate;

			var width = InitialWidth;
			// Zero means not set. A non-zero value stays as the MinWidth of all presenters until
			// ClearPreservedSize runs for that dimension.
			if (width != 0)
			{
				SetPreservedSize(FrameworkElement.MinWidthProperty, width);
			}

			var height = InitialHeight;
			if (height != 0)
			{
				SetPreservedSize(FrameworkElement.MinHeightProperty, height);
			}

			// With animations enabled, the initial look is left to the template's visual states,
			// so only this path shows the waiting presenter directly.
			if (IsAnimationDisabled && ShowLoadingOnInit)
			{
				SetTemplateAndData(_waitingPresenter, WaitingTemplate);
				SetVisibility(_waitingPresenter, Visibility.Visible);
			}

			// Set before the call so a DataSource assigned before the template loaded is
			// initialized now. The old value passed is null, so nothing is unbound.
			_templateApplied = true;
			InternalDataSourceChanged(DataSource, null);
		}

		private bool _templateApplied;
		private bool _dataSourceInitialized;
		/// <summary>
		/// Unbinds whenever a non-null old source is replaced, by null or by another instance. For
		/// example A to B unbinds and then initializes B, null to A only initializes, and A to null
		/// only unbinds. Initialization runs once per binding, until Unbind clears the flag.
		/// </summary>
		private void InternalDataSourceChanged(object dataSource, object oldValue)
		{
			if ((dataSource == null && oldValue != null) || (oldValue != null && dataSource != oldValue))
			{
				Unbind();
			}

			if (_templateApplied && !_dataSourceInitialized && dataSource != null)
			{
				_dataSourceInitialized = true;
				InitializeData();
			}
		}

		/// <summary>
		/// DataSource must be an IAsyncValueViewModel, because the cast throws for any other type.
		/// LastValue and LastError are cleared so a new source does not inherit the old values.
		/// </summary>
		private void InitializeData()
		{
			LastValue = null;
			LastError = null;

			var viewModel = (IAsyncValueViewModel)DataSource;
			if (viewModel == null)
			{
				return;
			}

			SubscribeToData();

			// Called after subscribing, so the subscription exists before the view model is told
			// that the view is ready.
			viewModel.ViewInitialized();
		}

		/// <summary>
		/// Guards run in order: live view model, not subscribed yet, template applied. Only then is
		/// the FullState subscription created.
		/// </summary>
		private void SubscribeToData()
		{
			var vm = (IAsyncValueViewModel)DataSource;
			if (vm == null || vm.IsDisposed)
			{
				return;
			}
			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0} SubscribeToData", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"));
			}

			if (_subscriptions != null)
			{
				return;
			}

			if (_valuePresenter == null)
			{
				return;
			}

			if (DataSource == null)
			{
				return;
			}

			// The serial disposable is owned by the composite, so disposing _subscriptions also
			// stops a pending size timer.
			_subscriptions = new CompositeDisposable();
			_preservedSizeSubscription = new SerialDisposable().DisposeWith(_subscriptions);

			// The seed from GetInitialValueContext goes out first, so a kept LastValue puts the
			// control back in Completed (CacheOnly) right away. Errors from the stream are only
			// logged and end the subscription.
			vm
				.FullState
				.StartWith(GetInitialValueContext())
				.ObserveOn(_scheduler())
				.Subscribe(
					message => UpdateValueState(message),
					ex => this.Log().Error("SubscribeToData()-Error", ex))
				.DisposeWith(_subscriptions);
			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0} SubscribeToData.Done", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"));
			}
		}

		// This allows for the internal value to hold on to a previous value when the data updates.
		private AsyncValueState GetInitialValueContext()
		{
			var lastValue = LastValue;
			if (lastValue != null)
			{
				// LastValue is wrapped as a Completed state with CacheOnly, so a later Refreshing
				// for a non-feed source is ignored while that value is shown.
				return new AsyncValueState(AsyncValueDataState.Completed, new ValueContext(lastValue, CachePolicy.CacheOnly), null);
			}
			return new AsyncValueState(AsyncValueDataState.Uninitialized, null, null);
		}

		/// <summary>
		/// Turns one view model state into control state: LastValue, then the shared context, then
		/// LastError, then the visual state. Both context and error must be in place before
		/// GoToState reads them.
		/// </summary>
		private void UpdateValueState(AsyncValueState message)
		{
			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0} Changing {1}, {2}", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"), message.ValueContext.SelectOrDefault(c=>(object) c.Value), message.State);
			}
			var displayValue = message.ValueContext?.Value;
			// A message without a value context counts as CacheOnly.
			var cachePolicy = message.ValueContext?.CachePolicy ?? CachePolicy.CacheOnly;

			// If the value has changed, then set the context data

			var forceSetDataContext = false;
			// Both sides are typed object, so this compares references. Equal values in distinct
			// boxes or instances count as a change.
			if (LastValue != displayValue)
			{
				LastValue = displayValue;
				// The context is updated only for states that IsInitialized accepts; LastValue is
				// recorded in every case.
				if (message.State.IsInitialized())
				{
					// True when the context really changed. It is then passed to GoToState as
					// force, so templates are reapplied even when the state name is the same.
					forceSetDataContext = SetDataContext(displayValue, null);
					if (_trace.IsEnabled)
					{
						var name = (DataSource as IAsyncValueViewModel)?.Name ?? "Unknown";
						_trace.WriteEventActivity(2, EventOpcode.Send, name, forceSetDataContext.ToString());
					}
				}
			}
			else if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().DebugFormat("The new entity [{0}] did not change, AVP.ContextData has not been updated.", LastValue);
			}
			if (_trace.IsEnabled)
			{
				var name = (DataSource as IAsyncValueViewModel)?.Name ?? "Unknown";	
				_trace.WriteEventActivity(1, EventOpcode.Send, name, message.State.ToString(), cachePolicy.ToString(), message.Error?.Message);
			}
			// Stored before the transition because the Error case reads LastError to build the
			// error context.
			LastError = message.Error;
			GoToState(message.State, cachePolicy, forceSetDataContext);
		}

		/// <summary>
		/// With a gate, each call adds one more subscription to _subscriptions, and it stays there
		/// until Unbind or Cleanup disposes them.
		/// </summary>
		private void GoToState(AsyncValueDataState state, CachePolicy cachePolicy, bool force = false)
		{
			if (CreateControlsGateProvider != null)
			{
				CreateControlsGateProvider(this)
					.WhereTrue()
					.AsAsyncValue()
					.ObserveOn(_scheduler())
					.Subscribe(_ => GoToStateNoGate(state, cachePolicy, force), exc=> this.Log().Error("Error waiting for CreateControlsGate", exc))
					.DisposeWith(_subscriptions);
			}
			else
			{
				GoToStateNoGate(state, cachePolicy, force);
			}
		}

		private void GoToStateNoGate(AsyncValueDataState state, CachePolicy cachePolicy, bool force = false)
		{
			// Off the dispatcher thread, the transition is scheduled on _scheduler. On it, the
			// transition runs inline.
			if (!DesignTimeHelper.HasDispatcherAccess)
			{
				_scheduler().Schedule(() => GoToStateNoGateInner(state, cachePolicy, force));
			}
			else
			{
				GoToStateNoGateInner(state, cachePolicy, force);
			}
		}

		/// <summary>
		/// Applies a state in three steps: deciding whether to skip or change the state, preparing
		/// the template for that state, then showing it through visibilities or visual states.
		/// </summary>
		private void GoToStateNoGateInner(AsyncValueDataState state, CachePolicy cachePolicy, bool force = false)
		{
			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0} GoToState {1}", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"), state);
			}
			// Reset in the finally block, so an exception does not leave DataStateChanged blocked.
			_updatingDataState = true;
			try
			{
				//Don't change anything if we are already on this state
				if (DataState == state && !force)
				{
					// Only the policy is recorded. For example, a second Completed with an
					// unchanged value does no template work, but a changed value arrives with
					// force and does.
					_cachePolicy = cachePolicy;
					return;
				}

				//fix for Button 'IsEnabled' changing on Refreshing when CachePolicy = CacheOnly
				if (!IsUsingFeeds && state == AsyncValueDataState.Refreshing)
				{
					// For non-feed sources, Refreshing from Completed or Empty is ignored when the
					// previous policy was CacheOnly. For example, after the seeded CacheOnly
					// Completed, a Refreshing leaves the value untouched and only stores the new
					// policy, so the next Refreshing is applied.
					if (DataState == AsyncValueDataState.Completed || DataState == AsyncValueDataState.Empty)
					{
						if (_cachePolicy == CachePolicy.CacheOnly && !force)
						{
							_cachePolicy = cachePolicy;
							return;
						}
					}
				}

				//if state is refreshing but we don't have a context, use waiting state instead
				if (state == AsyncValueDataState.Refreshing && _contextData == null)
				{
					// Without a context there is no value to keep visible while refreshing, so
					// Waiting is shown.
					state = AsyncValueDataState.Waiting;
				}

				//keep the size of the value when leaving the completed state
				if (DataState == AsyncValueDataState.Completed && state != AsyncValueDataState.Completed)
				{
					// Measured before the presenters change. The value presenter's current size is
					// pinned as the minimum on all five presenters, and the timer in
					// SetTemplateAndData clears it the next time a template is loaded into the
					// value, error or empty presenter.
					if (PreserveLastValueWidth)
					{
						SetPreservedSize(FrameworkElement.MinWidthProperty, _valuePresenter.ActualWidth);
					}

					if (PreserveLastValueHeight)
					{
						SetPreservedSize(FrameworkElement.MinHeightProperty, _valuePresenter.ActualHeight);
					}
				}

				// The previous state is captured here; during Refreshing it decides whether the
				// error or empty presenter stays visible.
				var old = DataState;
				// Goes through the setter so _stateSubject observers see the change, while
				// _updatingDataState keeps DataStateChanged from acting on it.
				DataState = state;
				_cachePolicy = cachePolicy;

				//prepare templates
				switch (state)
				{
					case AsyncValueDataState.Refreshing:
						if (UseRefreshingState)
						{
							// Falls back to WaitingTemplate and passes LastValue, so the
							// refreshing template can show the value being refreshed.
							SetTemplateAndData(_refreshingPresenter, RefreshingTemplate ?? WaitingTemplate, LastValue);
						}
						else if (old != AsyncValueDataState.Error && old != AsyncValueDataState.Empty)
						{
							// Coming from Error or Empty, the value template is not applied, so
							// those presenters stay in place.
							ApplyValueTemplate();
						}
						break;

					case AsyncValueDataState.Completed:
						ApplyValueTemplate();
						break;

					case AsyncValueDataState.Error:

						if (ErrorTemplateSelector == null)
						{
							// Passing an error always updates the shared context, and its Data
							// becomes null because no data is passed.
							SetTemplateAndData(_errorPresenter, ErrorTemplate, null, LastError as Exception);
						}
						else
						{
							// The selector receives the exception itself as the item to pick a
							// template for.
							var errTemplate = ErrorTemplateSelector.SelectTemplate(LastError as Exception);
							SetTemplateAndData(_errorPresenter, errTemplate, null, LastError as Exception);
						}

						break;

					case AsyncValueDataState.Empty:

						if (UseEmptyState)
						{
							// Falls back to ValueTemplate. No data is passed, so the shared
							// context's Data is set to null.
							SetTemplateAndData(_emptyPresenter, EmptyTemplate ?? ValueTemplate);
						}
						else
						{
							ApplyValueTemplate();
						}
						break;

					case AsyncValueDataState.Waiting:
						// No data is passed either, so the shared context's Data is set to null
						// here as well.
						SetTemplateAndData(_waitingPresenter, WaitingTemplate);
						break;

				}

				//change visibilities
				if (IsAnimationDisabled)
				{
					// Each state makes exactly one presenter visible and collapses the others.
					// Uninitialized has no case, so it leaves the visibilities as they were.
					switch (state)
					{
						case AsyncValueDataState.Waiting:
							SetVisibility(_waitingPresenter, Visibility.Visible);
							SetVisibility(_emptyPresenter, Visibility.Collapsed);
							SetVisibility(_errorPresenter, Visibility.Collapsed);
							SetVisibility(_refreshingPresenter, Visibility.Collapsed);
							SetVisibility(_valuePresenter, Visibility.Collapsed);
							break;

						case AsyncValueDataState.Completed:
							SetVisibility(_valuePresenter, Visibility.Visible);
							SetVisibility(_refreshingPresenter, Visibility.Collapsed);
							SetVisibility(_errorPresenter, Visibility.Collapsed);
							SetVisibility(_emptyPresenter, Visibility.Collapsed);
							SetVisibility(_waitingPresenter, Visibility.Collapsed);
							break;

						case AsyncValueDataState.Error:
							SetVisibility(_errorPresenter, Visibility.Visible);
							SetVisibility(_refreshingPresenter, Visibility.Collapsed);
							SetVisibility(_valuePresenter, Visibility.Collapsed);
							SetVisibility(_emptyPresenter, Visibility.Collapsed);
							SetVisibility(_waitingPresenter, Visibility.Collapsed);
							break;

						case AsyncValueDataState.Empty:
							if (UseEmptyState)
							{
								SetVisibility(_emptyPresenter, Visibility.Visible);
								SetVisibility(_errorPresenter, Visibility.Collapsed);
								SetVisibility(_refreshingPresenter, Visibility.Collapsed);
								SetVisibility(_valuePresenter, Visibility.Collapsed);
								SetVisibility(_waitingPresenter, Visibility.Collapsed);
							}
							else
							{
								SetVisibility(_valuePresenter, Visibility.Visible);
								SetVisibility(_refreshingPresenter, Visibility.Collapsed);
								SetVisibility(_errorPresenter, Visibility.Collapsed);
								SetVisibility(_emptyPresenter, Visibility.Collapsed);
								SetVisibility(_waitingPresenter, Visibility.Collapsed);
							}
							break;

						case AsyncValueDataState.Refreshing:
							if (UseRefreshingState)
							{
								SetVisibility(_refreshingPresenter, Visibility.Visible);
								SetVisibility(_valuePresenter, Visibility.Collapsed);
								SetVisibility(_errorPresenter, Visibility.Collapsed);
								SetVisibility(_emptyPresenter, Visibility.Collapsed);
							}
							else
							{
								//if an error or empty state was previously entered, it remains visible,
								//otherwise the value remains visible
								SetVisibility(_refreshingPresenter, Visibility.Collapsed);
								// For example, Error then Refreshing keeps the error presenter
								// visible and the value presenter collapsed, while Completed then
								// Refreshing keeps the value visible.
								SetVisibility(_valuePresenter, old != AsyncValueDataState.Error && old != AsyncValueDataState.Empty ? Visibility.Visible : Visibility.Collapsed);
								SetVisibility(_errorPresenter, old == AsyncValueDataState.Error ? Visibility.Visible : Visibility.Collapsed);
								SetVisibility(_emptyPresenter, old == AsyncValueDataState.Empty ? Visibility.Visible : Visibility.Collapsed);
							}
							// Waiting is collapsed in both refreshing branches. The non-refreshing
							// branch sets the other four itself.
							SetVisibility(_waitingPresenter, Visibility.Collapsed);
							break;
					}
				}
				else
				{
					// The enum name is used as the visual state name, so the template must define
					// states named after the enum values.
					VisualStateManager.GoToState(this, state.ToString(), true);
				}
			}
			finally
			{
				_updatingDataState = false;
			}
		}

		/// <summary>
		/// Without a selector, reuse rules alone decide whether to reload. With a selector, a
		/// reload is forced only when it picks a different template.
		/// </summary>
		private void ApplyValueTemplate()
		{
			if (ValueTemplateSelector == null)
			{
				SetTemplateAndData(_valuePresenter, ValueTemplate, LastValue);
			}
			else
			{
				var valueTemplate = ValueTemplateSelector.SelectTemplate(LastValue);
				// For example, T1 then T1 keeps the existing content with a new context, while T1
				// then T2 loads T2 even with reuse enabled.
				var mustReapplyTemplate = !ReferenceEquals(valueTemplate, _lastSelectedValueTemplate);
				_lastSelectedValueTemplate = valueTemplate;

				SetTemplateAndData(_valuePresenter, valueTemplate, LastValue, null, mustReapplyTemplate);
			}
		}

		private void SetVisibility(ContentPresenter presenter, Visibility visibility)
		{
			// Skips setting a value that is already there.
			if (presenter.Visibility != visibility)
			{
				presenter.Visibility = visibility;
			}
		}

		/// <summary>
		/// Updates the shared context and then loads the template into the presenter, unless
		/// existing content can be reused. A null template only clears the content and changes
		/// neither context nor visibility.
		/// </summary>
		private void SetTemplateAndData(ContentPresenter presenter, DataTemplate template, object data = null, Exception error = null, bool mustReapplyTemplate = false)
		{
			// it's possible that AsyncValuePresenter doesn't specify all template types: if the state change to a state 
			// for which a template is not specified, we only clear the content.
			if (template == null)
			{
				presenter.Content = null;
				return;
			}
			// Runs before the reuse check, so reused content still sees the new data or error.
			SetDataContext(data, error);

			// if we are already templated, don't load the template (we already have content of what we want).
			if (presenter.Content is IFrameworkElement fe)
			{
				// The refreshed context is handed to existing content whether or not the template
				// is about to be replaced.
				fe.DataContext = _contextData;
				// Existing content is reused when reuse is allowed and the selector picked the
				// same template; its DataContext was just refreshed, so no new template is loaded.
				if (CanReuseValueTemplateOnDataChanged && !mustReapplyTemplate)
				{
					return;
				}
			}

			// Loading a template into the value, error or empty presenter starts the timer that
			// clears the preserved size. Waiting and refreshing keep the size that was pinned.
			presenter.ContentTemplate = template;
			if (ReferenceEquals(presenter, _valuePresenter) || ReferenceEquals(presenter, _errorPresenter) || ReferenceEquals(presenter, _emptyPresenter))
			{
				if (PreserveLastValueWidth || PreserveLastValueHeight)
				{
					// temporarily keep the minWidth
					_preservedSizeSubscription.Disposable = Observable.Timer(TimeSpan.FromMilliseconds(250), _scheduler())
						.Subscribe(
							_ =>
							{
								// After 250 ms both dimensions are cleared, whichever flag started
								// the timer. The error path clears them too, so a failure cannot
								// leave a size pinned.
								ClearPreservedSize(FrameworkElement.MinWidthProperty);
								ClearPreservedSize(FrameworkElement.MinHeightProperty);
							},
							err =>
							{
								ClearPreservedSize(FrameworkElement.MinWidthProperty);
								ClearPreservedSize(FrameworkElement.MinHeightProperty);

								this.Log().Error("Error in the PreserveLastValueWidth/Height new content subscription. AVVM");
							}
						);
				}
			}

			//this MUST be called because the control doesn't get the BindingContext for some reason
			presenter.Content = _contextData;
		}

		/// <summary>
		/// Creates the shared context on first use and returns whether it changed. Parent is
		/// refreshed from the control's own DataContext on every update.
		/// </summary>
		private bool SetDataContext(object data, Exception error)
		{
			if (_contextData == null)
			{
				_contextData = new DataContextValue()
				{
					Presenter = this
				};
			}

			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0} SetDataContext({1}, {2})", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"), data ?? "<null>", error ?? (object)"<null>");
			}

			// For example, existing data X with new data X and no error keeps the context and
			// returns false, while new data Y, null data or any error overwrites it and returns
			// true.
			if (CanUpdate(_contextData.Data, data) || error != null)
			{
				_contextData.Parent = DataContext;
				_contextData.Data = data;
				_contextData.Error = error;
				return true;
			}

			if (_log.IsEnabled(LogLevel.Debug))
			{
				_log.DebugFormat("AVP.{0} SetDataContext() -- NO UPDATE!", DataSource.SelectOrDefault(s=>((IAsyncValueViewModel) s).Name, "Unknown"), data, error);
			}
			return false;
		}

		/// <summary>
		/// An empty context always accepts new data; otherwise any reference that differs does,
		/// including null.
		/// </summary>
		private bool CanUpdate(object existing, object newData)
		{
			if (existing == null)
			{
				return true;
			}

			//in this case, the data doesn't implement ==
			//this is only ok for data that doesn't change, for example a webservice instance, that's not data...
			return !ReferenceEquals(existing, newData);
		}

		private void ClearPreservedSize(DependencyProperty sizeProperty)
		{
			// All five presenters are assigned together, so checking one shows the template has
			// been applied.
			if (_valuePresenter != null)
			{
				_valuePresenter.ClearValue(sizeProperty);
				_refreshingPresenter.ClearValue(sizeProperty);
				_waitingPresenter.ClearValue(sizeProperty);
				_errorPresenter.ClearValue(sizeProperty);
				_emptyPresenter.ClearValue(sizeProperty);
			}
		}

		private void SetPreservedSize(DependencyProperty sizeProperty, double preservedSize)
		{
			// Same guard as ClearPreservedSize; before the template is applied, the size is not
			// stored.
			if (_valuePresenter != null)
			{
				_valuePresenter.SetValue(sizeProperty, preservedSize);
				_refreshingPresenter.SetValue(sizeProperty, preservedSize);
				_waitingPresenter.SetValue(sizeProperty, preservedSize);
				_errorPresenter.SetValue(sizeProperty, preservedSize);
				_emptyPresenter.SetValue(sizeProperty, preservedSize);
			}
		}

		/// <summary>
		/// Created lazily by _currentDataState and fed by the DataState setter.
		/// </summary>
		private Subject<AsyncValueDataState> _stateSubject;
		private readonly Lazy<IEnumObservableSource> _currentDataState;
		/// <summary>
		/// One instance shared as Content by every presenter. It is created by SetDataContext and
		/// released by Unbind or by Cleanup after the view model is disposed.
		/// </summary>
		private DataContextValue _contextData;
		private bool _updatingDataState;

		/// <summary>
		/// The first read creates the state subject and the observable source.
		/// </summary>
		public IEnumObservableSource CurrentDataState => _currentDataState.Value;

		/// <summary>
		/// Feed-backed sources skip the CacheOnly check that ignores Refreshing.
		/// </summary>
		private bool IsUsingFeeds => DataSource is IFeedToAvvmAdapter;

		/// <summary>
		/// Constructor used by the Android runtime to wrap an existing Java peer.
		/// </summary>
		public AsyncValuePresenter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public static class TraceProvider
		{
			/// <summary>
			/// Identifier passed to Tracing.Get to create _trace.
			/// </summary>
			public static readonly Guid Id = new Guid("CEFA6B1D-BE60-44B4-8B49-FA3651689569");
		}
	}
}
