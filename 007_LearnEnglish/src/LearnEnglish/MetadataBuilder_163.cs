/*
 * Registers the Android search view's properties for data binding. Build creates or fills a
 * BindableType, lets MetadataBuilder_147 add the inherited members first, and then adds twelve
 * properties. Eight of them get a null setter and are read-only through binding: ImeOptions,
 * InputType, IsIconfiedByDefault, MaxWidth and the four query and hint properties. Iconified,
 * QueryRefinementEnabled, SubmitButtonEnabled and SuggestionsAdapter also get setters. No
 * activator is added, and every getter ignores the precedence argument.
 */
#pragma warning disable 1591

namespace LearnEnglish
{
	internal static class MetadataBuilder_163
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// A parent passed in by a derived builder is filled in place. Only a null parent
			// creates a new type for SearchView.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(
				223,
				typeof(global::Android.Widget.SearchView)
				 /* TargetType */
			);
			// Inherited members are added before the search view's own properties, on the same
			// object.
			MetadataBuilder_147.Build(bindableType);
			bindableType.AddProperty("Iconified", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIconified), new Uno.UI.DataBinding.PropertySetterHandler(SetIconified));
			// Registered with a null setter, so binding can read ImeOptions but never assign it.
			bindableType.AddProperty("ImeOptions", typeof(Android.Views.InputMethods.ImeAction), new Uno.UI.DataBinding.PropertyGetterHandler(GetImeOptions), null);
			bindableType.AddProperty("InputType", typeof(Android.Text.InputTypes), new Uno.UI.DataBinding.PropertyGetterHandler(GetInputType), null);
			bindableType.AddProperty("IsIconfiedByDefault", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsIconfiedByDefault), null);
			bindableType.AddProperty("MaxWidth", typeof(int), new Uno.UI.DataBinding.PropertyGetterHandler(GetMaxWidth), null);
			// The query is exposed twice: QueryFormatted returns the ICharSequence form and Query
			// the string form. Both are read-only here.
			bindableType.AddProperty("QueryFormatted", typeof(Java.Lang.ICharSequence), new Uno.UI.DataBinding.PropertyGetterHandler(GetQueryFormatted), null);
			bindableType.AddProperty("Query", typeof(string), new Uno.UI.DataBinding.PropertyGetterHandler(GetQuery), null);
			// The hint is exposed in the same two forms as the query, both with null setters.
			bindableType.AddProperty("QueryHintFormatted", typeof(Java.Lang.ICharSequence), new Uno.UI.DataBinding.PropertyGetterHandler(GetQueryHintFormatted), null);
			bindableType.AddProperty("QueryHint", typeof(string), new Uno.UI.DataBinding.PropertyGetterHandler(GetQueryHint), null);
			bindableType.AddProperty("QueryRefinementEnabled", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetQueryRefinementEnabled), new Uno.UI.DataBinding.PropertySetterHandler(SetQueryRefinementEnabled));
			bindableType.AddProperty("SubmitButtonEnabled", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetSubmitButtonEnabled), new Uno.UI.DataBinding.PropertySetterHandler(SetSubmitButtonEnabled));
			bindableType.AddProperty("SuggestionsAdapter", typeof(Android.Widget.CursorAdapter), new Uno.UI.DataBinding.PropertyGetterHandler(GetSuggestionsAdapter), new Uno.UI.DataBinding.PropertySetterHandler(SetSuggestionsAdapter));
			return bindableType;
		}
		/// <summary>
		/// Returns the bool boxed as object. The precedence argument is not used.
		/// </summary>
		private static object GetIconified(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).Iconified;
		}
		private static void SetIconified(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value leaves Iconified unchanged, since unboxing null to bool would throw. A
			// boxed non-bool value still throws InvalidCastException.
			if (value != null)
			{
				((global::Android.Widget.SearchView)instance).Iconified = (bool)value;
				return;
			}
		}
		private static object GetImeOptions(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).ImeOptions;
		}
		private static object GetInputType(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).InputType;
		}
		private static object GetIsIconfiedByDefault(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).IsIconfiedByDefault;
		}
		/// <summary>
		/// MaxWidth is returned as a boxed int. It is read-only for binding because Build gives it
		/// no setter.
		/// </summary>
		private static object GetMaxWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).MaxWidth;
		}
		private static object GetQueryFormatted(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).QueryFormatted;
		}
		/// <summary>
		/// The Android property value is returned directly as the bound value.
		/// </summary>
		private static object GetQuery(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).Query;
		}
		private static object GetQueryHintFormatted(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).QueryHintFormatted;
		}
		private static object GetQueryHint(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).QueryHint;
		}
		private static object GetQueryRefinementEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).QueryRefinementEnabled;
		}
		private static void SetQueryRefinementEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Same guard as SetIconified: only a non-null boxed bool is written. For example, a
			// boxed true enables refinement, and null changes nothing.
			if (value != null)
			{
				((global::Android.Widget.SearchView)instance).QueryRefinementEnabled = (bool)value;
				return;
			}
		}
		private static object GetSubmitButtonEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).SubmitButtonEnabled;
		}
		private static void SetSubmitButtonEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Null is skipped. A boxed bool sets whether the submit button is enabled.
			if (value != null)
			{
				((global::Android.Widget.SearchView)instance).SubmitButtonEnabled = (bool)value;
				return;
			}
		}
		private static object GetSuggestionsAdapter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.SearchView)instance).SuggestionsAdapter;
		}
		/// <summary>
		/// Unlike the bool setters, there is no null check. Null is cast and assigned, and any
		/// value that is not a CursorAdapter throws InvalidCastException.
		/// </summary>
		private static void SetSuggestionsAdapter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.SearchView)instance).SuggestionsAdapter = (global::Android.Widget.CursorAdapter)value;
		}
	}
}
