/*
 * Makes AsyncWebView bindable by name. Build takes a supplied BindableType or creates one for
 * AsyncWebView, lets MetadataBuilder_005.Build add its entries first, and then registers fourteen
 * properties. Each registered getter and setter calls a private accessor pair that reads or writes
 * the matching AsyncWebView dependency property through DependencyObjectExtensions, passing the
 * caller's precedence along unchanged. The entries are four bool or enum settings, four Source
 * properties of different declared types, and six IActiveCommand properties. No accessor casts or
 * checks a value, so type handling is left entirely to the dependency property calls.
 */
#pragma warning disable 1591
namespace LearnEnglish
{
	/// <summary>
	/// Has no fields. Each parameterless Build call creates and returns a new BindableType.
	/// </summary>
	internal static class MetadataBuilder_106
	{
		/// <summary>
		/// Passing null makes the overload create the object and register the activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		/// <summary>
		/// With a parent, the entries are appended to it and that same object is returned. Without
		/// one, a new object is created, filled and returned.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The id and type apply only to a newly created object; a supplied parent keeps its
			// own.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(id: 344, type: typeof(global::Umbrella.Web.WebView.AsyncWebView));
			// Runs before the AddProperty calls, so entries from MetadataBuilder_005.Build are on
			// bindableType first.
			MetadataBuilder_005.Build(bindableType);
			// The AsyncWebView activator is added only when this method created the object. A
			// supplied parent never gets a factory for this type.
			if (parent == null)
			{
				bindableType.AddActivator(() => global::LearnEnglish.MetadataBuilder_106.CreateInstance());
			}
			// CanOpenExternalLinks and OpenLinksUsingExternalBrowser are separate bool entries,
			// each backed by its own dependency property.
			bindableType.AddProperty("CanOpenExternalLinks", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetCanOpenExternalLinks(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetCanOpenExternalLinks(instance, value, precedence));
			bindableType.AddProperty("OpenLinksUsingExternalBrowser", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetOpenLinksUsingExternalBrowser(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetOpenLinksUsingExternalBrowser(instance, value, precedence));
			// Registered with the NavigationMode type from the Umbrella.Web.WebView namespace.
			bindableType.AddProperty("NavigationMode", typeof(global::Umbrella.Web.WebView.NavigationMode), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetNavigationMode(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetNavigationMode(instance, value, precedence));
			// IsClearingOnUnload is the last bool entry.
			bindableType.AddProperty("IsClearingOnUnload", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetIsClearingOnUnload(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetIsClearingOnUnload(instance, value, precedence));
			// Source is declared as object, so binding gets no narrower type for it. Each of the
			// four Source entries maps to its own dependency property.
			bindableType.AddProperty("Source", typeof(object), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetSource(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetSource(instance, value, precedence));
			// SourceHtml is declared as string.
			bindableType.AddProperty("SourceHtml", typeof(string), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetSourceHtml(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetSourceHtml(instance, value, precedence));
			// SourceMessage is typed as System.Net.Http.HttpRequestMessage.
			bindableType.AddProperty("SourceMessage", typeof(global::System.Net.Http.HttpRequestMessage), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetSourceMessage(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetSourceMessage(instance, value, precedence));
			// SourceUri is typed as System.Uri.
			bindableType.AddProperty("SourceUri", typeof(global::System.Uri), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetSourceUri(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetSourceUri(instance, value, precedence));
			// The six command entries from here on share the IActiveCommand type and one accessor
			// shape, and differ only in name and dependency property.
			bindableType.AddProperty("GoBackCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetGoBackCommand(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetGoBackCommand(instance, value, precedence));
			bindableType.AddProperty("GoForwardCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetGoForwardCommand(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetGoForwardCommand(instance, value, precedence));
			bindableType.AddProperty("RefreshCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetRefreshCommand(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetRefreshCommand(instance, value, precedence));
			bindableType.AddProperty("CompletionCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetCompletionCommand(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetCompletionCommand(instance, value, precedence));
			bindableType.AddProperty("NavigationCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetNavigationCommand(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetNavigationCommand(instance, value, precedence));
			bindableType.AddProperty("ScriptNotificationCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), (instance, precedence) => global::LearnEnglish.MetadataBuilder_106.GetScriptNotificationCommand(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_106.SetScriptNotificationCommand(instance, value, precedence));
			// Returns the filled instance, whether supplied or created.
			return bindableType;
		}
		/// <summary>
		/// Factory reached only through the activator lambda. It returns a new AsyncWebView as
		/// object on every call.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Umbrella.Web.WebView.AsyncWebView();
		}
		/// <summary>
		/// Reads CanOpenExternalLinksProperty, forwarding precedence unchanged, including null.
		/// </summary>
		private static object GetCanOpenExternalLinks(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.CanOpenExternalLinksProperty, precedence);
		}
		/// <summary>
		/// Writes CanOpenExternalLinksProperty. The value passes through as object with no cast.
		/// </summary>
		private static void SetCanOpenExternalLinks(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.CanOpenExternalLinksProperty, value, precedence);
		}
		/// <summary>
		/// Reads OpenLinksUsingExternalBrowserProperty.
		/// </summary>
		private static object GetOpenLinksUsingExternalBrowser(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.OpenLinksUsingExternalBrowserProperty, precedence);
		}
		/// <summary>
		/// Writes OpenLinksUsingExternalBrowserProperty with the given precedence.
		/// </summary>
		private static void SetOpenLinksUsingExternalBrowser(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.OpenLinksUsingExternalBrowserProperty, value, precedence);
		}
		/// <summary>
		/// Reads NavigationModeProperty and returns the boxed value.
		/// </summary>
		private static object GetNavigationMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.NavigationModeProperty, precedence);
		}
		/// <summary>
		/// Writes NavigationModeProperty. A value that is not a NavigationMode is not rejected at
		/// this level.
		/// </summary>
		private static void SetNavigationMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.NavigationModeProperty, value, precedence);
		}
		/// <summary>
		/// Reads IsClearingOnUnloadProperty.
		/// </summary>
		private static object GetIsClearingOnUnload(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.IsClearingOnUnloadProperty, precedence);
		}
		/// <summary>
		/// Writes IsClearingOnUnloadProperty.
		/// </summary>
		private static void SetIsClearingOnUnload(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.IsClearingOnUnloadProperty, value, precedence);
		}
		/// <summary>
		/// Reads SourceProperty, which may hold any object since it is declared as object.
		/// </summary>
		private static object GetSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceProperty, precedence);
		}
		/// <summary>
		/// Writes SourceProperty. Setting it does not touch SourceHtml, SourceMessage or SourceUri
		/// in this code.
		/// </summary>
		private static void SetSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceProperty, value, precedence);
		}
		/// <summary>
		/// Reads SourceHtmlProperty.
		/// </summary>
		private static object GetSourceHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceHtmlProperty, precedence);
		}
		/// <summary>
		/// Writes SourceHtmlProperty with the value as given.
		/// </summary>
		private static void SetSourceHtml(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceHtmlProperty, value, precedence);
		}
		/// <summary>
		/// Reads SourceMessageProperty.
		/// </summary>
		private static object GetSourceMessage(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceMessageProperty, precedence);
		}
		/// <summary>
		/// Writes SourceMessageProperty. The HttpRequestMessage object is passed by reference as
		/// received.
		/// </summary>
		private static void SetSourceMessage(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceMessageProperty, value, precedence);
		}
		/// <summary>
		/// Reads SourceUriProperty.
		/// </summary>
		private static object GetSourceUri(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceUriProperty, precedence);
		}
		/// <summary>
		/// Writes SourceUriProperty with the caller's precedence.
		/// </summary>
		private static void SetSourceUri(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.SourceUriProperty, value, precedence);
		}
		/// <summary>
		/// Reads GoBackCommandProperty.
		/// </summary>
		private static object GetGoBackCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.GoBackCommandProperty, precedence);
		}
		/// <summary>
		/// Writes GoBackCommandProperty.
		/// </summary>
		private static void SetGoBackCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.GoBackCommandProperty, value, precedence);
		}
		/// <summary>
		/// Reads GoForwardCommandProperty.
		/// </summary>
		private static object GetGoForwardCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.GoForwardCommandProperty, precedence);
		}
		/// <summary>
		/// Writes GoForwardCommandProperty.
		/// </summary>
		private static void SetGoForwardCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.GoForwardCommandProperty, value, precedence);
		}
		/// <summary>
		/// Reads RefreshCommandProperty.
		/// </summary>
		private static object GetRefreshCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.RefreshCommandProperty, precedence);
		}
		/// <summary>
		/// Writes RefreshCommandProperty.
		/// </summary>
		private static void SetRefreshCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.RefreshCommandProperty, value, precedence);
		}
		/// <summary>
		/// Reads CompletionCommandProperty.
		/// </summary>
		private static object GetCompletionCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.CompletionCommandProperty, precedence);
		}
		/// <summary>
		/// Writes CompletionCommandProperty.
		/// </summary>
		private static void SetCompletionCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.CompletionCommandProperty, value, precedence);
		}
		/// <summary>
		/// Reads NavigationCommandProperty.
		/// </summary>
		private static object GetNavigationCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.NavigationCommandProperty, precedence);
		}
		/// <summary>
		/// Writes NavigationCommandProperty.
		/// </summary>
		private static void SetNavigationCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.NavigationCommandProperty, value, precedence);
		}
		/// <summary>
		/// Reads ScriptNotificationCommandProperty, the last registered entry.
		/// </summary>
		private static object GetScriptNotificationCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.ScriptNotificationCommandProperty, precedence);
		}
		/// <summary>
		/// Writes ScriptNotificationCommandProperty with no cast on value.
		/// </summary>
		private static void SetScriptNotificationCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.Web.WebView.AsyncWebView.ScriptNotificationCommandProperty, value, precedence);
		}
	}
}
