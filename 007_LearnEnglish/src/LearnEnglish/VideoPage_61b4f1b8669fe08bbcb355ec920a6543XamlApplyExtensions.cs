/*
 * Gives the video page's elements a way to be created and configured within a single expression:
 * command bar, buttons, grids, lists, shapes, text runs, custom page controls and a value
 * converter. Each overload hands its receiver to a delegate typed for exactly that class, runs it
 * once, and returns the receiver reference. No state is held between calls. Because most receiver
 * types are unrelated, overload choice depends only on the receiver's static type, with the Button
 * family as the exception noted below.
 */
namespace LearnEnglish
{
	/// <summary>
	/// The method name embeds a class-specific prefix because sibling classes in this namespace
	/// declare overloads for the same Grid, Border, TextBlock and Button types. A shared name would
	/// make such calls ambiguous.
	/// </summary>
	internal static class VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.CommandBar VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.CommandBar instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// The CommandBar is returned only after the handler finishes, so an exception in the
			// handler means no value is returned. A null handler throws NullReferenceException.
			handler(instance);
			return instance;
		}

		/// <summary>
		/// AppBarButton derives from Button, and both have overloads here. A receiver statically
		/// typed as AppBarButton binds to this one, while the same object held in a Button-typed
		/// variable binds to the Button overload further down.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.AppBarButton VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.AppBarButton instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Controls.DelayControl VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Umbrella.View.Controls.DelayControl instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives a FadingContentControl from this app's own controls namespace. Its typed
		/// handler exposes that class's members directly.
		/// </summary>
		public static global::LearnEnglish.Views.Controls.FadingContentControl VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::LearnEnglish.Views.Controls.FadingContentControl instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives the app's SurveyControl, so a page-level lambda can set its members without a
		/// cast.
		/// </summary>
		public static global::LearnEnglish.Views.Controls.SurveyControl VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::LearnEnglish.Views.Controls.SurveyControl instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.RowDefinition VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.RowDefinition instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives a ListView. The handler runs once, at the point of the call, not whenever the
		/// list's items change.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ListView VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.ListView instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives the app's SlidingVideoPlayer. As with the other overloads, the same instance
		/// comes back after the handler runs.
		/// </summary>
		public static global::LearnEnglish.Views.Controls.SlidingVideoPlayer VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::LearnEnglish.Views.Controls.SlidingVideoPlayer instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Controls.ActiveButton VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Umbrella.View.Controls.ActiveButton instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives the app's BottomFlyoutControl, configured through a handler that accepts only
		/// that type.
		/// </summary>
		public static global::LearnEnglish.Views.Controls.BottomFlyoutControl VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::LearnEnglish.Views.Controls.BottomFlyoutControl instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Rectangle VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler13 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Run is a text element rather than a control, but the same pattern applies: the handler
		/// mutates the run and the run is returned.
		/// </summary>
		public static global::Windows.UI.Xaml.Documents.Run VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Documents.Run instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler14 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives an Umbrella PathControl. Its handler is typed to that class alone.
		/// </summary>
		public static global::Umbrella.View.Controls.PathControl VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler15 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler16 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Reached by receivers whose static type is Button. An AppBarButton held as an
		/// AppBarButton binds to the earlier overload instead.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Button VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler17 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The receiver here is a value converter, not a visual element. This shows the pattern
		/// accepts any object that has a matching overload, and the configured converter is
		/// returned for further use.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler18 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Example: a lambda that sets a column's width runs once, and the same ColumnDefinition is
		/// returned to be added to a grid's column list.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ColumnDefinition VideoPage_61b4f1b8669fe08bbcb355ec920a6543_XamlApply(this global::Windows.UI.Xaml.Controls.ColumnDefinition instance, global::LearnEnglish.VideoPage_61b4f1b8669fe08bbcb355ec920a6543XamlApplyExtensions.XamlApplyHandler19 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// There are twenty delegates, one per overload in matching order, each void and typed to a
		/// single receiver class. Adding an overload requires adding a matching delegate.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.CommandBar instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.AppBarButton instance);
		public delegate void XamlApplyHandler2(global::Umbrella.View.Controls.DelayControl instance);
		public delegate void XamlApplyHandler3(global::LearnEnglish.Views.Controls.FadingContentControl instance);
		public delegate void XamlApplyHandler4(global::LearnEnglish.Views.Controls.SurveyControl instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.RowDefinition instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.Controls.ListView instance);
		public delegate void XamlApplyHandler9(global::LearnEnglish.Views.Controls.SlidingVideoPlayer instance);
		public delegate void XamlApplyHandler10(global::Umbrella.View.Controls.ActiveButton instance);
		public delegate void XamlApplyHandler11(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler12(global::LearnEnglish.Views.Controls.BottomFlyoutControl instance);
		public delegate void XamlApplyHandler13(global::Windows.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler14(global::Windows.UI.Xaml.Documents.Run instance);
		public delegate void XamlApplyHandler15(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler16(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler17(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler18(global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter instance);
		public delegate void XamlApplyHandler19(global::Windows.UI.Xaml.Controls.ColumnDefinition instance);
	}
}
