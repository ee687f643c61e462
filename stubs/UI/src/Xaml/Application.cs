// Stand-in for the UI platform's application host (Windows.UI.Xaml.Application, Window, Frame, Page, the Android
// NativeApplication/ApplicationActivity bridge) and its dispatcher (global::Windows.UI.Core.CoreDispatcher). Creating the
// activity launches the application as Android would; a Frame creates the pages it navigates to and keeps a back stack.
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Windows.UI.Core
{
	public enum CoreDispatcherPriority { Idle = -2, Low = -1, Normal = 0, High = 1 }

	public delegate void DispatchedHandler();

	/// <summary>
	/// Runs work on the UI thread: the Android main looper when one runs; without one (no host loop), the work runs at
	/// once on the calling thread.
	/// </summary>
	public sealed class CoreDispatcher
	{
		public static CoreDispatcher Main { get; } = new CoreDispatcher();

		private CoreDispatcher() { }

		private static Android.OS.Looper Looper => Android.OS.Looper.MainLooper;

		public bool HasThreadAccess => Looper == null || Android.OS.Looper.MyLooper() == Looper;

		public IScheduler Scheduler => global::System.Reactive.Concurrency.CoreDispatcherScheduler.MainNormal;

		/// <summary>
		/// The priority is ignored here: every call is posted to the main looper in order, while
		/// the UI platform runs higher priorities first and runs Idle work only when nothing else
		/// is waiting.
		/// </summary>
		public Task RunAsync(CoreDispatcherPriority priority, DispatchedHandler agileCallback)
		{
			if (HasThreadAccess && Looper == null)
			{
				agileCallback();
				return Task.CompletedTask;
			}
			var completion = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
			new Android.OS.Handler(Looper).Post(() =>
			{
				try
				{
					agileCallback();
					completion.SetResult(null);
				}
				catch (Exception error)
				{
					completion.SetException(error);
				}
			});
			return completion.Task;
		}

		public Task RunIdleAsync(DispatchedHandler agileCallback) => RunAsync(CoreDispatcherPriority.Idle, agileCallback);

		/// <summary>Runs an async work item on the UI thread and completes with it.</summary>
		public async Task Run(Func<CancellationToken, Task> work, CancellationToken ct)
		{
			Task inner = null;
			await RunAsync(CoreDispatcherPriority.Normal, () => inner = work(ct));
			if (inner != null)
			{
				await inner;
			}
		}

		public async Task<T> Run<T>(Func<CancellationToken, Task<T>> work, CancellationToken ct)
		{
			Task<T> inner = null;
			await RunAsync(CoreDispatcherPriority.Normal, () => inner = work(ct));
			return await inner;
		}
	}
}

namespace System.Reactive.Concurrency
{
	/// <summary>Stand-in for the Rx scheduler that runs on the UI platform's dispatcher.</summary>
	public sealed class CoreDispatcherScheduler : LocalScheduler
	{
		public CoreDispatcherScheduler(global::Windows.UI.Core.CoreDispatcher dispatcher, global::Windows.UI.Core.CoreDispatcherPriority priority = global::Windows.UI.Core.CoreDispatcherPriority.Normal)
		{
			Dispatcher = dispatcher;
			Priority = priority;
		}

		public static CoreDispatcherScheduler MainNormal { get; } = new CoreDispatcherScheduler(global::Windows.UI.Core.CoreDispatcher.Main);

		public static CoreDispatcherScheduler Current => MainNormal;

		public global::Windows.UI.Core.CoreDispatcher Dispatcher { get; }

		public global::Windows.UI.Core.CoreDispatcherPriority Priority { get; }

		public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
		{
			var result = new SingleAssignmentDisposable();
			var cancel = new CancellationDisposable();
			void Run()
			{
				if (!cancel.IsDisposed)
				{
					result.Disposable = action(this, state);
				}
			}
			if (dueTime <= TimeSpan.Zero)
			{
				_ = Dispatcher.RunAsync(Priority, Run);
			}
			else
			{
				var timer = new Timer(_ => Dispatcher.RunAsync(Priority, Run), null, dueTime, Timeout.InfiniteTimeSpan);
				return new CompositeDisposable(cancel, result, timer);
			}
			return new CompositeDisposable(cancel, result);
		}
	}
}

namespace Windows.ApplicationModel.Activation
{
	public enum ApplicationExecutionState { NotRunning = 0, Running = 1, Suspended = 2, Terminated = 3, ClosedByUser = 4 }

	public interface IActivatedEventArgs
	{
		ApplicationExecutionState PreviousExecutionState { get; }
	}

	public sealed class LaunchActivatedEventArgs : IActivatedEventArgs
	{
		public LaunchActivatedEventArgs() { }
		public LaunchActivatedEventArgs(string arguments) { Arguments = arguments; }
		public string Arguments { get; }
		public ApplicationExecutionState PreviousExecutionState { get; internal set; }
		public bool PrelaunchActivated => false;
	}
}

