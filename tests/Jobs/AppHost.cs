// Test helper for the job tests: starts the app in-process as its Android host does (the steps of examples/Start:
// application, main activity with a launcher or VIEW intent, lifecycle, main looper on a thread of its own) against
// a stand-in lesson server, waits for the page shown and runs view model commands on the UI thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using StandIns;
using Umbrella.Modules.Application;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Environment = System.Environment;

namespace Tests.Jobs
{
	public sealed class AppHost : IDisposable
	{
		public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

		private readonly Instrumentation _instrumentation = new Instrumentation();
		private readonly Thread _main;
		private Looper _looper;
		private LearnEnglish.MainActivity _activity;
		private Frame _frame;
		private Exception _crash;

		public LessonServer Server { get; }

		private static string _device;
		private static int _port;

		/// <summary>The sign-in the app keeps, where the app's persisters write (023 DataPersister, FolderType.NotBackedUp).</summary>
		public static string AuthData => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NotBackedUp", "AuthData.json");

		/// <summary>
		/// Starts the server and the app, signed out, on a device of its own (a new data folder), or on the device of the
		/// previous start: the apps of earlier tests still run in this process and keep writing their own folders.
		/// With keepSignIn, the app keeps the sign-in of the previous start, and the server its address (it takes the tokens it issued).
		/// The server is prepared (e.g. with a saved profile) before the app starts.
		/// </summary>
		public static AppHost Start(string link = null, bool sameDevice = false, bool keepSignIn = false, Action<LessonServer> prepare = null)
		{
			if (!sameDevice || _device == null)
			{
				_device = Directory.CreateTempSubdirectory("learnenglish-device-").FullName;
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", _device);
			}
			if (!keepSignIn && File.Exists(AuthData))
			{
				File.Delete(AuthData);
			}
			return new AppHost(link, keepSignIn ? _port : 0, prepare);
		}

		private AppHost(string link, int port, Action<LessonServer> prepare)
		{
			Server = LessonServer.Start(port: port);
			_port = Server.BaseUri.Port;
			prepare?.Invoke(Server);
			Environment.SetEnvironmentVariable("LEARNENGLISH_SERVER", Server.BaseUri.ToString());
			var started = new TaskCompletionSource<bool>();
			_main = new Thread(() => Run(link, started)) { IsBackground = true, Name = "app main thread" };
			_main.Start();
			if (!started.Task.Wait(Timeout))
			{
				throw new TimeoutException("The app did not start.");
			}
		}

