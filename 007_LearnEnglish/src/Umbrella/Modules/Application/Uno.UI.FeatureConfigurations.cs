/*
 * Plugs app-specific behaviour into Umbrella modules by assigning static delegates and properties
 * on the module types, and provides equality comparers for dictionaries and collections.
 * ModulesInitializer runs three configuration steps in a fixed order.
 * ApplicationViewModuleConfiguration stores two lazy lists of modules to set up, a callback that
 * registers picker services, and a start callback that wires logout navigation, first navigation,
 * splash dismissal and an analytics dimension. Most other configuration classes set one or two
 * hooks: error handling, mocked network availability, logging filters, global properties and the
 * application name. Nothing here runs module code directly; it only takes effect when the modules
 * invoke what was stored on them.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using Uno.Extensions;
using Uno.Logging;
using Umbrella.Navigation.Presentation;

namespace Umbrella.Modules.Application
{
	public partial class DictionaryEqualityComparer<TDict, TKey, TValue> : System.Collections.Generic.IEqualityComparer<TDict>
		where TDict : System.Collections.Generic.IDictionary<TKey, TValue>
	{
		private readonly bool _nullIsEmpty;
		private readonly System.Collections.Generic.IEqualityComparer<TValue> _valueComparer;

		/// <summary>
		/// Shared instance built with the default value comparer and nullIsEmpty set to true.
		/// </summary>
		public static System.Collections.Generic.IEqualityComparer<TDict> Default { get; } = new DictionaryEqualityComparer<TDict, TKey, TValue>();

		/// <summary>
		/// Both arguments are optional: a null valueComparer falls back to
		/// EqualityComparer&lt;TValue&gt;.Default, and nullIsEmpty defaults to true.
		/// </summary>
		public DictionaryEqualityComparer(System.Collections.Generic.IEqualityComparer<TValue> valueComparer = null, bool nullIsEmpty = true) : base()
		{
			this._nullIsEmpty = nullIsEmpty;
			System.Collections.Generic.IEqualityComparer<TValue> comparer = valueComparer;
			if (valueComparer == null)
			{
				comparer = System.Collections.Generic.EqualityComparer<TValue>.Default;
			}
			this._valueComparer = comparer;
		}
	}
}
namespace Umbrella.Modules.Application
{
	/// <summary>
	/// Compares two collections item by item in enumeration order, so [1,2] and [2,1] differ; the
	/// item comparer decides when two elements match.
	/// </summary>
	public class SortedCollectionEqualityComparer<TCollection, T> : System.Collections.Generic.IEqualityComparer<TCollection>
		where TCollection : System.Collections.Generic.ICollection<T>
	{
		private readonly System.Collections.Generic.IEqualityComparer<T> _itemComparer;
		/// <summary>
		/// Chooses how null inputs compare: true treats null like an empty collection, false lets
		/// null match only another null.
		/// </summary>
		private readonly bool _nullIsEmpty;

		public static System.Collections.Generic.IEqualityComparer<TCollection> Default { get; } = new SortedCollectionEqualityComparer<TCollection, T>();

		/// <summary>
		/// A null itemComparer falls back to EqualityComparer&lt;T&gt;.Default, which is also what
		/// the static Default instance uses, together with nullIsEmpty true.
		/// </summary>
		public SortedCollectionEqualityComparer(System.Collections.Generic.IEqualityComparer<T> itemComparer = null, bool nullIsEmpty = true) : base()
		{
			System.Collections.Generic.IEqualityComparer<T> comparer = itemComparer;
			if (itemComparer == null)
			{
				comparer = System.Collections.Generic.EqualityComparer<T>.Default;
			}
			this._itemComparer = comparer;
			this._nullIsEmpty = nullIsEmpty;
		}

		public bool Equals(TCollection x, TCollection y)
		{
			bool result;
			// With nullIsEmpty, null vs null and null vs [] give true while null vs [5] gives
			// false; both null checks return before Count is read on a null reference.
			if (this._nullIsEmpty)
			{
				if (x == null)
				{
					result = (y == null || y.Count == 0);
					return result;
				}
				if (y == null)
				{
					result = (x.Count == 0);
					return result;
				}
			}
			else
			{
				// Without nullIsEmpty only two nulls match, so null vs [] is false.
				if (x == null)
				{
					result = (y == null);
					return result;
				}
				if (y == null)
				{
					result = false;
					return result;
				}
			}
			// Count is compared first so collections of different sizes fail without enumerating;
			// SequenceEqual then needs the same items at the same positions, e.g. [1,2,3] vs
			// [1,3,2] gives false.
			result = (x.Count == y.Count && x.SequenceEqual(y, this._itemComparer));
			return result;
		}

		/// <summary>
		/// Uses only Count, so collections that Equals accepts always hash alike (null and empty
		/// both give 0, matching nullIsEmpty), while every collection of the same size shares one
		/// hash.
		/// </summary>
		public int GetHashCode(TCollection obj)
		{
			return (obj != null) ? obj.Count : 0;
		}
	}
}
namespace Umbrella.Modules.Application
{
	/// <summary>
	/// Compares collections while ignoring order, so [1,2,3] equals [3,1,2] under the item
	/// comparer.
	/// </summary>
	public class UnsortedCollectionEqualityComparer<TCollection, T> : System.Collections.Generic.IEqualityComparer<TCollection>
		where TCollection : System.Collections.Generic.ICollection<T>
	{
		private readonly System.Collections.Generic.IEqualityComparer<T> _itemComparer;
		private readonly bool _nullIsEmpty;

		public static System.Collections.Generic.IEqualityComparer<TCollection> Default { get; } = new UnsortedCollectionEqualityComparer<TCollection, T>();

		public UnsortedCollectionEqualityComparer(System.Collections.Generic.IEqualityComparer<T> itemComparer = null, bool nullIsEmpty = true) : base()
		{
			System.Collections.Generic.IEqualityComparer<T> comparer = itemComparer;
			if (itemComparer == null)
			{
				comparer = System.Collections.Generic.EqualityComparer<T>.Default;
			}
			this._itemComparer = comparer;
			this._nullIsEmpty = nullIsEmpty;
		}

		public bool Equals(TCollection x, TCollection y)
		{
			bool result;
			if (this._nullIsEmpty)
			{
				if (x == null)
				{
					result = (y == null || y.Count == 0);
					return result;
				}
				if (y == null)
				{
					result = (x.Count == 0);
					return result;
				}
			}
			else
			{
				if (x == null)
				{
					result = (y == null);
					return result;
				}
				if (y == null)
				{
					result = false;
					return result;
				}
			}
			// Counts must match and every item of x must be found in y by the item comparer; how
			// often an item occurs is not compared, so [1,1,2] vs [1,2,2] gives true. Each
			// Contains scans y, so the cost grows with the product of both sizes.
			result = (x.Count == y.Count && x.All(delegate (T item)
			{
				return y.Contains(item, _itemComparer);
			}));
			return result;
		}

		/// <summary>
		/// The same Count-based hash as the ordered comparer; it stays consistent here because
		/// reordering never changes Count.
		/// </summary>
		public int GetHashCode(TCollection obj)
		{
			return (obj != null) ? obj.Count : 0;
		}
	}
}
namespace Umbrella.Modules.Application
{
	/// <summary>
	/// Initialize stores the module lists and the two container callbacks on ApplicationViewModule;
	/// none of the private methods run until that module invokes what was stored.
	/// </summary>
	public static class ApplicationViewModuleConfiguration
	{
		/// <summary>
		/// Each time the authentication stream emits null, navigates to a new LandingPageViewModel
		/// and clears the back stack; non-null values are filtered out. Navigation uses
		/// CancellationToken.None, so the ct handed in by SelectManyDisposePrevious does not stop
		/// it. The returned subscription is discarded, so nothing here ends it, and errors are only
		/// logged.
		/// </summary>
		private static void StartObservingLoggedOut(velneNex.Umbrella.Patterns.IoC.Container container, Umbrella.Navigation.Presentation.INavigationController navigationController)
		{
			container.Resolve<LearnEnglish.Business.IAuthenticationService>().GetAndObserveAuthenticationData().Where((LearnEnglish.Client.AuthData auth) => auth == null).SelectManyDisposePrevious(async delegate (LearnEnglish.Client.AuthData _, System.Threading.CancellationToken ct)
			{
				await navigationController.NavigateToAndClearAsync<LearnEnglish.Presentation.LandingPageViewModel>(System.Threading.CancellationToken.None, () => new LearnEnglish.Presentation.LandingPageViewModel(), true);
			}, null).Subscribe(delegate
			{
			}, delegate (System.Exception e)
			{
				e.Log().ErrorIfEnabled(() => "Error in auto logout navigation subscription.", e);
			});
		}

		/// <summary>
		/// Work is scheduled on the default scheduler instead of running on the caller's thread.
		/// MainPageViewModel is opened only when both the first streamed auth value and the awaited
		/// AuthenticationData are non-null; a null first value is left to StartObservingLoggedOut,
		/// which watches the same stream.
		/// </summary>
		private static void PerformInitialNavigation(velneNex.Umbrella.Patterns.IoC.Container container, Umbrella.Navigation.Presentation.INavigationController navigationController)
		{
			LearnEnglish.Business.IAuthenticationService authenticationService = container.Resolve<LearnEnglish.Business.IAuthenticationService>();
			velneNex.Umbrella.Concurrency.Schedulers.Default.ScheduleTask(async delegate (System.Threading.CancellationToken ct, System.Reactive.Concurrency.IScheduler _)
			{
				// Takes a single value of the current auth data; cancelling ct ends the wait
				// without navigating. With no stored auth data it does not wait: AuthenticationData
				// stays pending until a user signs in, and the login page opens the main page then.
				LearnEnglish.Client.AuthData authData = await System.Reactive.Threading.Tasks.TaskObservableExtensions.ToTask(authenticationService.GetAndObserveAuthenticationData().FirstAsync(), ct);
				// Because of &&, AuthenticationData is awaited only when the first value was
				// non-null.
				if (authData != null && await authenticationService.AuthenticationData.ToTask(ct) != null)
				{
					// Gets CancellationToken.None, so once started the navigation is not cancelled
					// along with the scheduled task; the empty array passes no navigation
					// parameters.
					await Umbrella.Navigation.Presentation.NavigationControllerExtensions.NavigateToAndClearAsync<LearnEnglish.Presentation.MainPageViewModel>(navigationController, System.Threading.CancellationToken.None, true, new System.Collections.Generic.KeyValuePair<string, object>[0]);
				}
			});
		}

		/// <summary>
		/// Maps each state type to the page that picks it: a State&lt;VideoQuality&gt; opens
		/// ResolutionPageViewModel and a State&lt;ConfigurationType&gt; opens
		/// EnvironmentPageViewModel, each built with that state.
		/// </summary>
		private static void RegisterStatePickers(Umbrella.Navigation.Feeds.StatePickerService statePickerService)
		{
			statePickerService.Register<LearnEnglish.Presentation.VideoQuality, LearnEnglish.Presentation.ResolutionPageViewModel>(delegate (velneNex.Umbrella.Patterns.Feeds.State<LearnEnglish.Presentation.VideoQuality> option)
			{
				return new LearnEnglish.Presentation.ResolutionPageViewModel(option);
			});
			statePickerService.Register<LearnEnglish.Client.ConfigurationType, LearnEnglish.Presentation.EnvironmentPageViewModel>(delegate (velneNex.Umbrella.Patterns.Feeds.State<LearnEnglish.Client.ConfigurationType> option)
			{
				return new LearnEnglish.Presentation.EnvironmentPageViewModel(option);
			});
		}

		/// <summary>
		/// Lazy iterator: nothing runs until it is enumerated. Then each module's configuration
		/// Initialize runs just before its name and container callback are yielded, so
		/// configuration always precedes that module's Initialize(c). Enumerating again repeats
		/// every configuration call.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>> GetBeforeInitializeModules()
		{
			Umbrella.Modules.Activities.ActivitiesViewModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("ActivitiesViewModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.Activities.ActivitiesViewModule.Initialize(c);
			});
			Umbrella.Modules.ViewState.ApplicationViewStateModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("ApplicationViewStateModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.ViewState.ApplicationViewStateModule.Initialize(c);
			});
			Umbrella.Modules.AsyncMessaging.AsyncMessagingModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("AsyncMessagingModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.AsyncMessaging.AsyncMessagingModule.Initialize(c);
			});
			Umbrella.Modules.AsyncWebView.AsyncWebViewConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("AsyncWebView", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.AsyncWebView.AsyncWebView.Initialize(c);
			});
			UmbrellaApp.Modules.Linker.LinkerViewModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("LinkerViewModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				UmbrellaApp.Modules.Linker.LinkerViewModule.Initialize(c);
			});
			Umbrella.Modules.PageState.PageStateModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("PageStateModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.PageState.PageStateModule.Initialize(c);
			});
			Umbrella.Modules.ErrorHandler.UIErrorHandlerModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("UIErrorHandlerModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.ErrorHandler.UIErrorHandlerModule.Initialize(c);
			});
			yield break;
		}

		/// <summary>
		/// Same lazy pattern as GetBeforeInitializeModules, for the seven modules of the After
		/// list.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>> GetAfterInitializeModules()
		{
			Umbrella.Modules.Diagnostics.DiagnosticsViewModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("DiagnosticsViewModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.Diagnostics.DiagnosticsViewModule.Initialize(c);
			});
			Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreenModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("ExtendedSplashScreenModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreenModule.Initialize(c);
			});
			Umbrella.Modules.Navigation.FrameNavigationModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("FrameNavigationModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.Navigation.FrameNavigationModule.Initialize(c);
			});
			Umbrella.Modules.MessageDialog.MessageDialogModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("MessageDialogModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.MessageDialog.MessageDialogModule.Initialize(c);
			});
			Umbrella.Modules.Toast.ToastModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("ToastModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.Toast.ToastModule.Initialize(c);
			});
			Umbrella.Modules.Resources.UIResourcesModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("UIResourcesModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.Resources.UIResourcesModule.Initialize(c);
			});
			Umbrella.Modules.Views.ViewsModuleConfiguration.Initialize();
			yield return new System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>("ViewsModule", delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				Umbrella.Modules.Views.ViewsModule.Initialize(c);
			});
			yield break;
		}

		/// <summary>
		/// Registers factories rather than instances. IStatePickerService resolves IPickerService,
		/// so the first registration must be in place before the state picker service is first
		/// resolved.
		/// </summary>
		private static void InitializePartial(velneNex.Umbrella.Patterns.IoC.Container p0)
		{
			p0.Register<Umbrella.Navigation.Presentation.IPickerService>((velneNex.Umbrella.Patterns.IoC.Container c) => new Umbrella.Navigation.Presentation.InPlacePickerService(c.Resolve<Umbrella.Navigation.Presentation.INavigationController>(), true));
			p0.Register<Umbrella.Navigation.Feeds.IStatePickerService>(delegate (velneNex.Umbrella.Patterns.IoC.Container c)
			{
				// The as cast yields null when the registered IPickerService is not an
				// InPlacePickerService, and that null is passed to the StatePickerService
				// constructor.
				Umbrella.Navigation.Feeds.StatePickerService statePickerService = new Umbrella.Navigation.Feeds.StatePickerService(c.Resolve<Umbrella.Navigation.Presentation.IPickerService>() as Umbrella.Navigation.Presentation.InPlacePickerService);
				// Pickers are registered before the service is returned, so no resolver gets it
				// without them.
				RegisterStatePickers(statePickerService);
				return statePickerService;
			});
		}

		/// <summary>
		/// The navigation controller and splash service are resolved once and shared by the
		/// observers below; the authentication service is resolved with its result discarded before
		/// the two navigation routines use it.
		/// </summary>
		private static void StartPartial(velneNex.Umbrella.Patterns.IoC.Container p0)
		{
			Umbrella.Navigation.Presentation.INavigationController navigationController = p0.Resolve<Umbrella.Navigation.Presentation.INavigationController>();
			Umbrella.Modules.ExtendedSplashScreen.IExtendedSplashScreenService extendedSplashScreenService = p0.Resolve<Umbrella.Modules.ExtendedSplashScreen.IExtendedSplashScreenService>();
			p0.Resolve<LearnEnglish.Business.IAuthenticationService>();
			// The logout observer subscribes synchronously here, while PerformInitialNavigation
			// only schedules its work.
			ApplicationViewModuleConfiguration.StartObservingLoggedOut(p0, navigationController);
			ApplicationViewModuleConfiguration.PerformInitialNavigation(p0, navigationController);
			// Dismisses the splash screen once: the first navigation notification is delayed two
			// seconds on the default scheduler, Take(1) ends the subscription after it, and errors
			// are only logged.
			navigationController.ObserveNavigation().Delay(System.TimeSpan.FromSeconds(2.0), velneNex.Umbrella.Concurrency.Schedulers.Default).Take(1).Subscribe(delegate (Umbrella.Navigation.Presentation.NavigationNotification _)
			{
				extendedSplashScreenService.Dismiss();
			}, delegate (System.Exception e)
			{
				e.Log().ErrorIfEnabled(() => "Error in extend splashscreen subscription.", e);
			});
			Umbrella.Environment.Environment.IEnvironmentService environmentService = p0.Resolve<Umbrella.Environment.Environment.IEnvironmentService>();
			// Sets global analytics dimension 7 to the network type's string form, read once per
			// StartPartial call.
			p0.Resolve<Umbrella.Analytics.GoogleAnalytics.IGoogleAnalyticsService>().AddOrUpdateGlobalDimension(7, environmentService.GetNetworkType().ToString());
		}

		/// <summary>
		/// Assigns the iterators, not their results, so no module configuration runs at this point.
		/// </summary>
		private static void InitializePhases()
		{
			Umbrella.Modules.Application.ApplicationViewModule.Before = ApplicationViewModuleConfiguration.GetBeforeInitializeModules();
			Umbrella.Modules.Application.ApplicationViewModule.After = ApplicationViewModuleConfiguration.GetAfterInitializeModules();
		}

		/// <summary>
		/// Only stores hooks; the two delegates forward the container to the private methods when
		/// ApplicationViewModule calls them.
		/// </summary>
		public static void Initialize()
		{
			ApplicationViewModuleConfiguration.InitializePhases();
			Umbrella.Modules.Application.ApplicationViewModule.InitializePartial = delegate (velneNex.Umbrella.Patterns.IoC.Container p0)
			{
				ApplicationViewModuleConfiguration.InitializePartial(p0);
			};
			Umbrella.Modules.Application.ApplicationViewModule.StartPartial = delegate (velneNex.Umbrella.Patterns.IoC.Container p0)
			{
				ApplicationViewModuleConfiguration.StartPartial(p0);
			};
		}
	}
}
namespace Umbrella.Modules.Application
{
	public class ModulesInitializer
	{
		/// <summary>
		/// Runs the application, core and application-view configuration steps in that order, each
		/// of which only assigns hooks.
		/// </summary>
		public static void Initialize()
		{
			ApplicationModuleConfiguration.Initialize();
			Umbrella.Modules.Core.CoreModuleConfiguration.Initialize();
			ApplicationViewModuleConfiguration.Initialize();
		}
	}
}
namespace Umbrella.Modules.ViewModel
{
	public class GlobalPropertiesModuleConfiguration
	{
		private static void PageAndContentProperties(velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder p0)
		{
		}

		/// <summary>
		/// PageProperties gets a no-op, and PageAndContentProperties forwards to a private method
		/// with an empty body, so neither adds anything to the builder.
		/// </summary>
		public static void Initialize()
		{
			Umbrella.Modules.ViewModel.GlobalPropertiesModule.PageProperties = delegate (velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder p0)
			{
			};
			Umbrella.Modules.ViewModel.GlobalPropertiesModule.PageAndContentProperties = delegate (velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder p0)
			{
				GlobalPropertiesModuleConfiguration.PageAndContentProperties(p0);
			};
		}
	}
}
namespace Umbrella.Modules.ViewModel
{
	public static class ViewModelModuleConfiguration
	{
		/// <summary>
		/// Static factory slot; nothing in this class sets or reads it.
		/// </summary>
		public static System.Func<Umbrella.Navigation.Presentation.INavigationController> NavigationController
		{
			get;
			set;
		}

		/// <summary>
		/// Passed to ViewModelModule as a factory; each call wraps HandleApplicationError in a new
		/// delegate.
		/// </summary>
		private static ViewModelModule.ErrorHandlerDelegate GetApplicationErrorHandler()
		{
			return new ViewModelModule.ErrorHandlerDelegate(ViewModelModuleConfiguration.HandleApplicationError);
		}

		/// <summary>
		/// Returns a null tuple for every error, whatever the token or resource provider.
		/// </summary>
		private static async System.Threading.Tasks.Task<System.Tuple<string, string>> HandleApplicationError(System.Threading.CancellationToken ct, System.Exception error, Uno.FuncAsync<string, string> resourceProvider)
		{
			return null;
		}

		public static void Initialize()
		{
			Umbrella.Modules.ViewModel.ViewModelModule.GetApplicationErrorHandler = new System.Func<Umbrella.Modules.ViewModel.ViewModelModule.ErrorHandlerDelegate>(ViewModelModuleConfiguration.GetApplicationErrorHandler);
		}
	}
}
namespace Umbrella.Modules.Network
{
	public static class NetworkModuleConfiguration
	{
		/// <summary>
		/// Reports the mocked network as available for any token.
		/// </summary>
		public static async System.Threading.Tasks.Task<bool> GetIsMockedNetworkAvailable(System.Threading.CancellationToken ct)
		{
			return true;
		}

		public static void Initialize()
		{
			Umbrella.Modules.Network.NetworkModule.GetIsMockedNetworkAvailable = new Uno.FuncAsync<bool>(NetworkModuleConfiguration.GetIsMockedNetworkAvailable);
		}
	}
}
namespace Umbrella.Modules.Loggers
{
	public static class LoggersModuleConfiguration
	{
		/// <summary>
		/// Conditional("DEBUG") makes the compiler drop calls to this method when DEBUG is not
		/// defined, so in such builds the hook set in Initialize does nothing.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		private static void ConfigureFilters(Microsoft.Extensions.Logging.ILoggerFactory p0)
		{
			// Uno, Windows and velneNex.Umbrella categories log Warning and above; all other
			// categories reach the debug output from Debug.
			p0.WithFilter(new Microsoft.Extensions.Logging.FilterLoggerSettings
			{
				{
					"Uno",
					Microsoft.Extensions.Logging.LogLevel.Warning
				},
				{
					"Windows",
					Microsoft.Extensions.Logging.LogLevel.Warning
				},
				{
					"velneNex.Umbrella",
					Microsoft.Extensions.Logging.LogLevel.Warning
				}
			}).AddDebug(Microsoft.Extensions.Logging.LogLevel.Debug);
		}

		public static void Initialize()
		{
			Umbrella.Modules.Loggers.LoggersModule.ConfigureFilters = delegate (Microsoft.Extensions.Logging.ILoggerFactory p0)
			{
				LoggersModuleConfiguration.ConfigureFilters(p0);
			};
			// ApplyLoggingFilters is set to a no-op here, as is the UmbrellaLoggersModule hook
			// below.
			Umbrella.Modules.Loggers.LoggersModule.ApplyLoggingFilters = delegate
			{
			};
		}
	}
}
namespace Umbrella.Modules.Loggers
{
	public class UmbrellaLoggersModuleConfiguration
	{
		public static void Initialize()
		{
			Umbrella.Modules.Loggers.UmbrellaLoggersModule.ApplyLoggingFilters = delegate
			{
			};
		}
	}
}
namespace Umbrella.Modules.HockeyApp
{
	public static class HockeyAppModuleConfiguration
	{
		private static string GetHockeyAppId()
		{
			return "YOUR_HOCKEYAPP_APP_ID";
		}
	}
}
namespace Umbrella.Modules.Environment
{
	public static class EnvironmentModuleConfiguration
	{
		private static string GetApplicationName()
		{
			return "LearnEnglish";
		}

		public static void Initialize()
		{
			// Exposes the application name to EnvironmentModule as a Func that returns the same
			// literal on every call.
			Umbrella.Modules.Environment.EnvironmentModule.GetApplicationName = new System.Func<string>(EnvironmentModuleConfiguration.GetApplicationName);
		}
	}
}