namespace Windows.ApplicationModel
{
	public sealed class SuspendingEventArgs : EventArgs
	{
	}

	public delegate void SuspendingEventHandler(object sender, SuspendingEventArgs e);
}

namespace Windows.UI.Xaml
{
	public class Application
	{
		public Application()
		{
			Current = this;
		}

		public static Application Current { get; private set; }

		public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

		public ApplicationTheme RequestedTheme { get; set; }

		public event ApplicationModel.SuspendingEventHandler Suspending;
		public event EventHandler<object> Resuming;
		/// <summary>
		/// Nothing here raises EnteredBackground or LeavingBackground; only Suspending and Resuming
		/// are driven, by the activity's stop and resume.
		/// </summary>
		public event EventHandler<object> EnteredBackground;
		public event EventHandler<object> LeavingBackground;
		/// <summary>
		/// This stub never raises UnhandledException, while the UI platform raises it for an
		/// exception left unhandled on the UI thread and lets a handler mark it handled.
		/// </summary>
		public event UnhandledExceptionEventHandler UnhandledException;

		protected internal virtual void OnLaunched(LaunchActivatedEventArgs args) { }

		internal void Launch(LaunchActivatedEventArgs args) => OnLaunched(args);

		private bool _suspended;

		internal void RaiseSuspending()
		{
			_suspended = true;
			Suspending?.Invoke(this, new ApplicationModel.SuspendingEventArgs());
		}

		/// <summary>Raised when the app comes back from a suspension only, not on the first resume of its start.</summary>
		internal void RaiseResuming()
		{
			if (_suspended)
			{
				_suspended = false;
				Resuming?.Invoke(this, null);
			}
		}

		/// <summary>
		/// Does nothing in this stub, while the UI platform's Exit shuts the application down.
		/// </summary>
		public void Exit() { }

		/// <summary>Builds the element tree of a component from its XAML (embedded in the component's assembly).</summary>
		public static void LoadComponent(object component, Uri resourceLocator) => Markup.XamlReader.LoadComponent(component, resourceLocator);

		/// <summary>
		/// The location argument is ignored, so both overloads load alike, while the UI platform
		/// uses it to tell whether the address belongs to the application or to a nested component.
		/// </summary>
		public static void LoadComponent(object component, Uri resourceLocator, Controls.Primitives.ComponentResourceLocation componentResourceLocation)
			=> Markup.XamlReader.LoadComponent(component, resourceLocator);
	}

	public class UnhandledExceptionEventArgs : EventArgs
	{
		public UnhandledExceptionEventArgs(Exception exception) { Exception = exception; }
		public Exception Exception { get; }
		public string Message => Exception?.Message;
		public bool Handled { get; set; }
	}

	public delegate void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs e);

	/// <summary>The Android application that hosts the UI application.</summary>
	public class NativeApplication : Android.App.Application
	{
		public NativeApplication(Application app, IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			App = app;
		}

		public Application App { get; }

		/// <summary>The UI application (the app's own Application class shadows the UI one by name, and reads this).</summary>
		public static Application Current => Application.Current;
	}

	/// <summary>The Android activity that shows the UI application: its first creation launches the application.</summary>
	public class ApplicationActivity : Uno.UI.BaseActivity
	{
		private static bool _launched;

		public ApplicationActivity() { }

		public ApplicationActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Uno.UI.ContextHelper.Current = this;
			var app = global::Windows.UI.Xaml.Application.Current;
			if (app != null)
			{
				var args = new LaunchActivatedEventArgs { PreviousExecutionState = _launched ? ApplicationExecutionState.Running : ApplicationExecutionState.NotRunning };
				_launched = true;
				app.Launch(args);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			global::Windows.UI.Xaml.Application.Current?.RaiseResuming();
		}

		protected override void OnStop()
		{
			base.OnStop();
			global::Windows.UI.Xaml.Application.Current?.RaiseSuspending();
		}
	}

	public sealed class WindowSizeChangedEventArgs : EventArgs
	{
		public WindowSizeChangedEventArgs(Foundation.Size size) { Size = size; }
		public Foundation.Size Size { get; }
		public bool Handled { get; set; }
	}

	public delegate void WindowSizeChangedEventHandler(object sender, WindowSizeChangedEventArgs e);

	/// <summary>The one window; its Content is the root of the element tree.</summary>
	public sealed class Window
	{
		private UIElement _content;

		public static Window Current { get; } = new Window();

		public UIElement Content
		{
			get => _content;
			set
			{
				if (ReferenceEquals(_content, value))
				{
					return;
				}
				_content?.RaiseUnloaded();
				_content = value;
				if (value is FrameworkElement element)
				{
					element.SetActualSize(new Foundation.Size(Bounds.Width, Bounds.Height));
				}
				_content?.RaiseLoaded();
			}
		}

		/// <summary>
		/// Starts at a fixed 360 by 640 and changes only through SetSize, while the UI platform's
		/// window takes its bounds from the device's display.
		/// </summary>
		public Foundation.Rect Bounds { get; private set; } = new Foundation.Rect(0, 0, 360, 640);

		public Core.CoreDispatcher Dispatcher => Core.CoreDispatcher.Main;

		public bool Visible { get; private set; }

		public event WindowSizeChangedEventHandler SizeChanged;
		public event EventHandler<object> Activated;
		/// <summary>
		/// Never raised in this stub, even when Activate makes the window visible, while the UI
		/// platform raises it on each change of the window's visibility.
		/// </summary>
		public event EventHandler<object> VisibilityChanged;

		public void Activate()
		{
			Visible = true;
			Activated?.Invoke(this, null);
		}

		public void SetSize(Foundation.Size size)
		{
			Bounds = new Foundation.Rect(0, 0, size.Width, size.Height);
			(Content as FrameworkElement)?.SetActualSize(size);
			SizeChanged?.Invoke(this, new WindowSizeChangedEventArgs(size));
		}
	}
}

