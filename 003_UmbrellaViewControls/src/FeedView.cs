/*
 * FeedView is a templated control that, while loaded, subscribes to the object in Source and turns
 * every feed notification into a FeedViewState and four visual states (data, transient, error and
 * notification status). Loaded and Unloaded drive the lifecycle: OnLoaded may push synthetic
 * Initial notifications through Reset and then subscribes, and OnUnloaded disposes everything.
 * Notifications arrive on the control's scheduler and pass through Update, which can delay
 * UpdateUI so that states stay visible for a minimum duration. ConfigureRefresh publishes Refresh
 * and ActiveRefresh commands that force the feed to refresh and set _isForceRefreshing, which
 * UpdateUI reads. Subscriptions and pending delayed updates live in SerialDisposables, so a new
 * one always disposes the one it replaces.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;

namespace Umbrella.View.Controls
{
	// Content written inside the element in XAML is assigned to ContentTemplate. The fixed names
	// in DataStates, TransientStates and ErrorStates match the strings UpdateUI passes to
	// VisualStateManager. The FeedNotificationStatusStates group is targeted with the short string
	// of each notification's status.
	[Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name = "ContentTemplate")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "SXT", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "ST", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "S", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "NXT", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "NX", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "NT", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "N", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "XT", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "X", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "SX", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "I", GroupName = "FeedNotificationStatusStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "NoError", GroupName = "ErrorStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "NoNetwork", GroupName = "ErrorStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "Error", GroupName = "ErrorStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "NotTransient", GroupName = "TransientStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "TransientForceRefresh", GroupName = "TransientStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "Transient", GroupName = "TransientStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "Some", GroupName = "DataStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "None", GroupName = "DataStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "Initial", GroupName = "DataStates")]
	[Windows.UI.Xaml.TemplateVisualStateAttribute(Name = "IT", GroupName = "FeedNotificationStatusStates")]
	public class FeedView
		: Windows.UI.Xaml.Controls.Control
	{
		// Holds the status of the last notification that UpdateUI applied, not the last one
		// received. Update compares it with Initial to pick the throttle duration.
		private velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus _lastStatus;
		// Holds the time UpdateUI last ran, from Schedulers.Default.Now. Before the first update
		// it is default(DateTimeOffset), so the elapsed time is huge and no delay applies.
		private System.DateTimeOffset _lastUpdate;
		// Label used only in log messages. It always ends with this instance's _id.
		private string _sourceName;
		// Captured once in the constructor. Notifications, delayed UI updates and Refresh results
		// are all observed on it, so state changes do not run on the feed's scheduler.
		private System.Reactive.Concurrency.IScheduler _dispatcherScheduler;
		// Works like SubscribeToFeed, but first builds a bindable collection for CollectionType
		// and exposes its view for the calling thread as CollectionView. Each notification
		// carrying Some data switches that collection to the new data before Update runs. An
		// unsupported CollectionType throws here, before any subscription is made.
		private void SubscribeToCollectionFeed(velneNex.Umbrella.Patterns.Feeds.ICollectionFeed collectionFeed)
		{
			_sourceName = $"{collectionFeed.Name} (id:{_id})";
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Subscribing to collection feed `{_sourceName}`.", (System.Exception)null);
			}
			IsUsedWithCollectionFeed = true;
			// CollectionType is read only at subscription time, so changing it later has no effect
			// until the next subscription.
			var collectionType = CollectionType;
			var bindableCollection = GetBindableCollection(collectionType);
			CollectionView = bindableCollection.GetForCurrentThread();
			var feed = collectionFeed.Source;
			// Refresh commands and the notification subscription all go into this one composite,
			// so disposing it ends them together.
			var feedSubscriptions = new System.Reactive.Disposables.CompositeDisposable();
			ConfigureRefresh(feed, feedSubscriptions);
			// The subscription is set up on the default scheduler and delivered on the dispatcher
			// scheduler, so the handler below runs where the collection and visual states may be
			// touched.
			feed.GetAndObserveNotifications().SubscribeOn(velneNex.Umbrella.Concurrency.Schedulers.Default).ObserveOn(_dispatcherScheduler).Subscribe(
				notification =>
				{
					object data = null;
					// When Data is null or not Some, the bindable collection keeps its previous
					// contents. The data is cast to IObservableCollection, so a feed whose data is
					// of another type throws here.
					if (notification.Data?.MatchSome(out data) ?? false)
					{
						bindableCollection.Switch((velneNex.Umbrella.Collections.IObservableCollection)data);
					}
					// Update runs for every notification, including those without data, so error
					// and transient states still change.
					Update(notification);
				},
				e => Uno.Logging.LogExtensions.ErrorIfEnabled(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), () => $"Error in the feed notification subscription of `{_sourceName}`.", e)).DisposeWith(feedSubscriptions);
			// Assigning to the SerialDisposable disposes the previous source's subscriptions and
			// commands.
			_feedSubscription.Disposable = feedSubscriptions;
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
			{
				Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Subscribed to collection feed `{_sourceName}`.", (System.Exception)null);
			}
		}

		// Returns an empty bindable collection of the requested shape: FlatList wraps an empty
		// FeedCollection<object>, and GroupedList wraps an empty collection of IObservableGroup.
		// Only a value outside the two enum members, such as an integer cast, reaches the throwing
		// default.
		private static Umbrella.Presentation.Feeds.Collections.BindableCollection GetBindableCollection(CollectionFeedType collectionType)
		{
			switch (collectionType)
			{
			case CollectionFeedType.FlatList: 
				return Umbrella.Presentation.Feeds.Collections.BindableCollection.CreateUntyped(velneNex.Umbrella.Patterns.Feeds.FeedCollection<object>.Empty);
			case CollectionFeedType.GroupedList: 
				return Umbrella.Presentation.Feeds.Collections.BindableCollection.CreateUntypedGrouped(velneNex.Umbrella.Patterns.Feeds.FeedCollection<velneNex.Umbrella.Collections.IObservableGroup>.Empty);
			default: 
				throw new System.NotSupportedException("The collection type " + collectionType + " is not yet supported by FeedView.");

			}
		}

		/// <summary>
		/// A default predicate which identifies an exception, or any inner exception of an <see cref="System.AggregateException" />,
		/// whose type name contains "NoNetwork" as a network failure.
		/// </summary>
		public static bool DefaultNoNetworkPredicate(System.Exception ex)
		{
			// Flatten merges nested AggregateExceptions, so the search reaches exceptions at any
			// depth. For example, an aggregate that wraps another aggregate holding a
			// NoNetworkException yields that exception in the list.
			System.Collections.Generic.IEnumerable<System.Exception> GetCurrentOrInnerExceptions(System.Exception exception)
			{
				if (exception is AggregateException aggregateException)
				{
					return aggregateException.Flatten().InnerExceptions;
				}
				else
				{
					// A non-aggregate exception, including an aggregate's own outer type, is
					// checked alone.
					return new System.Exception[] { exception };
				}
			}

			// Matching is an ordinal, case-sensitive substring test on the short type name. For
			// example, NoNetworkException matches but NonetworkError does not. The exception must
			// not be null, because a null is wrapped and GetType is then called on it.
			return GetCurrentOrInnerExceptions(ex).Any(e => e.GetType().Name.Contains("NoNetwork"));
		}

		// Shared counter behind _id. Interlocked.Increment gives each instance a distinct id even
		// under concurrent construction, starting at 1.
		private static int _idSource;
		private int _id = System.Threading.Interlocked.Increment(ref _idSource);
		// True only between Loaded and Unloaded. OnSourceChanged subscribes immediately only while
		// it is true.
		private bool _isLoaded;
		// Holds the current source's composite of subscriptions and commands.
		private System.Reactive.Disposables.SerialDisposable _feedSubscription = new System.Reactive.Disposables.SerialDisposable();
		// Holds the single pending delayed UpdateUI. Replacing it cancels the earlier pending
		// update, so at most one delayed notification waits at a time.
		private System.Reactive.Disposables.SerialDisposable _updateSubscription = new System.Reactive.Disposables.SerialDisposable();
		// True while ForceRefresh awaits the refresh adapter. UpdateUI reads it to choose
		// TransientForceRefresh over Transient.
		private bool _isForceRefreshing;
		// Starts true, and is set again by OnApplyTemplate and by a Source change while unloaded.
		// Reset consumes it on the next Loaded.
		private bool _isVisualResetRequired = true;

		// Static, so it is shared by every FeedView. Replacing it changes NoNetwork versus Error
		// classification for all instances from their next UpdateUI.
		public static System.Func<System.Exception, bool> NoNetworkPredicate { get; set; } = DefaultNoNetworkPredicate;

		// Nothing subscribes here; subscription waits for the Loaded event.
		public FeedView()
		{
			base.Loaded += new Windows.UI.Xaml.RoutedEventHandler(OnLoaded);
			base.Unloaded += new Windows.UI.Xaml.RoutedEventHandler(OnUnloaded);
			SetDefaultName();
			// The scheduler is taken from this control at construction and never refreshed.
			_dispatcherScheduler = velneNex.Umbrella.Views.Extensions.DependencyObjectExtensions.GetScheduler(this);
		}

		// Changes go through OnSourceChanged, which subscribes only when the control is loaded.
		public static readonly Windows.UI.Xaml.DependencyProperty SourceProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(Source), typeof(object), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null, OnSourceChanged));
		// Written only by UpdateUI through the private State setter.
		public static readonly Windows.UI.Xaml.DependencyProperty StateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(State), typeof(FeedViewState), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		public static readonly Windows.UI.Xaml.DependencyProperty ContentTemplateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(ContentTemplate), typeof(Windows.UI.Xaml.DataTemplate), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		// The change callback mirrors the value into _initialStateMaxDuration, so Update reads a
		// plain field instead of calling GetValue.
		public static readonly Windows.UI.Xaml.DependencyProperty InitialStateMaximumDurationProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(InitialStateMaximumDuration), typeof(System.TimeSpan), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(System.TimeSpan.Zero, OnInitialStateMaximumDurationChanged));
		private System.TimeSpan _initialStateMaxDuration = System.TimeSpan.Zero;
		// Mirrored into _stateMinDuration by its change callback, in the same way as the initial
		// duration.
		public static readonly Windows.UI.Xaml.DependencyProperty StateMinimumDurationProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(StateMinimumDuration), typeof(System.TimeSpan), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(System.TimeSpan.Zero, OnStateMinimumDurationChanged));
		private System.TimeSpan _stateMinDuration = System.TimeSpan.Zero;
		public static readonly Windows.UI.Xaml.DependencyProperty RefreshProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(Refresh), typeof(System.Windows.Input.ICommand), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		public static readonly Windows.UI.Xaml.DependencyProperty ActiveRefreshProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(ActiveRefresh), typeof(velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		// Defaults to FlatList and is read only when a collection feed is subscribed.
		public static readonly Windows.UI.Xaml.DependencyProperty CollectionTypeProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(CollectionType), typeof(CollectionFeedType), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(CollectionFeedType.FlatList));
		// This class only stores these templates; none of its methods read them, so their use is
		// up to the control template.
		public static readonly Windows.UI.Xaml.DependencyProperty EmptyTemplateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(EmptyTemplate), typeof(Windows.UI.Xaml.DataTemplate), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		public static readonly Windows.UI.Xaml.DependencyProperty ErrorTemplateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(ErrorTemplate), typeof(Windows.UI.Xaml.DataTemplate), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		public static readonly Windows.UI.Xaml.DependencyProperty NoNetworkTemplateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(NoNetworkTemplate), typeof(Windows.UI.Xaml.DataTemplate), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		public static readonly Windows.UI.Xaml.DependencyProperty ForceRefreshTemplateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(ForceRefreshTemplate), typeof(Windows.UI.Xaml.DataTemplate), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));
		public static readonly Windows.UI.Xaml.DependencyProperty InitialLoadingTemplateProperty = Windows.UI.Xaml.DependencyProperty.Register(nameof(InitialLoadingTemplate), typeof(Windows.UI.Xaml.DataTemplate), typeof(FeedView), new Windows.UI.Xaml.PropertyMetadata(null));

		// Set to true when a collection feed is subscribed and false for a plain feed.
		// Unsubscribing leaves it unchanged.
		public bool IsUsedWithCollectionFeed
		{
			get;
			private set;
		}

		// Set only by SubscribeToCollectionFeed. It keeps its last value after switching to a
		// plain feed or unsubscribing.
		public Windows.UI.Xaml.Data.ICollectionView CollectionView
		{
			get;
			private set;
		}

		private void SetDefaultName()
		{
			_sourceName = $"no-source-yet (id:{_id})";
		}

		// A new template has none of the current visual states applied, so the flag is raised.
		// Reset runs only from OnLoaded, so the states are re-applied on the next Loaded, not
		// here.
		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Applying Template of FeedView `{_sourceName}`.", (System.Exception)null);
			}
			_isVisualResetRequired = true;
		}

		private void OnLoaded(object sender, Windows.UI.Xaml.RoutedEventArgs e)
		{
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Loading FeedView `{_sourceName}`.", (System.Exception)null);
			}
			_isLoaded = true;
			// Reset both restores visual states if needed and subscribes to Source, so a source
			// set while unloaded gets subscribed here.
			Reset();
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
			{
				Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Loaded FeedView `{_sourceName}`.", (System.Exception)null);
			}
		}

		// The order matters. UpdateUI applies Initial at once and sets _lastStatus to Initial and
		// _lastUpdate to now, so the following Update call for Initial|IsFetching gets
		// InitialStateMaximumDuration as its delay. Example: with 500 ms, Initial shows for about
		// 500 ms. If a feed notification with a status other than Initial|IsFetching arrives
		// sooner, its delay is zero, and assigning _updateSubscription cancels the pending
		// Initial|IsFetching.
		private void Reset()
		{
			if (_isVisualResetRequired)
			{
				_isVisualResetRequired = false;
				UpdateUI(new FeedNotification { Status = velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.Initial });
				Update(new FeedNotification { Status = velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.Initial | velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.IsFetching });
			}
			// Subscribes even when no visual reset was needed. A null Source does nothing.
			SubscribeToSource(Source);
		}

		private void OnUnloaded(object sender, Windows.UI.Xaml.RoutedEventArgs e)
		{
			// The name is captured first because UnsubscribeFromSource resets _sourceName, and the
			// final log line must still name the old source.
			var sourceName = _sourceName;
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Unloading FeedView `{sourceName}`.", (System.Exception)null);
			}
			_isLoaded = false;
			UnsubscribeFromSource();
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
			{
				Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Unloaded FeedView `{sourceName}`.", (System.Exception)null);
			}
		}

		// IFeed is tested before ICollectionFeed, so a source implementing both is treated as a
		// plain feed. An unsupported type only logs a warning and leaves any existing subscription
		// in place.
		private void SubscribeToSource(object source)
		{
			if (source != null)
			{
				if (source is velneNex.Umbrella.Patterns.Feeds.IFeed feed)
				{
					SubscribeToFeed(feed);
				}
				else if (source is velneNex.Umbrella.Patterns.Feeds.ICollectionFeed collectionFeed)
				{
					SubscribeToCollectionFeed(collectionFeed);
				}
				else
				{
					if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Warning))
					{
						Uno.Logging.LogExtensions.Warn(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Cannot subscribe to source of type `{source.GetType()}`.", (System.Exception)null);
					}
				}
			}
		}

		private void SubscribeToFeed(velneNex.Umbrella.Patterns.Feeds.IFeed feed)
		{
			_sourceName = $"{feed.Name} (id:{_id})";
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Subscribing to feed `{_sourceName}`.", (System.Exception)null);
			}
			IsUsedWithCollectionFeed = false;
			var feedSubscriptions = new System.Reactive.Disposables.CompositeDisposable();
			ConfigureRefresh(feed, feedSubscriptions);
			// Update is the OnNext handler itself, so plain-feed notifications go straight to
			// throttling without touching CollectionView.
			feed.GetAndObserveNotifications().SubscribeOn(velneNex.Umbrella.Concurrency.Schedulers.Default).ObserveOn(_dispatcherScheduler).Subscribe(Update, e => Uno.Logging.LogExtensions.ErrorIfEnabled(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), () => $"Error in the feed notification subscription of `{_sourceName}`.", e)).DisposeWith(feedSubscriptions);
			// Assigning disposes the previous source's composite, including its refresh commands.
			_feedSubscription.Disposable = feedSubscriptions;
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
			{
				Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Subscribed to feed `{_sourceName}`.", (System.Exception)null);
			}
		}

		// Builds a refresh adapter for the feed and exposes two commands, ActiveRefresh and
		// Refresh, that both run ForceRefresh. Every object is added to feedSubscriptions, so each
		// disposal of the feed subscription disposes the commands too. Each subscription replaces
		// both command properties.
		private void ConfigureRefresh(velneNex.Umbrella.Patterns.Feeds.IFeed feed, System.Reactive.Disposables.CompositeDisposable feedSubscriptions)
		{
			var refresh = velneNex.Umbrella.Presentation.Feeds.Commands.ActiveCommandToFeedAdapter
				.CreateRefresh(feed)
				.DisposeWith(feedSubscriptions);
			// Runs on the feed's scheduler with the default RepeatPermission. Its delegate ignores
			// every argument except the cancellation token.
			this.ActiveRefresh =
				new global::velneNex.Umbrella.Presentation.ActiveCommands.ActiveCommand(
					feed.Scheduler,
					default(global::velneNex.Umbrella.Presentation.ActiveCommands.RepeatPermission),
					async (ct, d, _) => await ForceRefresh(ct))
				.DisposeWith(feedSubscriptions);
			// Can always execute and returns null. Its error handler only logs, so a failed
			// refresh does not raise out of the command.
			this.Refresh = new velneNex.Umbrella.Client.Commands.ReactiveAsyncCommand<object, object>(
				"Refresh",
				feed.Scheduler,
				_dispatcherScheduler,
				_ => true,
				async (_, ct) =>
				{
					await ForceRefresh(ct);

					return null;
				},
				_ => { },
				async (ex, ct) => Uno.Logging.LogExtensions.ErrorIfEnabled(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), () => "Error in the Refresh command of FeedView.", ex)
)
				.DisposeWith(feedSubscriptions);

			// The finally block clears _isForceRefreshing even when the refresh throws or is
			// cancelled. Notifications applied while the flag is set show TransientForceRefresh.
			async System.Threading.Tasks.Task ForceRefresh(System.Threading.CancellationToken ct)
			{
				try
				{
					if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
					{
						Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Starting force refresh on `{_sourceName}`.", (System.Exception)null);
					}
					_isForceRefreshing = true;
					await refresh.Execute(ct, System.Reactive.Unit.Default, null);
				}
				finally
				{
					_isForceRefreshing = false;
					if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
					{
						Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Finished force refresh on `{_sourceName}`.", (System.Exception)null);
					}
				}
			}
		}

		// Chooses a minimum display time and either applies the notification now or schedules it
		// on the dispatcher. Leaving Initial for anything other than Initial|IsFetching uses zero,
		// so real results replace the initial state at once. Initial followed by
		// Initial|IsFetching uses InitialStateMaximumDuration. Every other transition uses
		// StateMinimumDuration. Example: with StateMinimumDuration at 2 s and the last update 0.5
		// s ago, the delay is 1.5 s; if the last update was 3 s ago, the delay is -1 s and the
		// update is immediate.
		private void Update(velneNex.Umbrella.Patterns.Feeds.IFeedNotification notification)
		{
			var minDuration = System.TimeSpan.Zero;

			// Measured from the last applied UI update, so a burst of notifications is timed
			// against the state actually on screen.
			var timeLastUpdate = velneNex.Umbrella.Concurrency.Schedulers.Default.Now - _lastUpdate;
			if (_lastStatus == velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.Initial
				&& notification.Status != (velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.Initial | velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.IsFetching))
			{
				minDuration = System.TimeSpan.Zero;
			}
			else if (_lastStatus == velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.Initial
				&& notification.Status == (velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.Initial | velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus.IsFetching))
			{
				minDuration = _initialStateMaxDuration;
			}
			else
			{
				minDuration = _stateMinDuration;
			}
			var throttleDelay = minDuration - timeLastUpdate; // The delay will be reduced by the amount of time already passed.
			if (throttleDelay > System.TimeSpan.Zero)
			{
				if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
				{
					Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Throttling UI update of `{_sourceName}` for notification ({notification.Status.ToShortString()}) because the last update was {timeLastUpdate.TotalSeconds.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}s ago.", (System.Exception)null);
				}
				// _lastStatus changes only when this delayed call runs. Until then, later
				// notifications are compared against the older status and cancel this one when
				// they replace the disposable.
				_updateSubscription.Disposable = System.Reactive.Concurrency.Scheduler.Schedule(_dispatcherScheduler, throttleDelay, _ => UpdateUI(notification));
			}
			else // Update has been throttled by the delay between the notifications
			{
				// Clearing the slot cancels any pending delayed update, so an older notification
				// can never overwrite this newer one later.
				_updateSubscription.Disposable = null;
				UpdateUI(notification);
			}
		}

		// Records the time and status that Update uses for throttling, publishes a new
		// FeedViewState, then moves each of the four visual state groups to one state. All
		// transitions are animated.
		private void UpdateUI(velneNex.Umbrella.Patterns.Feeds.IFeedNotification notification)
		{
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Updating UI of '{_sourceName}' for notification ({notification.Status.ToShortString()}).", (System.Exception)null);
			}
			_lastUpdate = velneNex.Umbrella.Concurrency.Schedulers.Default.Now;
			_lastStatus = notification.Status;
			State = new FeedViewState(notification, this);
			string dataStatus;
			// A notification with neither data nor error maps to Initial, ahead of the Some and
			// None checks.
			if (notification.IsNoDataNorError())
			{
				Windows.UI.Xaml.VisualStateManager.GoToState(this, dataStatus = "Initial", true);
			}
			else if (notification.HasData() && notification.Data.MatchSome())
			{
				Windows.UI.Xaml.VisualStateManager.GoToState(this, dataStatus = "Some", true);
			}
			else
			{
				Windows.UI.Xaml.VisualStateManager.GoToState(this, dataStatus = "None", true);
			}
			string transientStatus;
			if (notification.IsTransient())
			{
				if (_isForceRefreshing)
				{
					Windows.UI.Xaml.VisualStateManager.GoToState(this, transientStatus = "TransientForceRefresh", true);
				}
				else
				{
					Windows.UI.Xaml.VisualStateManager.GoToState(this, transientStatus = "Transient", true);
				}
			}
			else
			{
				Windows.UI.Xaml.VisualStateManager.GoToState(this, transientStatus = "NotTransient", true);
			}
			string errorStatus;
			if (notification.HasError())
			{
				// The static predicate decides, so an application-wide replacement changes which
				// template state errors reach.
				if (NoNetworkPredicate(notification.Error))
				{
					Windows.UI.Xaml.VisualStateManager.GoToState(this, errorStatus = "NoNetwork", true);
				}
				else
				{
					Windows.UI.Xaml.VisualStateManager.GoToState(this, errorStatus = "Error", true);
				}
			}
			else
			{
				Windows.UI.Xaml.VisualStateManager.GoToState(this, errorStatus = "NoError", true);
			}
			string notificationStatus;
			// The state name is the status's short string, aimed at the
			// FeedNotificationStatusStates group.
			Windows.UI.Xaml.VisualStateManager.GoToState(this, notificationStatus = notification.Status.ToShortString(), true);
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
			{
				Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Updated VisualStates of `{_sourceName}` for notification ({notification.Status.ToShortString()}) to [{dataStatus}, {transientStatus}, {errorStatus}, {notificationStatus}].", (System.Exception)null);
			}
		}

		public object Source
		{
			get
			{
				return base.GetValue(SourceProperty);
			}
			set
			{
				base.SetValue(SourceProperty, value);
			}
		}
		// The property is registered only on FeedView, so the cast targets this control's own
		// instance method.
		private static void OnSourceChanged(Windows.UI.Xaml.DependencyObject d, Windows.UI.Xaml.DependencyPropertyChangedEventArgs e)
		{
			var source = d as FeedView;
			var newValue = e.NewValue;
			source.OnSourceChanged(newValue);
		}

		// While unloaded, only the reset flag is raised, and subscription waits for OnLoaded.
		// While loaded, a new source replaces the old subscription through the SerialDisposable,
		// and null unsubscribes. Visual states are not reset in either loaded case.
		private void OnSourceChanged(object newSource)
		{
			if (!_isLoaded)
			{
				_isVisualResetRequired = true;
			}
			else if (newSource != null)
			{
				SubscribeToSource(newSource);
			}
			else
			{
				UnsubscribeFromSource();
			}
		}

		// Cancels a pending delayed update before disposing the feed subscriptions, so no queued
		// notification can change the UI after unsubscribing. The visual states stay at their last
		// values.
		private void UnsubscribeFromSource()
		{
			var subscriptionToDump = _sourceName;
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				Uno.Logging.LogExtensions.Debug(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Unsubscribing from `{subscriptionToDump}`.", (System.Exception)null);
			}
			SetDefaultName();
			_updateSubscription.Disposable = (System.IDisposable)null;
			_feedSubscription.Disposable = (System.IDisposable)null;
			if (Uno.Extensions.LogExtensionPoint.Log<FeedView>(this).IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
			{
				Uno.Logging.LogExtensions.Info(Uno.Extensions.LogExtensionPoint.Log<FeedView>(this), $"Unsubscribed from `{subscriptionToDump}`.", (System.Exception)null);
			}
		}

		/// <summary>
		/// The visual state corresponding to the current state of the attached feed view
		/// </summary>
		public FeedViewState State
		{
			get
			{
				return (FeedViewState)base.GetValue(StateProperty);
			}
			private set
			{
				base.SetValue(StateProperty, value);
			}
		}

		public Windows.UI.Xaml.DataTemplate ContentTemplate
		{
			get
			{
				return (Windows.UI.Xaml.DataTemplate)base.GetValue(ContentTemplateProperty);
			}
			set
			{
				base.SetValue(ContentTemplateProperty, value);
			}
		}

		public System.TimeSpan InitialStateMaximumDuration
		{
			get
			{
				return (System.TimeSpan)base.GetValue(InitialStateMaximumDurationProperty);
			}
			set
			{
				base.SetValue(InitialStateMaximumDurationProperty, value);
			}
		}
		// A boxed TimeSpan unboxes to the nullable, and a null value falls back to Zero. Update
		// reads the mirrored field.
		private static void OnInitialStateMaximumDurationChanged(Windows.UI.Xaml.DependencyObject d, Windows.UI.Xaml.DependencyPropertyChangedEventArgs e)
		{
			var source = d as FeedView;
			var newValue = e.NewValue as System.Nullable<System.TimeSpan>;
			source._initialStateMaxDuration = newValue ?? System.TimeSpan.Zero;
		}

		public System.TimeSpan StateMinimumDuration
		{
			get
			{
				return (System.TimeSpan)base.GetValue(StateMinimumDurationProperty);
			}
			set
			{
				base.SetValue(StateMinimumDurationProperty, value);
			}
		}
		// Same mirroring as the initial duration, feeding the general minimum display time in
		// Update.
		private static void OnStateMinimumDurationChanged(Windows.UI.Xaml.DependencyObject d, Windows.UI.Xaml.DependencyPropertyChangedEventArgs e)
		{
			var source = d as FeedView;
			var newValue = e.NewValue as System.Nullable<System.TimeSpan>;
			source._stateMinDuration = newValue ?? System.TimeSpan.Zero;
		}

		// Assigned only by ConfigureRefresh on each subscription.
		public System.Windows.Input.ICommand Refresh
		{
			get
			{
				return (System.Windows.Input.ICommand)base.GetValue(RefreshProperty);
			}
			private set
			{
				base.SetValue(RefreshProperty, value);
			}
		}

		// Assigned only by ConfigureRefresh, sharing ForceRefresh with Refresh.
		public velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand ActiveRefresh
		{
			get
			{
				return (velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand)base.GetValue(ActiveRefreshProperty);
			}
			private set
			{
				base.SetValue(ActiveRefreshProperty, value);
			}
		}

		public CollectionFeedType CollectionType
		{
			get
			{
				return (CollectionFeedType)base.GetValue(CollectionTypeProperty);
			}
			set
			{
				base.SetValue(CollectionTypeProperty, value);
			}
		}

		public Windows.UI.Xaml.DataTemplate EmptyTemplate
		{
			get
			{
				return (Windows.UI.Xaml.DataTemplate)base.GetValue(EmptyTemplateProperty);
			}
			set
			{
				base.SetValue(EmptyTemplateProperty, value);
			}
		}
		 
		public Windows.UI.Xaml.DataTemplate ErrorTemplate
		{
			get
			{
				return (Windows.UI.Xaml.DataTemplate)base.GetValue(ErrorTemplateProperty);
			}
			set
			{
				base.SetValue(ErrorTemplateProperty, value);
			}
		}
		
		public Windows.UI.Xaml.DataTemplate NoNetworkTemplate
		{
			get
			{
				return (Windows.UI.Xaml.DataTemplate)base.GetValue(NoNetworkTemplateProperty);
			}
			set
			{
				base.SetValue(NoNetworkTemplateProperty, value);
			}
		}
		
		public Windows.UI.Xaml.DataTemplate ForceRefreshTemplate
		{
			get
			{
				return (Windows.UI.Xaml.DataTemplate)base.GetValue(ForceRefreshTemplateProperty);
			}
			set
			{
				base.SetValue(ForceRefreshTemplateProperty, value);
			}
		}

		public Windows.UI.Xaml.DataTemplate InitialLoadingTemplate
		{
			get
			{
				return (Windows.UI.Xaml.DataTemplate)base.GetValue(InitialLoadingTemplateProperty);
			}
			set
			{
				base.SetValue(InitialLoadingTemplateProperty, value);
			}
		}


		// Selects the bindable collection shape in GetBindableCollection.
		public enum CollectionFeedType
		{
			FlatList,
			GroupedList
		}

		// Minimal notification used only for the synthetic Initial states in Reset. Only Status is
		// settable, so Data, Error and the other members keep their defaults.
		// FindRelatedNotificationForInvolvedFeed always throws NotSupportedException.
		private class FeedNotification : velneNex.Umbrella.Patterns.Feeds.IFeedNotification
		{
			public long Id { get; }
			public velneNex.Umbrella.Patterns.Feeds.IFeed Source { get; }
			public Uno.Option Data { get; }
			public System.Exception Error { get; }
			public velneNex.Umbrella.Patterns.Feeds.FeedProgress Progress { get; }
			public velneNex.Umbrella.Patterns.Feeds.PropagationTracker Tracker { get; }
			public velneNex.Umbrella.Patterns.Feeds.FeedNotificationStatus Status { get; set; }
			public velneNex.Umbrella.Patterns.Feeds.IFeedNotification<TFeed> FindRelatedNotificationForInvolvedFeed<TFeed>(velneNex.Umbrella.Patterns.Feeds.IFeed<TFeed> forFeed) => throw new System.NotSupportedException();
		}
	}
}
