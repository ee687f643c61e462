/*
 * Builds a name-based resource lookup for this assembly and registers the default style for the
 * ImageEx control. The static constructor calls Initialize once. Initialize initializes ten
 * dependency libraries in a fixed order and appends each one's FindResource to a shared resolver
 * list. It then appends a local resolver that serves two lazily built ImageEx styles. FindResource
 * asks each resolver in list order and returns the first non-null answer. A companion extension
 * class runs a configuration callback on a visual element and returns that same element, so a
 * setup step can be used inside a larger expression.
 */
using Windows.UI.Xaml;
using System.Collections.Generic;
using System;
using Umbrella.AsyncValue.Presentation;
using Umbrella.AsyncValue.UWP;
using Umbrella.Feeds.AsyncValue;
using Umbrella.Feeds.Presentation.UWP;
using Umbrella.Presentation.UWP;
using Umbrella.Reactive.UWP;
using Umbrella.ViewExtensions;
using Uno.UI;
using Uno.UI.Toolkit;
using Umbrella.View;
using Umbrella.View.Legacy.Controls;
using Umbrella.View.Legacy;
using Umbrella.View.Legacy.__Resources;
using Umbrella.View.Legacy.Mocks;
using Umbrella.View.Legacy.Views;
using Umbrella.View.Legacy.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Android.Runtime;
using Android.Views;
using Android.Widget;
#pragma warning disable 105
#pragma warning restore 105
#pragma warning disable 108
#pragma warning disable 114

namespace Umbrella.View.Legacy
{
	public sealed class GlobalStaticResources 
	{
		#pragma warning disable 169
		/// <summary>
		/// Set before any dependency is initialized, so a nested call back into Initialize during
		/// that work returns without adding the resolvers a second time.
		/// </summary>
		private static bool _initialized;
		/// <summary>
		/// List order is lookup precedence: dependency resolvers come first, so a dependency that
		/// answers a name with a non-null value shadows the local resolver for that name.
		/// </summary>
		private static List<global::System.Func<string, object>> _resolvers = new List<global::System.Func<string, object>>();
		/// <summary>
		/// Each flag/backing-field pair caches one style; the flag, not a null check, decides
		/// whether the style still has to be built.
		/// </summary>
		private static bool _defaultImageExStyleInitialized = false;
		private static global::Windows.UI.Xaml.Style __defaultImageExStyleBackingField;
		private static bool ___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized = false;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExBackingField;
		#pragma warning restore 169

		/// <summary>
		/// Runs before the first access to any static member, so FindResource works even if
		/// Initialize was never called explicitly.
		/// </summary>
		static GlobalStaticResources()
		{
			Initialize();
		}

		/// <summary>
		/// Initializes the static resources
		/// </summary>
		public static void Initialize()
		{
			if(!_initialized)
			{
				_initialized = true;
				
				// Each dependency is initialized before its resolver is added, so its own resolver
				// chain is ready before it is searched.
				Umbrella.AsyncValue.Presentation.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.AsyncValue.Presentation.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.AsyncValue.UWP.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.AsyncValue.UWP.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.Feeds.AsyncValue.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.Feeds.AsyncValue.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.Presentation.UWP.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.Presentation.UWP.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.Reactive.UWP.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.Reactive.UWP.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.ViewExtensions.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.ViewExtensions.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				global::Uno.UI.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(global::Uno.UI.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(global::Uno.UI.Toolkit.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				Umbrella.View.GlobalStaticResources.Initialize(); // Dependencies initalizer
				AddResolver(Umbrella.View.GlobalStaticResources.FindResource); // Dependencies initalizer
				
				// The local resolver is added last, after all ten dependency resolvers, so it is
				// searched last.
				RegisterResources_ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e();
				RegisterImplicitStylesResources_ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e();
			}
		}

		private static void RegisterResources_ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e()
		{
			// Names this resolver does not know return null, which makes FindResource return null
			// because no resolver follows this one.
			AddResolver(name => 
				{
					switch(name)
					{
						// For example, FindResource("defaultImageExStyle") tries the ten
						// dependency resolvers first; if none of them answers, this case builds
						// the style on first use or returns the cached instance.
						case "defaultImageExStyle":
							return defaultImageExStyle;
						case "__ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx":
							return __ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx;
						default:
							return null;
					}
				}
			);
		}

		private static void RegisterImplicitStylesResources_ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e()
		{
			// The lambda reads the property only when the style is requested, so registering the
			// default style does not build either style yet.
			global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Umbrella.View.Legacy.Controls.ImageEx), () => __ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx);
		}