namespace Windows.UI.Xaml.Navigation
{
	public enum NavigationMode { New = 0, Back = 1, Forward = 2, Refresh = 3 }

	public enum NavigationCacheMode { Disabled = 0, Required = 1, Enabled = 2 }

	public sealed class PageStackEntry
	{
		public PageStackEntry(Type sourcePageType, object parameter, Media.Animation.NavigationTransitionInfo navigationTransitionInfo)
		{
			SourcePageType = sourcePageType;
			Parameter = parameter;
			NavigationTransitionInfo = navigationTransitionInfo;
		}

		public Type SourcePageType { get; }
		public object Parameter { get; }
		public Media.Animation.NavigationTransitionInfo NavigationTransitionInfo { get; }
		internal Page Instance { get; set; }
	}

	public class NavigationEventArgs : EventArgs
	{
		public NavigationEventArgs(object content, NavigationMode mode, object parameter, Type sourcePageType)
		{
			Content = content;
			NavigationMode = mode;
			Parameter = parameter;
			SourcePageType = sourcePageType;
		}

		public object Content { get; }
		public NavigationMode NavigationMode { get; }
		public object Parameter { get; }
		public Type SourcePageType { get; }
		public Uri Uri { get; set; }
	}

	public sealed class NavigatingCancelEventArgs : EventArgs
	{
		public NavigatingCancelEventArgs(NavigationMode mode, Type sourcePageType, object parameter)
		{
			NavigationMode = mode;
			SourcePageType = sourcePageType;
			Parameter = parameter;
		}

		public bool Cancel { get; set; }
		public NavigationMode NavigationMode { get; }
		public Type SourcePageType { get; }
		public object Parameter { get; }
	}

	public sealed class NavigationFailedEventArgs : EventArgs
	{
		public NavigationFailedEventArgs(Type sourcePageType, Exception exception)
		{
			SourcePageType = sourcePageType;
			Exception = exception;
		}

		public Type SourcePageType { get; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);
	public delegate void NavigatingCancelEventHandler(object sender, NavigatingCancelEventArgs e);
	public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);
}

namespace Windows.UI.Xaml.Media.Animation
{
	public class NavigationTransitionInfo : StoredDependencyObject
	{
	}
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	public enum ComponentResourceLocation { Application = 0, Nested = 1 }
}

namespace Windows.UI.Xaml.Controls
{
	public partial class Page : UserControl
	{
		public Page() { }
		public Page(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Frame Frame { get; internal set; }
		public Navigation.NavigationCacheMode NavigationCacheMode { get; set; }
		public AppBar TopAppBar { get; set; }
		public AppBar BottomAppBar { get; set; }

		protected internal virtual void OnNavigatedTo(Navigation.NavigationEventArgs e) { }
		protected internal virtual void OnNavigatingFrom(Navigation.NavigatingCancelEventArgs e) { }
		protected internal virtual void OnNavigatedFrom(Navigation.NavigationEventArgs e) { }
	}

	public partial class AppBar : ContentControl
	{
		public bool IsOpen { get; set; }
	}

	/// <summary>Shows one page at a time: Navigate creates the page and pushes the current one on the back stack.</summary>
	public partial class Frame : ContentControl
	{
		private readonly List<Navigation.PageStackEntry> _backStack = new List<Navigation.PageStackEntry>();
		private readonly List<Navigation.PageStackEntry> _forwardStack = new List<Navigation.PageStackEntry>();
		private Navigation.PageStackEntry _current;

