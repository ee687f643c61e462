/*
 * Configurations for further modules, in two kinds. Most are non-static classes whose static
 * Initialize has an empty body, so calling it does nothing. Three of these, for the Uno, error
 * handler and UI schedulers modules, are the ones CoreModuleConfiguration invokes while building
 * its sequence. The last three classes are static and do real work. Their Initialize stores a
 * delegate on the module's static hook (RegisterResources, RegisterPages, LinkMe) that wraps a
 * private method of the same class. A hook takes effect only if Initialize runs before the module
 * reads it, and the private method then runs each time the module invokes the hook, with whatever
 * argument the module supplies.
 */
namespace Umbrella.Modules.Sms {
	public class SmsModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.UnoModule {
	public class UnoModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Activities {
	public class ActivitiesViewModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Activities {
	public class ViewActivitiesModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.AsyncMessaging {
	public class AsyncMessagingModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.AsyncWebView {
	public class AsyncWebViewConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Diagnostics {
	public class DiagnosticsViewModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Diagnostics {
	public class DiagnosticsModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ErrorHandler {
	/// <summary>
	/// UIErrorHandlerModuleConfiguration and ErrorHandlerModuleConfiguration share a namespace but
	/// are separate, unrelated classes, and only the latter appears in CoreModuleConfiguration's
	/// sequence.
	/// </summary>
	public class UIErrorHandlerModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ErrorHandler {
	public class ErrorHandlerModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ExtendedSplashScreen {
	public class ExtendedSplashScreenModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.MessageDialog {
	public class MessageDialogModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.PageState {
	public class PageStateModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Stetho {
	public class StethoModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Toast {
	public class ToastModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.UISchedulers {
	public class UISchedulersModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ViewState {
	public class ApplicationViewStateModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Views {
	public class ViewsModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Resources {
	public static class UIResourcesModuleConfiguration {
		private static void RegisterResources(velneNex.Umbrella.Patterns.IoC.Container container, Windows.UI.Xaml.ResourceDictionary resources) {
			// ScreenHeight is the window height plus the height the status bar covers, read once
			// at this call. With bounds of 640 and an occluded height of 24, it stores 664.0, and
			// it does not follow later size changes.
			resources.Add("ScreenHeight", Windows.UI.Xaml.Window.Current.Bounds.Height + Windows.UI.ViewManagement.StatusBar.GetForCurrentView().OccludedRect.Height);
			double num = Uno.UI.ViewHelper.Scale;
			// This is one physical pixel in view units: with a Scale of 2 it is 0.5, and with a
			// Scale of 3 it is about 0.333. Both thickness resources use it.
			double num2 = 1.0 / num;
			// Only the top and bottom edges get the one-pixel width, while left and right stay at
			// 0.
			resources.Add("OnePixelThicknessTopAndBottom", new Windows.UI.Xaml.Thickness(0.0, num2, 0.0, num2));
			resources.Add("OnePixelThickness", new Windows.UI.Xaml.Thickness(num2));
		}