		private void Run(string link, TaskCompletionSource<bool> started)
		{
			try
			{
				Looper.PrepareMainLooper();
				_looper = Looper.MainLooper;
				// A new process shows nothing yet; the window stand-in is shared by the tests of this process.
				Window.Current.Content = null;
				var application = new LearnEnglish.Application(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				_instrumentation.CallApplicationOnCreate(application);
				_activity = new LearnEnglish.MainActivity
				{
					Intent = link == null ? new Intent("android.intent.action.MAIN") : new Intent(Intent.ActionView, Android.Net.Uri.Parse(link)),
				};
				_instrumentation.CallActivityOnCreate(_activity, null);
				_instrumentation.CallActivityOnStart(_activity);
				_instrumentation.CallActivityOnResume(_activity);
				_frame = ((INavigationFrameProvider)Window.Current.Content).NavigationFrame;
				started.SetResult(true);
			}
			catch (Exception error)
			{
				started.SetException(error);
				return;
			}
			try
			{
				Looper.Loop();
			}
			catch (Exception error)
			{
				_crash = error;
			}
		}

		public Container Container => ApplicationInitializer.Container;

		public Page Page => _frame.Content as Page;

		public object ViewModel => Page?.DataContext;

		/// <summary>
		/// Waits until a page of that type is shown with its own view model (not the one it inherits from the shell), and
		/// stays shown for a moment (a page shown in passing is not taken).
		/// </summary>
		public TPage WaitForPage<TPage>() where TPage : Page
		{
			var end = DateTime.UtcNow + Timeout;
			object seen = null;
			var since = DateTime.UtcNow;
			while (DateTime.UtcNow < end)
			{
				if (_crash != null)
				{
					throw new InvalidOperationException("The app stopped.", _crash);
				}
				if (_frame.Content is TPage page && page.DataContext != null && page.DataContext != _frame.DataContext)
				{
					if (seen != page.DataContext)
					{
						(seen, since) = (page.DataContext, DateTime.UtcNow);
					}
					else if (DateTime.UtcNow - since > TimeSpan.FromMilliseconds(300))
					{
						return page;
					}
				}
				Thread.Sleep(50);
			}
			throw new TimeoutException($"{typeof(TPage).Name} was not shown; shown: {_frame.Content?.GetType().Name ?? "nothing"} with {(_frame.Content as Page)?.DataContext?.GetType().Name ?? "no view model"}.");
		}

		/// <summary>Runs the view model's command or active command of that name (as its bound button does) and waits until it has run.</summary>
		public async Task Execute(string name, object parameter = null)
		{
			var viewModel = (ViewModelBase)ViewModel;
			var bound = await OnUiThread(() => viewModel[name]);
			// A view model just shown may attach its commands a moment later.
			for (var until = DateTime.UtcNow + Timeout; bound == null && DateTime.UtcNow < until; bound = await OnUiThread(() => viewModel[name]))
			{
				await Task.Delay(20);
			}
			if (bound is IActiveCommand active)
			{
				// Started as ActiveButton does.
				var execution = await OnUiThread(() => active.StartExecute(parameter));
				await execution.ExecutionTask.WaitAsync(Timeout);
				return;
			}
			var command = (ICommand)bound;
			await OnUiThread(() => { command.Execute(parameter); return true; });
			var end = DateTime.UtcNow + Timeout;
			while ((command as IAsyncCommand2)?.IsExecuting == true)
			{
				if (DateTime.UtcNow > end)
				{
					throw new TimeoutException($"The command {name} did not end.");
				}
				await Task.Delay(20);
			}
		}

		/// <summary>The shown page's elements: its logical children and what its templates built.</summary>
		public IEnumerable<DependencyObject> Elements(object root = null)
		{
			var seen = new HashSet<object>();
			var pending = new Stack<object>(new[] { root ?? Page });
			while (pending.Count > 0)
			{
				if (!(pending.Pop() is DependencyObject element) || !seen.Add(element))
				{
					continue;
				}
				yield return element;
				var children = element switch
				{
					Panel panel => panel.Children.Cast<object>(),
					ContentControl content => new[] { content.Content },
					Border border => new object[] { border.Child },
					UserControl user => new[] { user.Content },
					_ => Enumerable.Empty<object>(),
				};
				foreach (var child in children.Concat(Enumerable.Range(0, Windows.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(element)).Select(i => Windows.UI.Xaml.Media.VisualTreeHelper.GetChild(element, i))).Reverse())
				{
					pending.Push(child);
				}
			}
		}

		/// <summary>The path that binds the element's property ("[Login]"), if it is bound; in a control's template, the path that binds the control's property that it is bound to.</summary>
		public static string BoundPath(DependencyObject element, DependencyProperty property)
		{
			var binding = (element as IDependencyObjectStoreProvider)?.Store.GetBindingExpression(property)?.ParentBinding;
			var control = binding?.RelativeSource?.Mode == Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent ? (element as UIElement)?.TemplatedParent : null;
			var controlProperty = control == null ? null : DependencyProperty.GetProperty(control.GetType(), binding.Path?.Path);
			return controlProperty != null ? BoundPath(control, controlProperty) : binding?.Path?.Path;
		}

		private static readonly DependencyProperty[] _commandProperties =
		{
			Umbrella.View.Controls.ActiveButton.ActiveCommandProperty,
			ButtonBase.CommandProperty,
			Umbrella.View.Extensions.ActiveButtonBaseBehavior.CommandProperty,
		};

		/// <summary>
		/// The element of the shown page (or of the given root) whose command is bound to [name] (or, in a list's item, to Parent[name]);
		/// one that the user sees before one that is collapsed.
		/// </summary>
		public Task<ButtonBase> Find(string name, object root = null)
			=> Until(() => Elements(root).OfType<ButtonBase>().Where(b => _commandProperties.Any(p => BoundPath(b, p) is string path && (path == $"[{name}]" || path == $"Parent[{name}]"))).OrderBy(b => !Visible(b)).FirstOrDefault(), $"Nothing on {Page?.GetType().Name} is bound to [{name}].");

		/// <summary>Whether the user sees the element: neither it nor an element holding it is collapsed.</summary>
		public static bool Visible(DependencyObject element)
		{
			for (; element != null; element = Windows.UI.Xaml.Media.VisualTreeHelper.GetParent(element))
			{
				if ((element as UIElement)?.Visibility == Visibility.Collapsed)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>Taps the element that the page binds to the command [name], as the user does, and waits until what it started has run.</summary>
		public async Task Tap(string name, object root = null)
		{
			var button = await Find(name, root);
			await Until(() => button.IsEnabled ? button : null, $"The button bound to [{name}] stays disabled.");
			await OnUiThread(() => { button.PerformClick(); return true; });
			// What the tap started: the active button's execution, or the command's.
			if (button is Umbrella.View.Controls.ActiveButton active
				&& typeof(Umbrella.View.Controls.ActiveButton).GetField("_execution", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(active) is IActiveCommandExecutionContext execution)
			{
				await execution.ExecutionTask.WaitAsync(Timeout);
			}
			await Until(() => (button.Command as IAsyncCommand2)?.IsExecuting == true ? null : button, $"The command [{name}] did not end.");
		}

		/// <summary>Types the text into the box whose text (or password) is bound to [name].</summary>
		public async Task Type(string name, string text)
		{
			var box = await Until(() => Elements().FirstOrDefault(e => BoundPath(e, TextBox.TextProperty) == $"[{name}]" || BoundPath(e, PasswordBox.PasswordProperty) == $"[{name}]"), $"No box on {Page?.GetType().Name} is bound to [{name}].");
			await OnUiThread(() =>
			{
				if (box is PasswordBox password)
				{
					password.Password = text;
				}
				else
				{
					((TextBox)box).Text = text;
				}
				return true;
			});
		}

		/// <summary>Taps the item of a list of the shown page that matches, as the user does.</summary>
		public async Task TapItem<T>(Func<T, bool> match, object root = null)
		{
			var item = await Until(() => Elements(root).OfType<SelectorItem>().FirstOrDefault(i => (i.Content ?? i.DataContext) is T value && match(value)), $"No {typeof(T).Name} item on {Page?.GetType().Name} matches.");
			await OnUiThread(() => { item.PerformClick(); return true; });
		}

		/// <summary>Waits, reading on the UI thread, until the value is found.</summary>
		public async Task<T> Until<T>(Func<T> find, string failure) where T : class
		{
			var end = DateTime.UtcNow + Timeout;
			for (T found; ; await Task.Delay(50))
			{
				if ((found = await OnUiThread(find)) != null)
				{
					return found;
				}
				if (DateTime.UtcNow > end)
				{
					throw new TimeoutException(failure);
				}
			}
		}

		public Task<T> OnUiThread<T>(Func<T> work)
		{
			var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
			new Handler(_looper).Post(() =>
			{
				try
				{
					done.SetResult(work());
				}
				catch (Exception error)
				{
					done.SetException(error);
				}
			});
			return done.Task;
		}

		public void Dispose()
		{
			OnUiThread(() =>
			{
				_instrumentation.CallActivityOnPause(_activity);
				_instrumentation.CallActivityOnStop(_activity);
				_instrumentation.CallActivityOnDestroy(_activity);
				return true;
			}).Wait(Timeout);
			_looper.Quit();
			_main.Join(Timeout);
			Environment.SetEnvironmentVariable("LEARNENGLISH_SERVER", null);
			Windows.UI.Popups.MessageDialog.Answer = null;
			Server.Dispose();
		}
	}
}
