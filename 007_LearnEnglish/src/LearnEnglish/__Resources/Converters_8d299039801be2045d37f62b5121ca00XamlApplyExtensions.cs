/*
 * Extension overloads that let a caller run setup code on a converter inside an expression and
 * keep using that same converter. Each overload takes the instance and a handler typed to that
 * converter, calls the handler once and synchronously, then returns the instance it was given. The
 * delegate types at the end pair one-to-one with the overloads, so the compiler picks the overload
 * from the instance's static type.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class Converters_8d299039801be2045d37f62b5121ca00XamlApplyExtensions
	{
		/// <summary>
		/// Invoking a null handler throws NullReferenceException, and any exception from the
		/// handler propagates before the instance is returned.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.IndexToBrushConverter Converters_8d299039801be2045d37f62b5121ca00_XamlApply(this global::LearnEnglish.Views.Converters.IndexToBrushConverter instance, global::LearnEnglish.Converters_8d299039801be2045d37f62b5121ca00XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter Converters_8d299039801be2045d37f62b5121ca00_XamlApply(this global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter instance, global::LearnEnglish.Converters_8d299039801be2045d37f62b5121ca00XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter Converters_8d299039801be2045d37f62b5121ca00_XamlApply(this global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter instance, global::LearnEnglish.Converters_8d299039801be2045d37f62b5121ca00XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Delegate numbers need not run consecutively; only the parameter type links each delegate
		/// to its overload.
		/// </summary>
		public delegate void XamlApplyHandler0(global::LearnEnglish.Views.Converters.IndexToBrushConverter instance);
		public delegate void XamlApplyHandler1(global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter instance);
		public delegate void XamlApplyHandler8(global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter instance);
	}
}