		/// <summary>
		/// Linear search through the resolvers; a resource whose value is null cannot be told apart
		/// from a missing name.
		/// </summary>
		public static object FindResource(string name)
		{
			foreach (var resolver in _resolvers)
			{
				var result = resolver(name);
				if (result != null)
				{
					return result;
				}
			}
			return null;
		}

		/// <summary>
		/// Appends without a duplicate check, so adding the same resolver twice makes it run twice
		/// for each lookup.
		/// </summary>
		private static void AddResolver(Func<string, object> resolver)
		{
			_resolvers.Add(resolver);
		}

		public static global::Windows.UI.Xaml.Style defaultImageExStyle
		{
			get
			{
				// Built on first read and cached, so every later read returns the same Style
				// instance.
				if(!_defaultImageExStyleInitialized)
				{
					// Eight setters: not a tab stop, gray background, animations on, stretched in
					// both directions, content centered, and a template.
					var instance = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Legacy.Controls.ImageEx)){
						Setters =
						{
							new Setter(global::Windows.UI.Xaml.Controls.Control.IsTabStopProperty, false),
							new Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Gray),
							new Setter(global::Umbrella.View.Legacy.Controls.ImageEx.UseAnimationsProperty, true),
							new Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch),
							new Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch),
							new Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Center),
							new Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Center),
							new Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new SetterValueProviderHandler(() => 
							{
								// The template is wrapped in a value provider, so the
								// ControlTemplate is created when the setter value is requested;
								// each template use calls Build on a new builder object, giving
								// every control its own visual tree.
								return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => 
								{
									return new _ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_ImageEx_XamarinRDSC0().Build();
								}
								);
							}
							)),
						}
						,
					}
					;
					__defaultImageExStyleBackingField = instance;
					// The flag is set only after the backing field is assigned, so a read that
					// sees the flag set also sees the stored style.
					_defaultImageExStyleInitialized = true;
				}

				return __defaultImageExStyleBackingField;
			}
		}

		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx
		{
			get
			{
				if(!___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized)
				{
					 // BasedOn adds no setters of its own, so this style carries exactly the
					 // setters of defaultImageExStyle; reading it also builds that style if it
					 // does not exist yet.
					 ____ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Legacy.Controls.ImageEx)){BasedOn =defaultImageExStyle};
					___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized = true;
				}

				return ____ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExBackingField;
			}
		}
	}

	/// <summary>
	/// Each overload accepts only one element type, so the delegate type picked by the compiler
	/// matches the instance that the callback receives.
	/// </summary>
	internal static class ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1eXamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.Image instance);

		/// <summary>
		/// Calls the handler on the instance and returns the same instance; a null handler throws
		/// NullReferenceException, and any exception from the handler propagates to the caller.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Image ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_XamlApply(this global::Windows.UI.Xaml.Controls.Image instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Border instance);

		/// <summary>
		/// Same pattern as the Image overload, for a Border.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Border ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance);

		/// <summary>
		/// Same pattern, for a DoubleAnimation.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.VisualState instance);

		/// <summary>
		/// Same pattern, for a VisualState.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_XamlApply(this global::Windows.UI.Xaml.VisualState instance, XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.VisualStateGroup instance);

		/// <summary>
		/// Same pattern, for a VisualStateGroup.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualStateGroup ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