		public static void Initialize() {
			// The anonymous method forwards both arguments to the private RegisterResources, which
			// runs each time the module calls the hook, not here.
			global::Umbrella.Modules.Resources.UIResourcesModule.RegisterResources = delegate(velneNex.Umbrella.Patterns.IoC.Container arg, Windows.UI.Xaml.ResourceDictionary arg2) { RegisterResources(arg, arg2); };
		}
	}
}

namespace Umbrella.Modules.Navigation {
	public static class FrameNavigationModuleConfiguration {
		/// <summary>
		/// Pairs each view model type with its page type on the given controller, twenty pairs in a
		/// fixed order. Pages under Views.Content.Activities and Views.Content.Diagnostics are
		/// registered the same way as the others.
		/// </summary>
		private static void RegisterPages(Umbrella.Navigation.Presentation.INavigationController navigation) {
			navigation.Register(typeof(LearnEnglish.Presentation.LandingPageViewModel), typeof(LearnEnglish.Views.Content.LandingPage));
			navigation.Register(typeof(LearnEnglish.Presentation.LoginPageViewModel), typeof(LearnEnglish.Views.Content.LoginPage));
			navigation.Register(typeof(LearnEnglish.Presentation.ForgotPasswordPageViewModel), typeof(LearnEnglish.Views.Content.ForgotPasswordPage));
			navigation.Register(typeof(LearnEnglish.Presentation.MainPageViewModel), typeof(LearnEnglish.Views.Content.MainPage));
			navigation.Register(typeof(LearnEnglish.Presentation.LessonPageViewModel), typeof(LearnEnglish.Views.Content.LessonPage));
			navigation.Register(typeof(LearnEnglish.Presentation.FilteredLessonsPageViewModel), typeof(LearnEnglish.Views.Content.FilteredLessonsPage));
			navigation.Register(typeof(LearnEnglish.Presentation.LibraryPageViewModel), typeof(LearnEnglish.Views.Content.LibraryPage));
			navigation.Register(typeof(LearnEnglish.Presentation.VideoPageViewModel), typeof(LearnEnglish.Views.Content.Activities.VideoPage));
			navigation.Register(typeof(LearnEnglish.Presentation.AudioPageViewModel), typeof(LearnEnglish.Views.Content.Activities.AudioPage));
			navigation.Register(typeof(LearnEnglish.Presentation.ReadingPageViewModel), typeof(LearnEnglish.Views.Content.Activities.ReadingPage));
			navigation.Register(typeof(LearnEnglish.Presentation.ReorderPageViewModel), typeof(LearnEnglish.Views.Content.Activities.ReorderPage));
			navigation.Register(typeof(LearnEnglish.Presentation.EvaluationMatrixPageViewModel), typeof(LearnEnglish.Views.Content.Activities.EvaluationMatrixPage));
			navigation.Register(typeof(LearnEnglish.Presentation.SingleAnswerPageViewModel), typeof(LearnEnglish.Views.Content.Activities.SingleAnswerPage));
			navigation.Register(typeof(LearnEnglish.Presentation.AboutPageViewModel), typeof(LearnEnglish.Views.Content.AboutPage));
			navigation.Register(typeof(LearnEnglish.Presentation.CreditsPageViewModel), typeof(LearnEnglish.Views.Content.CreditsPage));
			navigation.Register(typeof(LearnEnglish.Presentation.ProfilePageViewModel), typeof(LearnEnglish.Views.Content.ProfilePage));
			navigation.Register(typeof(LearnEnglish.Presentation.ResolutionPageViewModel), typeof(LearnEnglish.Views.Content.ResolutionPage));
			navigation.Register(typeof(LearnEnglish.Presentation.ForceUpdatePageViewModel), typeof(LearnEnglish.Views.Content.ForceUpdatePage));
			navigation.Register(typeof(LearnEnglish.Presentation.DiagnosticsPageViewModel), typeof(LearnEnglish.Views.Content.Diagnostics.DiagnosticsPage));
			navigation.Register(typeof(LearnEnglish.Presentation.EnvironmentPageViewModel), typeof(LearnEnglish.Views.Content.EnvironmentPage));
		}

		public static void Initialize() {
			// The same hook pattern as for the resources: the navigation module's RegisterPages
			// delegate forwards its controller to the private method.
			global::Umbrella.Modules.Navigation.FrameNavigationModule.RegisterPages = delegate(Umbrella.Navigation.Presentation.INavigationController arg) { RegisterPages(arg); };
		}
	}
}

namespace Umbrella.Modules.Linker {
	public static class LinkerModuleConfiguration {
		/// <summary>
		/// An empty private method, so the hook that wraps it does nothing when invoked.
		/// </summary>
		private static void LinkMe() {
		}

		public static void Initialize() {
			// An anonymous method with no parameter list converts to any delegate type that has no
			// out parameters, so this wraps LinkMe whatever other parameters the hook's delegate
			// declares.
			global::Umbrella.Modules.Linker.LinkerModule.LinkMe = delegate { LinkMe(); };
		}
	}
}
