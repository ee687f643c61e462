/*
 * Represents one lesson entry as a bindable item. It exposes lazy feeds built from the lesson
 * summary, the supplied progress feed and resolved services: the downloadable asset, percent
 * complete, transfer progress and state, bookmark flag and download size. A Download intent checks
 * the network, may ask for off-WiFi consent, asks to confirm against free disk space, then fetches
 * the lesson and downloads the asset. Feeds and intents are created as lazy wrappers whose
 * factories receive the owning instance as "that". The factories read service fields that only
 * Build fills, and Initialize then hands each wrapper its owner. Disposal tears the wrappers down
 * once, behind interlocked flags.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Web;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Umbrella.AsyncValue.Presentation;
using Umbrella.Environment.Environment;
using Umbrella.Patterns.Laziness;
using Umbrella.View.MessageDialog;
using Umbrella.Web.Transfer;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Environment.Network;
using Umbrella.Notifications.Toast;
using Umbrella.Navigation.Presentation;

namespace LearnEnglish.Presentation
{
	/// <summary>
	/// Full equality compares Lesson, Progress and Parent. The hash code and key equality use only
	/// Lesson, so items for the same lesson hash alike even when the other two differ.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Umbrella.Feeds.GeneratedFeeds]
	[global::Uno.GeneratedEquality]
	public class LessonItemViewModel : ViewModelBase, IFeedStore, IEquatable<LessonItemViewModel>, global::Uno.Equality.IKeyEquatable<LessonItemViewModel>, global::Uno.Equality.IKeyEquatable, IDisposable
	{
		/// <summary>
		/// The service fields hold factories, not instances. Build fills them through out
		/// parameters, and each feed factory calls Invoke when the feed is evaluated.
		/// </summary>
		private Func<IProgressService> _progressService;

		private Func<ILessonService> _lessonService;

		private Func<IDownloadService> _downloadService;

		private Func<IMessageDialogService> _messageDialogService;

		private Func<IEnvironmentService> _environmentService;

		private Func<INavigationController> _navigationController;

		private Func<IToastNotificationService> _toastService;

		private Func<IBookmarkService> _bookmarkService;

		private Func<ISettingsService> _settingsService;

		private Func<INetworkService> _networkService;

		/// <summary>
		/// Assigned once from FeedStoreId.Next() and exposed through IFeedStore.Id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private readonly long __feedStoreId;

		/// <summary>
		/// Stays null until the first successful InitializeFeeds. That call sets it to the passed
		/// scheduler or Schedulers.Default.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;

		/// <summary>
		/// Holds one of the __FeedStoreState constants and is changed only through Interlocked
		/// calls: New, then Initialized, then Disposed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Int32 __feedStoreState;

		/// <summary>
		/// Cached by GetHashCode on first use. Lesson is get-only, so the cached value stays
		/// consistent with ComputeHashCode.
		/// </summary>
		private int? _computedHashCode;

		private int? _computedKeyHashCode;

		/// <summary>
		/// Set to 1 by Interlocked.Exchange so the body of Initialize runs at most once per
		/// instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Int32 __lifecycleIsInitialized;

		/// <summary>
		/// Set to 1 by Interlocked.Exchange in Dispose so DisposeFeeds is called by at most one
		/// Dispose call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Int32 __lifecycleIsDisposed;

		/// <summary>
		/// The only member that takes part in key equality and both hash codes.
		/// </summary>
		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public LessonSummaryData Lesson { get; }

		public Feed<Progress[]> Progress { get; }

		public ViewModelBase Parent { get; }

		/// <summary>
		/// Order matters here: first the lazy wrappers are created, then the id and properties are
		/// set, then Build resolves services, and last Initialize gives the wrappers their owner.
		/// The factories run only when a feed is evaluated, so they can safely refer to fields that
		/// Build fills later.
		/// </summary>
		public LessonItemViewModel(ViewModelBase parent, LessonSummaryData lesson, Feed<Progress[]> progress)
		{
			DownloadableAsset = GetFeed<AssetData>(delegate(LessonItemViewModel that)
			{
				return that._lessonService.Invoke().DownloadableAsset.With<LessonSummaryData, AssetData>(that.Lesson);
			}, nameof(DownloadableAsset));

			PercentageProgress = GetFeed<int>(delegate(LessonItemViewModel that)
			{
				// Integer division truncates. For 3 progress entries and 8 progression items the
				// result is 300 / 8 = 37. Math.Max keeps the divisor at least 1, so an empty
				// Progression yields Length * 100 instead of dividing by zero. The value can
				// exceed 100 if there are more entries than progression items.
				return that.Progress.Select((Progress[] p) => p.Length * 100 / Math.Max(that.Lesson.Progression.Count, 1));
			}, nameof(PercentageProgress));

			DownloadProgress = GetFeed<double>(delegate(LessonItemViewModel that)
			{
				// Reads the transfer progress of whatever asset DownloadableAsset yields, keeping
				// only its Progress number.
				return that._downloadService.Invoke().Progress.With(that.DownloadableAsset).Select((TransferProgress p) => p.Progress);
			}, nameof(DownloadProgress));

			DownloadStatus = GetFeed<TransferState>(delegate(LessonItemViewModel that)
			{
				// Collapses the transfer state into three values for display: Pending, Started and
				// Aborting become Active; Completed stays Completed; every other state becomes
				// NotRequested.
				return that._downloadService.Invoke().Progress.With(that.DownloadableAsset).Select(delegate(TransferProgress p)
				{
					switch (p.State)
					{
						case TransferState.Pending:
						case TransferState.Started:
						case TransferState.Aborting:
							return TransferState.Active;
						case TransferState.Completed:
							return TransferState.Completed;
						default:
							return TransferState.NotRequested;
					}
				});
			}, nameof(DownloadStatus));

			WifiOnlyDownload = GetFeed<bool>(delegate(LessonItemViewModel that)
			{
				// Mirrors the WiFi-required setting. Download captures it to decide whether an
				// off-WiFi confirmation is needed.
				return that._settingsService.Invoke().IsWifiRequired.Get;
			}, nameof(WifiOnlyDownload));

			IsBookmarked = GetFeed<bool>(delegate(LessonItemViewModel that)
			{
				// Keyed by Lesson.Id, so it follows the bookmark state of this lesson only.
				return that._bookmarkService.Invoke().IsBookmarked.With(that.Lesson.Id);
			}, nameof(IsBookmarked));

			Download = GetIntent<Unit>(delegate(LessonItemViewModel that)
			{
				// The intent takes no parameter of its own. Capture feeds the current
				// WifiOnlyDownload value into the local function as wifiOnlyDownload.
				return that.IntentFromAsync((CancellationToken ct, bool wifiOnlyDownload) => Download(ct, wifiOnlyDownload)).Capture(that.WifiOnlyDownload);
				async Task<Unit> Download(CancellationToken ct, bool wifiOnlyDownload)
				{
					// Takes only the first availability value, honoring ct. If the network is
					// unavailable, it throws NoNetworkException and nothing further runs.
					if(!(await that._networkService.Invoke().GetAndObserveIsNetworkAvailable().FirstAsync(ct)))
					{
						throw new NoNetworkException(new Exception("No network while trying to download"));
					}

					// Short-circuit evaluation means the off-WiFi dialog is shown only when the
					// connection is not WiFi and the setting requires WiFi. If the user declines,
					// the intent returns without downloading.
					if (that._environmentService.Invoke().GetNetworkType() != NetworkCategory.WiFi && wifiOnlyDownload && !await that.ConfirmNetworkDownload.Execute(ct, that.DownloadSize))
					{
						return Unit.Default;
					}

					// Free space is read after the network checks, so it feeds the disk-space
					// confirmation just below.
					var availableSpace = await that._environmentService.Invoke().GetAvailableDiskSpace(ct);

					// ConfirmDownload gets the needed size from the DownloadSize feed and the
					// available space passed here. Nothing is fetched or downloaded unless it
					// returns true.
					if (await that.ConfirmDownload.Capture(that.DownloadSize).Execute(ct, availableSpace))
					{
						// The lesson for Lesson.Id is awaited as a task to completion before the
						// asset download starts, so a failure here stops the download.
						await that._lessonService.Invoke().Lesson.With(that.Lesson.Id).ToTask(ct);

						await that._downloadService.Invoke().Download.Execute(ct, that.DownloadableAsset);
					}

					return Unit.Default;
				}
			}, nameof(Download));

			ConfirmDownload = GetIntent<(long needed, long available), bool>(delegate(LessonItemViewModel that)
			{
				return that.IntentFromAsync(async delegate(CancellationToken ct, (long needed, long available) value)
				{
					// Both sizes go through SizeHelper.ToMb, and a margin of 10 of those units
					// must remain. For example, needed 250 and available 255 gives 260 > 255, so
					// the no-space dialog is shown. Available 260 passes.
					if (SizeHelper.ToMb(value.needed) + 10L <= SizeHelper.ToMb(value.available))
					{
						// Shows the needed size, formatted with the invariant culture, in the
						// confirmation text. The result is true only when the user picks the Ok
						// command.
						return await that._messageDialogService.Invoke().ShowMessage(ct, (IMessageDialogBuilder<MessageDialogResult> mb) => mb.TitleResource("ConfirmDownload_Title").Content(string.Format(CultureInfo.InvariantCulture, that.Resources().GetString(null, "ConfirmDownload_Message"), SizeHelper.ToMb(value.needed))).CancelCommand().CommandResource(MessageDialogResult.Ok, "ConfirmDownload_Download")) == MessageDialogResult.Ok;
					}

					// The dialog only informs. Its result is ignored and the intent returns false,
					// so Download skips the fetch and download.
					await that._messageDialogService.Invoke().ShowMessage(ct, (IMessageDialogBuilder<MessageDialogResult> mb) => mb.TitleResource("NoSpaceToDownload_Title").ContentResource("NoSpaceToDownload_Body").OkCommand());

					return false;
				});
			}, nameof(ConfirmDownload));

			ConfirmNetworkDownload = GetIntent<long, bool>(delegate(LessonItemViewModel that)
			{
				return that.IntentFromAsync(async delegate(CancellationToken ct, long value)
				{
					// Returns true only when the user picks Ok. Any other choice makes Download
					// return without downloading.
					return await that._messageDialogService.Invoke().ShowMessage(ct, (IMessageDialogBuilder<MessageDialogResult> mb) => mb.TitleResource("MessageHeader_DownloadOffWifi").Content(string.Format(CultureInfo.InvariantCulture, that.Resources().GetString(null, "MessageText_DownloadOffWifi"), SizeHelper.ToMb(value))).CancelCommand().CommandResource(MessageDialogResult.Ok, "ConfirmDownload_Download")) == MessageDialogResult.Ok;
				});
			}, nameof(ConfirmNetworkDownload));

			DownloadSize = GetFeed<long>(delegate(LessonItemViewModel that)
			{
				// Uses the quality string from settings as the key into the lesson video's
				// Downloads. The result changes whenever the quality setting changes.
				return that._settingsService.Invoke().DownloadQuality.Get.Select((string quality) => that.Lesson.Video.Downloads[quality].Size);
			}, nameof(DownloadSize));

			__feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
			this.Lesson = lesson;
			Progress = progress;
			Parent = parent;
			// Build resolves the ten services into the Func fields. It attaches five feeds as
			// bindable properties, plus a "Level" property: the resource string whose key is
			// Lesson.Level. It also adds "EmptyCommand", whose handler returns a completed task,
			// and registers Download as an active command.
			base.Build(delegate(global::velneNex.Umbrella.Presentation.Light.IViewModelBuilder b)
			{
				return b.Services(delegate(global::velneNex.Umbrella.Presentation.Light.IServiceReferenceBuilder sb)
						{
							return sb.Resolve<global::LearnEnglish.Business.IProgressService>(out _progressService).Resolve<global::LearnEnglish.Business.ILessonService>(out _lessonService).Resolve<global::LearnEnglish.Business.IDownloadService>(out _downloadService).Resolve<global::Umbrella.Environment.Environment.IEnvironmentService>(out _environmentService).Resolve<global::Umbrella.View.MessageDialog.IMessageDialogService>(out _messageDialogService).Resolve<global::Umbrella.Navigation.Presentation.INavigationController>(out _navigationController).Resolve<global::Umbrella.Notifications.Toast.IToastNotificationService>(out _toastService).Resolve<global::LearnEnglish.Business.IBookmarkService>(out _bookmarkService).Resolve<global::LearnEnglish.Business.ISettingsService>(out _settingsService).Resolve<global::Umbrella.Environment.Network.INetworkService>(out _networkService);
						}).Properties((global::velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder pb) => pb.Attach(DownloadSize).Attach(IsBookmarked).Attach(PercentageProgress).Attach(DownloadProgress).Attach(DownloadStatus).Attach("Level", () => this.Resources().GetString(null, Lesson.Level)).AttachUserCommand("EmptyCommand", _ => Task.CompletedTask)).ActiveCommands((global::velneNex.Umbrella.Presentation.Light.IActiveCommandsViewModelBuilder acb) => acb.Attach(Download));
			});
			// Passing null makes InitializeFeeds fall back to Schedulers.Default.
			Initialize(null);
		}

		private Feed<AssetData> DownloadableAsset { get; }

		private Feed<int> PercentageProgress { get; }

		private Feed<double> DownloadProgress { get; }

		private Feed<TransferState> DownloadStatus { get; }

		private Feed<bool> WifiOnlyDownload { get; }

		private Feed<bool> IsBookmarked { get; }

		private Intent<Unit> Download { get; }

		private Intent<(long needed, long available), bool> ConfirmDownload { get; }

		private Intent<long, bool> ConfirmNetworkDownload { get; }

		private Feed<long> DownloadSize { get; }

		/// <summary>
		/// Wraps a factory in a LazyFeed. The property name from nameof, plus the caller file path
		/// and line, are stored in the LazyFeedProperty. No factory runs until the owner is set and
		/// the feed is used.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<LessonItemViewModel, Feed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			=> new LazyFeed<LessonItemViewModel, T>(new LazyFeedProperty<LessonItemViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));

		/// <summary>
		/// Same as GetFeed, but produces a parameterless intent tagged FeedKind.Intent.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<LessonItemViewModel, Intent<TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			=> new LazyIntent<LessonItemViewModel, TResult>(new LazyFeedProperty<LessonItemViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));

		/// <summary>
		/// The overload for intents that take a parameter, tagged FeedKind.ParameterizedIntent.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<LessonItemViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			=> new LazyIntent<LessonItemViewModel, TParam, TResult>(new LazyFeedProperty<LessonItemViewModel, Intent<TParam, TResult>>(name, FeedKind.ParameterizedIntent, factory, filePath, lineNumber));

		long IFeedStore.Id => __feedStoreId;

		global::System.Reactive.Concurrency.IScheduler IFeedStore.Scheduler => __feedStoreScheduler;

		/// <summary>
		/// Base disposal runs on every call. The feed teardown is guarded by __lifecycleIsDisposed,
		/// so repeated Dispose calls reach DisposeFeeds once.
		/// </summary>
		public override void Dispose(System.Boolean isDisposing)
		{
			base.Dispose(isDisposing);
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				DisposeFeeds();
			}
		}

		[global::Uno.ConstructorMethod]
		private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = default)
		{
			// Atomically moves New to Initialized and returns the prior state. Only the caller
			// that saw New sets the scheduler and the owners.
			var state = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			switch (state)
			{
				case __FeedStoreState.New:
					// The scheduler must be set before the overrides run, because
					// IFeedStore.Scheduler reads this field.
					__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
					InitializeFeedsOverride();
					break;
				default:
					// A repeat call, or a call after disposal, changes nothing; it is only logged
					// at Information level.
					var debuggerLog = (global::Microsoft.Extensions.Logging.ILogger)this.Log();
					if (debuggerLog.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
					{
						debuggerLog.Info("The feed store is in an invalid state ({0}). The 'InitializeFeeds' is being ignored.".InvariantFormat(state), null);
					}
					break;
			}
		}

		[global::Uno.DisposeMethod]
		private void DisposeFeeds()
		{
			// Exchange marks the store Disposed whatever its prior state. The wrappers are
			// disposed unless it was already Disposed, including when initialization never
			// happened.
			switch (global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed))
			{
				case __FeedStoreState.Disposed:
					break;
				default:
					DisposeFeedsOverride();
					break;
			}
		}

		/// <summary>
		/// SetOwner binds each lazy wrapper to this instance, which becomes the "that" argument its
		/// factory receives. Every feed and intent created in the constructor is listed, and a new
		/// one must be added here and in DisposeFeedsOverride.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((ISupportLazyOwnership<LessonItemViewModel>)DownloadableAsset).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)PercentageProgress).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)DownloadProgress).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)DownloadStatus).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)WifiOnlyDownload).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)IsBookmarked).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)Download).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)ConfirmDownload).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)ConfirmNetworkDownload).SetOwner(this);
			((ISupportLazyOwnership<LessonItemViewModel>)DownloadSize).SetOwner(this);
		}

		/// <summary>
		/// Each wrapper is cast to IDisposable and disposed when non-null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((IDisposable)DownloadableAsset)?.Dispose();
			((IDisposable)PercentageProgress)?.Dispose();
			((IDisposable)DownloadProgress)?.Dispose();
			((IDisposable)DownloadStatus)?.Dispose();
			((IDisposable)WifiOnlyDownload)?.Dispose();
			((IDisposable)IsBookmarked)?.Dispose();
			((IDisposable)Download)?.Dispose();
			((IDisposable)ConfirmDownload)?.Dispose();
			((IDisposable)ConfirmNetworkDownload)?.Dispose();
			((IDisposable)DownloadSize)?.Dispose();
		}

		/// <summary>
		/// Two nulls are equal, and one null is unequal to any instance. Reference identity
		/// short-circuits before InnerEquals.
		/// </summary>
		public static bool Equals(LessonItemViewModel a, LessonItemViewModel b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}

			return a is not null
				? b is not null && a.InnerEquals(b)
				: b is null;
		}

		public bool Equals(LessonItemViewModel other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			return other is not null && InnerEquals(other);
		}

		public override global::System.Boolean Equals(global::System.Object other)
			=> Equals(other as LessonItemViewModel);

		/// <summary>
		/// The cached hash check is a quick reject; because it covers only Lesson, the three
		/// comparisons below are still needed. Progress and Parent are compared with their default
		/// equality comparers.
		/// </summary>
		private bool InnerEquals(LessonItemViewModel other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.LessonSummaryData>.Default.Equals(Lesson, other.Lesson))
			{
				return false;
			}

			if (!global::System.Collections.Generic.EqualityComparer<global::velneNex.Umbrella.Patterns.Feeds.Feed<global::LearnEnglish.Business.Progress[]>>.Default.Equals(Progress, other.Progress))
			{
				return false;
			}

			if (!global::System.Collections.Generic.EqualityComparer<global::velneNex.Umbrella.Presentation.Light.ViewModelBase>.Default.Equals(Parent, other.Parent))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(LessonItemViewModel a, LessonItemViewModel b)
			=> Equals(a, b);

		public static bool operator !=(LessonItemViewModel a, LessonItemViewModel b)
			=> !Equals(a, b);

		/// <summary>
		/// Computes the hash once and then returns the cached value.
		/// </summary>
		public override global::System.Int32 GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()) ?? default;

		/// <summary>
		/// Starts from 104729, then applies Lesson.GetHashCode() * 223469 XOR that seed. A null
		/// Lesson leaves 104729.
		/// </summary>
		private global::System.Int32 ComputeHashCode()
		{
			//Default value of hashcode is a big prime number.
			var hashCode = 104729;

			if ((object)Lesson != null)
			{
				hashCode = Lesson.GetHashCode() * 223469 ^ hashCode;
			}

			return hashCode;
		}

		/// <summary>
		/// Any object that is not a LessonItemViewModel, including null, becomes null here and is
		/// not key-equal.
		/// </summary>
		public bool KeyEquals(global::System.Object other)
			=> KeyEquals(other as LessonItemViewModel);
		public bool KeyEquals(LessonItemViewModel other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			return other is not null && InnerKeyEquals(other);
		}

		/// <summary>
		/// A key-hash mismatch rejects early. After that, the result depends only on Lesson: two
		/// null lessons match, one null lesson does not, and otherwise the lesson's own KeyEquals
		/// decides.
		/// </summary>
		private bool InnerKeyEquals(LessonItemViewModel other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}

			if ((object)Lesson == null)
			{
				if ((object)other.Lesson != null)
					return false;
			}
			else if (!((global::Uno.Equality.IKeyEquatable)Lesson).KeyEquals(other.Lesson))
				return false;

			return true;
		}

		public global::System.Int32 GetKeyHashCode()
			=> _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()) ?? default;

		/// <summary>
		/// Uses the same seed and multiplier as ComputeHashCode, but with the lesson's key hash
		/// instead of its full hash.
		/// </summary>
		private global::System.Int32 ComputeKeyHashCode()
		{
			//Default value of hashcode is a big prime number.
			var hashCode = 104729;

			if ((object)Lesson != null)
			{
				hashCode = ((global::Uno.Equality.IKeyEquatable)Lesson).GetKeyHashCode() * 223469 ^ hashCode;
			}

			return hashCode;
		}

		/// <summary>
		/// The same wrappers are created here, but Build is not called. No services are resolved,
		/// and Lesson, Progress and Parent keep their defaults.
		/// </summary>
		private LessonItemViewModel()
		{
			DownloadableAsset = GetFeed<AssetData>(delegate(LessonItemViewModel that)
			{
				return that._lessonService.Invoke().DownloadableAsset.With<LessonSummaryData, AssetData>(that.Lesson);
			}, nameof(DownloadableAsset));

			PercentageProgress = GetFeed<int>(delegate(LessonItemViewModel that)
			{
				return that.Progress.Select((Progress[] p) => p.Length * 100 / Math.Max(that.Lesson.Progression.Count, 1));
			}, nameof(PercentageProgress));

			DownloadProgress = GetFeed<double>(delegate(LessonItemViewModel that)
			{
				return that._downloadService.Invoke().Progress.With(that.DownloadableAsset).Select((TransferProgress p) => p.Progress);
			}, nameof(DownloadProgress));

			DownloadStatus = GetFeed<TransferState>(delegate(LessonItemViewModel that)
			{
				return that._downloadService.Invoke().Progress.With(that.DownloadableAsset).Select(delegate(TransferProgress p)
				{
					switch (p.State)
					{
						case TransferState.Pending:
						case TransferState.Started:
						case TransferState.Aborting:
							return TransferState.Active;
						case TransferState.Completed:
							return TransferState.Completed;
						default:
							return TransferState.NotRequested;
					}
				});
			}, nameof(DownloadStatus));

			WifiOnlyDownload = GetFeed<bool>(delegate(LessonItemViewModel that)
			{
				return that._settingsService.Invoke().IsWifiRequired.Get;
			}, nameof(WifiOnlyDownload));

			IsBookmarked = GetFeed<bool>(delegate(LessonItemViewModel that)
			{
				return that._bookmarkService.Invoke().IsBookmarked.With(that.Lesson.Id);
			}, nameof(IsBookmarked));

			Download = GetIntent<Unit>(delegate(LessonItemViewModel that)
			{
				return that.IntentFromAsync((CancellationToken ct, bool wifiOnlyDownload) => Download(ct, wifiOnlyDownload)).Capture(that.WifiOnlyDownload);
				async Task<Unit> Download(CancellationToken ct, bool wifiOnlyDownload)
				{
					if(!(await that._networkService.Invoke().GetAndObserveIsNetworkAvailable().FirstAsync(ct)))
					{
						throw new NoNetworkException(new Exception("No network while trying to download"));
					}

					if (that._environmentService.Invoke().GetNetworkType() != NetworkCategory.WiFi && wifiOnlyDownload && !await that.ConfirmNetworkDownload.Execute(ct, that.DownloadSize))
					{
						return Unit.Default;
					}

					var availableSpace = await that._environmentService.Invoke().GetAvailableDiskSpace(ct);

					if (await that.ConfirmDownload.Capture(that.DownloadSize).Execute(ct, availableSpace))
					{
						await that._lessonService.Invoke().Lesson.With(that.Lesson.Id).ToTask(ct);

						await that._downloadService.Invoke().Download.Execute(ct, that.DownloadableAsset);
					}

					return Unit.Default;
				}
			}, nameof(Download));

			ConfirmDownload = GetIntent<(long needed, long available), bool>(delegate(LessonItemViewModel that)
			{
				return that.IntentFromAsync(async delegate(CancellationToken ct, (long needed, long available) value)
				{
					if (SizeHelper.ToMb(value.needed) + 10L <= SizeHelper.ToMb(value.available))
					{
						return await that._messageDialogService.Invoke().ShowMessage(ct, (IMessageDialogBuilder<MessageDialogResult> mb) => mb.TitleResource("ConfirmDownload_Title").Content(string.Format(CultureInfo.InvariantCulture, that.Resources().GetString(null, "ConfirmDownload_Message"), SizeHelper.ToMb(value.needed))).CancelCommand().CommandResource(MessageDialogResult.Ok, "ConfirmDownload_Download")) == MessageDialogResult.Ok;
					}

					await that._messageDialogService.Invoke().ShowMessage(ct, (IMessageDialogBuilder<MessageDialogResult> mb) => mb.TitleResource("NoSpaceToDownload_Title").ContentResource("NoSpaceToDownload_Body").OkCommand());

					return false;
				});
			}, nameof(ConfirmDownload));

			ConfirmNetworkDownload = GetIntent<long, bool>(delegate(LessonItemViewModel that)
			{
				return that.IntentFromAsync(async delegate(CancellationToken ct, long value)
				{
					return await that._messageDialogService.Invoke().ShowMessage(ct, (IMessageDialogBuilder<MessageDialogResult> mb) => mb.TitleResource("MessageHeader_DownloadOffWifi").Content(string.Format(CultureInfo.InvariantCulture, that.Resources().GetString(null, "MessageText_DownloadOffWifi"), SizeHelper.ToMb(value))).CancelCommand().CommandResource(MessageDialogResult.Ok, "ConfirmDownload_Download")) == MessageDialogResult.Ok;
				});
			}, nameof(ConfirmNetworkDownload));

			DownloadSize = GetFeed<long>(delegate(LessonItemViewModel that)
			{
				return that._settingsService.Invoke().DownloadQuality.Get.Select((string quality) => that.Lesson.Video.Downloads[quality].Size);
			}, nameof(DownloadSize));

			__feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
			Initialize(null);
		}

		/// <summary>
		/// The flag makes this idempotent; InitializeFeeds adds its own state check.
		/// </summary>
		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = default)
		{
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				InitializeFeeds(scheduler);
			}
		}

		/// <summary>
		/// The values stored in __feedStoreState. Transitions only move forward, from New to
		/// Initialized to Disposed, or from New straight to Disposed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}
	}
}