		public Frame() { }

		public IList<Navigation.PageStackEntry> BackStack => _backStack;
		public IList<Navigation.PageStackEntry> ForwardStack => _forwardStack;
		public int BackStackDepth => _backStack.Count;
		public bool CanGoBack => _backStack.Count > 0;
		public bool CanGoForward => _forwardStack.Count > 0;
		public Type CurrentSourcePageType => _current?.SourcePageType;
		public Type SourcePageType => CurrentSourcePageType;
		/// <summary>
		/// Stored but never read: every page whose cache mode is not Disabled is kept, whatever
		/// this size, while the UI platform keeps at most this many pages with Enabled mode.
		/// </summary>
		public int CacheSize { get; set; }

		public event Navigation.NavigatedEventHandler Navigated;
		public event Navigation.NavigatingCancelEventHandler Navigating;
		public event Navigation.NavigationFailedEventHandler NavigationFailed;

		public bool Navigate(Type sourcePageType) => Navigate(sourcePageType, null, null);

		public bool Navigate(Type sourcePageType, object parameter) => Navigate(sourcePageType, parameter, null);

		public bool Navigate(Type sourcePageType, object parameter, Media.Animation.NavigationTransitionInfo infoOverride)
		{
			var entry = new Navigation.PageStackEntry(sourcePageType, parameter, infoOverride);
			if (!Leave(Navigation.NavigationMode.New, entry))
			{
				return false;
			}
			Page page;
			try
			{
				page = (Page)Activator.CreateInstance(sourcePageType);
			}
			catch (Exception error)
			{
				var failed = new Navigation.NavigationFailedEventArgs(sourcePageType, (error as global::System.Reflection.TargetInvocationException)?.InnerException ?? error);
				NavigationFailed?.Invoke(this, failed);
				if (failed.Handled)
				{
					return false;
				}
				throw failed.Exception;
			}
			if (_current != null)
			{
				_backStack.Add(_current);
			}
			_forwardStack.Clear();
			entry.Instance = page;
			Show(entry, Navigation.NavigationMode.New);
			return true;
		}

		public void GoBack() => GoBack(null);

		/// <summary>
		/// The transition argument is ignored and no animation runs, while the UI platform plays
		/// that transition in place of the recorded one.
		/// </summary>
		public void GoBack(Media.Animation.NavigationTransitionInfo transitionInfoOverride)
		{
			if (!CanGoBack)
			{
				return;
			}
			var entry = _backStack[_backStack.Count - 1];
			if (!Leave(Navigation.NavigationMode.Back, entry))
			{
				return;
			}
			_backStack.RemoveAt(_backStack.Count - 1);
			if (_current != null)
			{
				_forwardStack.Add(_current);
			}
			Show(entry, Navigation.NavigationMode.Back);
		}

		public void GoForward()
		{
			if (!CanGoForward)
			{
				return;
			}
			var entry = _forwardStack[_forwardStack.Count - 1];
			if (!Leave(Navigation.NavigationMode.Forward, entry))
			{
				return;
			}
			_forwardStack.RemoveAt(_forwardStack.Count - 1);
			if (_current != null)
			{
				_backStack.Add(_current);
			}
			Show(entry, Navigation.NavigationMode.Forward);
		}

		private bool Leave(Navigation.NavigationMode mode, Navigation.PageStackEntry target)
		{
			var args = new Navigation.NavigatingCancelEventArgs(mode, target.SourcePageType, target.Parameter);
			Navigating?.Invoke(this, args);
			if (!args.Cancel)
			{
				(Content as Page)?.OnNavigatingFrom(args);
			}
			return !args.Cancel;
		}

		private void Show(Navigation.PageStackEntry entry, Navigation.NavigationMode mode)
		{
			var previous = Content as Page;
			if (_current != null && previous != null && previous.NavigationCacheMode != Navigation.NavigationCacheMode.Disabled)
			{
				_current.Instance = previous;
			}
			else if (_current != null)
			{
				_current.Instance = null;
			}
			// A page that was not kept is built again.
			var page = entry.Instance ?? (Page)Activator.CreateInstance(entry.SourcePageType);
			entry.Instance = page;
			_current = entry;
			page.Frame = this;
			var args = new Navigation.NavigationEventArgs(page, mode, entry.Parameter, entry.SourcePageType);
			previous?.OnNavigatedFrom(args);
			Content = page;
			Navigated?.Invoke(this, args);
			page.OnNavigatedTo(args);
		}
	}
}

namespace Uno.UI
{
	/// <summary>Stand-in for the holder of the current Android context (the running activity).</summary>
	public static class ContextHelper
	{
		private static Android.Content.Context _current;

		public static Android.Content.Context Current
		{
			get => _current ?? Android.App.Application.Context;
			set => _current = value;
		}
	}
}
