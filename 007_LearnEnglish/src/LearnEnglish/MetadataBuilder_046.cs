/*
 * Describes the AsyncValuePresenter control to the Uno data-binding layer. Build produces a
 * BindableType that holds an activator and, for each bindable member, a name, a declared type, a
 * getter and, for all but one member, a setter; the private static methods below are those
 * accessors. Before adding this control's own members, Build hands the same BindableType to
 * MetadataBuilder_005.Build. Each accessor takes its target as a plain object and either casts it
 * or forwards it, so callers must pass an AsyncValuePresenter. The dependency-property accessors
 * pass the precedence argument unchanged to DependencyObjectExtensions.
 */
using Uno.Extensions;
namespace LearnEnglish
{
	/// <summary>
	/// Generated bindable metadata for Umbrella.View.Controls.AsyncValuePresenter
	/// </summary>
	internal static class MetadataBuilder_046
	{
		/// <summary>
		/// Parameterless entry point. Passing default makes parent null, so the full path runs: a
		/// new BindableType is created and an activator is registered on it.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(default);
		/// <summary>
		/// The parent argument selects one of two modes. With null, the method builds complete
		/// metadata for AsyncValuePresenter itself. With a non-null parent, it only appends this
		/// control's members to the caller's object and registers no activator. This is the same
		/// way this method calls MetadataBuilder_005.Build with its own object.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// The null-coalescing operator keeps the caller's object when one is given, so the
			// constructor arguments only matter on the parameterless path.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(355, typeof(global::Umbrella.View.Controls.AsyncValuePresenter));
			// Called with the object being built and before any of this control's members are
			// added, so whatever it registers sits on the same BindableType ahead of them. Its
			// return value is ignored, because the work lands on bindableType itself.
			MetadataBuilder_005.Build(bindableType);
			// Only the top-level call registers an activator. When a caller supplies its own
			// object, this method does not attach a constructor for AsyncValuePresenter to it.
			if(parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// Registered with a null setter, so bindings can only read CurrentDataState. Its
			// getter reads a CLR property rather than a dependency property.
			bindableType.AddProperty("CurrentDataState", typeof(velneNex.Umbrella.Presentation.PageState.IEnumObservableSource), GetCurrentDataState, null);
			// From here on, each member is backed by a static ...Property field on
			// AsyncValuePresenter and gets both a getter and a setter. The declared type, here
			// DataTemplate, tells the binding layer what the member holds, while the values
			// themselves pass through the accessors as object.
			bindableType.AddProperty("WaitingTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetWaitingTemplate, SetWaitingTemplate);
			bindableType.AddProperty("RefreshingTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetRefreshingTemplate, SetRefreshingTemplate);
			bindableType.AddProperty("ErrorTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetErrorTemplate, SetErrorTemplate);
			bindableType.AddProperty("ValueTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetValueTemplate, SetValueTemplate);
			// Both selector members are declared as DataTemplateSelector rather than DataTemplate,
			// so they are described with that type alongside the plain template members.
			bindableType.AddProperty("ValueTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetValueTemplateSelector, SetValueTemplateSelector);
			bindableType.AddProperty("ErrorTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetErrorTemplateSelector, SetErrorTemplateSelector);
			bindableType.AddProperty("EmptyTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetEmptyTemplate, SetEmptyTemplate);
			// The four message members, RefreshingMessage, ErrorMessage, WaitingMessage and
			// EmptyMessage, are declared as string.
			bindableType.AddProperty("RefreshingMessage", typeof(string), GetRefreshingMessage, SetRefreshingMessage);
			bindableType.AddProperty("ErrorMessage", typeof(string), GetErrorMessage, SetErrorMessage);
			bindableType.AddProperty("WaitingMessage", typeof(string), GetWaitingMessage, SetWaitingMessage);
			bindableType.AddProperty("EmptyMessage", typeof(string), GetEmptyMessage, SetEmptyMessage);
			// DataSource, LastValue and LastError are declared as object, so this metadata puts no
			// type limit on what a binding assigns to them.
			bindableType.AddProperty("DataSource", typeof(object), GetDataSource, SetDataSource);
			bindableType.AddProperty("LastValue", typeof(object), GetLastValue, SetLastValue);
			bindableType.AddProperty("LastError", typeof(object), GetLastError, SetLastError);
			// DataState is declared with its enum type, and its values are boxed when they pass
			// through GetDataState and SetDataState.
			bindableType.AddProperty("DataState", typeof(velneNex.Umbrella.Presentation.Light.Extensions.AsyncValueDataState), GetDataState, SetDataState);
			// The bool members listed here and the double members that follow pass through the
			// accessors boxed. For example, GetShowLoadingOnInit returns a boxed bool, and
			// SetShowLoadingOnInit receives one as object.
			bindableType.AddProperty("ShowLoadingOnInit", typeof(bool), GetShowLoadingOnInit, SetShowLoadingOnInit);
			bindableType.AddProperty("UseRefreshingState", typeof(bool), GetUseRefreshingState, SetUseRefreshingState);
			bindableType.AddProperty("UseEmptyState", typeof(bool), GetUseEmptyState, SetUseEmptyState);
			bindableType.AddProperty("CanReuseValueTemplateOnDataChanged", typeof(bool), GetCanReuseValueTemplateOnDataChanged, SetCanReuseValueTemplateOnDataChanged);
			bindableType.AddProperty("PreserveLastValueWidth", typeof(bool), GetPreserveLastValueWidth, SetPreserveLastValueWidth);
			bindableType.AddProperty("PreserveLastValueHeight", typeof(bool), GetPreserveLastValueHeight, SetPreserveLastValueHeight);
			bindableType.AddProperty("InitialWidth", typeof(double), GetInitialWidth, SetInitialWidth);
			bindableType.AddProperty("InitialHeight", typeof(double), GetInitialHeight, SetInitialHeight);
			bindableType.AddProperty("IsAnimationDisabled", typeof(bool), GetIsAnimationDisabled, SetIsAnimationDisabled);
			// Returned in both modes. On the parent path this is the same object the caller passed
			// in, now carrying the added members.
			return bindableType;
		}
		/// <summary>
		/// The activator, registered only on the parameterless path. It calls the public
		/// parameterless constructor and returns the new control as object.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.AsyncValuePresenter();
		}
		/// <summary>
		/// Ignores precedence because it reads a plain CLR property, so it returns the same value
		/// whichever level is requested. The cast throws InvalidCastException if instance is not an
		/// AsyncValuePresenter.
		/// </summary>
		private static object GetCurrentDataState(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Umbrella.View.Controls.AsyncValuePresenter)instance).CurrentDataState;
		}
		/// <summary>
		/// Reads through DependencyObjectExtensions.GetValue with WaitingTemplateProperty and
		/// passes precedence as given, so the value returned depends on the level the caller asks
		/// for, or on none if precedence is null.
		/// </summary>
		private static object GetWaitingTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.WaitingTemplateProperty, precedence);
		}
		/// <summary>
		/// Writes at the supplied precedence. The value is passed on as object with no cast here,
		/// so any type check happens inside the dependency-property system, not in this method.
		/// </summary>
		private static void SetWaitingTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.WaitingTemplateProperty, value, precedence);
		}
		/// <summary>
		/// Uses the same GetValue and SetValue pairing as the WaitingTemplate accessors; only the
		/// static property field differs. The remaining accessor pairs follow this same shape.
		/// </summary>
		private static object GetRefreshingTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingTemplateProperty, precedence);
		}
		private static void SetRefreshingTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingTemplateProperty, value, precedence);
		}
		private static object GetErrorTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ErrorTemplateProperty, precedence);
		}
		private static void SetErrorTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ErrorTemplateProperty, value, precedence);
		}
		private static object GetValueTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ValueTemplateProperty, precedence);
		}
		private static void SetValueTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ValueTemplateProperty, value, precedence);
		}
		/// <summary>
		/// Reads ValueTemplateSelectorProperty, matching the DataTemplateSelector type declared for
		/// this member in Build.
		/// </summary>
		private static object GetValueTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ValueTemplateSelectorProperty, precedence);
		}
		private static void SetValueTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ValueTemplateSelectorProperty, value, precedence);
		}
		private static object GetErrorTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ErrorTemplateSelectorProperty, precedence);
		}
		private static void SetErrorTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ErrorTemplateSelectorProperty, value, precedence);
		}
		private static object GetEmptyTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.EmptyTemplateProperty, precedence);
		}
		private static void SetEmptyTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.EmptyTemplateProperty, value, precedence);
		}
		/// <summary>
		/// The message accessors move string values as object, and a null value is passed through
		/// unchanged to GetValue and SetValue.
		/// </summary>
		private static object GetRefreshingMessage(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingMessageProperty, precedence);
		}
		private static void SetRefreshingMessage(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingMessageProperty, value, precedence);
		}
		private static object GetErrorMessage(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ErrorMessageProperty, precedence);
		}
		private static void SetErrorMessage(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ErrorMessageProperty, value, precedence);
		}
		private static object GetWaitingMessage(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.WaitingMessageProperty, precedence);
		}
		private static void SetWaitingMessage(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.WaitingMessageProperty, value, precedence);
		}
		private static object GetEmptyMessage(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.EmptyMessageProperty, precedence);
		}
		private static void SetEmptyMessage(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.EmptyMessageProperty, value, precedence);
		}
		private static object GetDataSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.DataSourceProperty, precedence);
		}
		private static void SetDataSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.DataSourceProperty, value, precedence);
		}
		/// <summary>
		/// LastValue is registered with a setter, so bindings can write it as well as read it,
		/// unlike CurrentDataState.
		/// </summary>
		private static object GetLastValue(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.LastValueProperty, precedence);
		}
		private static void SetLastValue(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.LastValueProperty, value, precedence);
		}
		private static object GetLastError(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.LastErrorProperty, precedence);
		}
		private static void SetLastError(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.LastErrorProperty, value, precedence);
		}
		/// <summary>
		/// Returns the enum value stored in DataStateProperty, boxed as object.
		/// </summary>
		private static object GetDataState(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.DataStateProperty, precedence);
		}
		private static void SetDataState(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.DataStateProperty, value, precedence);
		}
		private static object GetShowLoadingOnInit(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ShowLoadingOnInitProperty, precedence);
		}
		private static void SetShowLoadingOnInit(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.ShowLoadingOnInitProperty, value, precedence);
		}
		private static object GetUseRefreshingState(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.UseRefreshingStateProperty, precedence);
		}
		private static void SetUseRefreshingState(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.UseRefreshingStateProperty, value, precedence);
		}
		private static object GetUseEmptyState(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.UseEmptyStateProperty, precedence);
		}
		private static void SetUseEmptyState(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.UseEmptyStateProperty, value, precedence);
		}
		/// <summary>
		/// CanReuseValueTemplateOnDataChanged is read at the requested precedence just like the
		/// other bool members.
		/// </summary>
		private static object GetCanReuseValueTemplateOnDataChanged(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.CanReuseValueTemplateOnDataChangedProperty, precedence);
		}
		private static void SetCanReuseValueTemplateOnDataChanged(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.CanReuseValueTemplateOnDataChangedProperty, value, precedence);
		}
		private static object GetPreserveLastValueWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.PreserveLastValueWidthProperty, precedence);
		}
		private static void SetPreserveLastValueWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.PreserveLastValueWidthProperty, value, precedence);
		}
		private static object GetPreserveLastValueHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.PreserveLastValueHeightProperty, precedence);
		}
		private static void SetPreserveLastValueHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.PreserveLastValueHeightProperty, value, precedence);
		}
		/// <summary>
		/// Returns a boxed double from InitialWidthProperty, matching the typeof(double) declared
		/// in Build. InitialHeight below uses the same pairing.
		/// </summary>
		private static object GetInitialWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.InitialWidthProperty, precedence);
		}
		private static void SetInitialWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.InitialWidthProperty, value, precedence);
		}
		private static object GetInitialHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.InitialHeightProperty, precedence);
		}
		private static void SetInitialHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.InitialHeightProperty, value, precedence);
		}
		private static object GetIsAnimationDisabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.IsAnimationDisabledProperty, precedence);
		}
		/// <summary>
		/// The final setter, for the last member Build registers. Like the others, it simply passes
		/// value and precedence on to SetValue.
		/// </summary>
		private static void SetIsAnimationDisabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.AsyncValuePresenter.IsAnimationDisabledProperty, value, precedence);
		}
	}
}
