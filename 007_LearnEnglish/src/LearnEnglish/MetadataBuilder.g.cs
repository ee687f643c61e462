namespace LearnEnglish
{
    internal static class MetadataBuilder_049
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(345, typeof(Umbrella.View.Controls.FeedView));

            global::LearnEnglish.MetadataBuilder_005.Build(result);

            if (parent == null)
            {
                result.AddActivator(CreateInstance);
            }
            result.AddProperty(
				name: "IsUsedWithCollectionFeed", 
				type: typeof(bool), 
				getter: GetIsUsedWithCollectionFeed, 
				setter: null
			);
            result.AddProperty(
				name: "CollectionView", 
				type: typeof(global::Windows.UI.Xaml.Data.ICollectionView), 
				getter: GetCollectionView, 
				setter: null
			);
            result.AddProperty(
				name: "Source", 
				type: typeof(object), 
				getter: GetSource, 
				setter: SetSource
			);
            result.AddProperty(
				name: "State", 
				type: typeof(global::Umbrella.View.Controls.FeedViewState), 
				getter: GetState, 
				setter: SetState
			);
            result.AddProperty(
				name: "ContentTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetContentTemplate, 
				setter: SetContentTemplate
			);
            result.AddProperty(
				name: "InitialStateMaximumDuration", 
				type: typeof(global::System.TimeSpan), 
				getter: GetInitialStateMaximumDuration, 
				setter: SetInitialStateMaximumDuration
			);
            result.AddProperty(
				name: "StateMinimumDuration", 
				type: typeof(global::System.TimeSpan), 
				getter: GetStateMinimumDuration, 
				setter: SetStateMinimumDuration
			);
            result.AddProperty(
				name: "Refresh", 
				type: typeof(global::System.Windows.Input.ICommand), 
				getter: GetRefresh, 
				setter: SetRefresh
			);
            result.AddProperty(
				name: "ActiveRefresh", 
				type: typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), 
				getter: GetActiveRefresh, 
				setter: SetActiveRefresh
			);
            result.AddProperty(
				name: "CollectionType", 
				type: typeof(global::Umbrella.View.Controls.FeedView.CollectionFeedType), 
				getter: GetCollectionType, 
				setter: SetCollectionType
			);
            result.AddProperty(
				name: "EmptyTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetEmptyTemplate, 
				setter: SetEmptyTemplate
			);
            result.AddProperty(
				name: "ErrorTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetErrorTemplate, 
				setter: SetErrorTemplate
			);
            result.AddProperty(
				name: "NoNetworkTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetNoNetworkTemplate, 
				setter: SetNoNetworkTemplate
			);
            result.AddProperty(
				name: "ForceRefreshTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetForceRefreshTemplate, 
				setter: SetForceRefreshTemplate
			);
            result.AddProperty(
				name: "InitialLoadingTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetInitialLoadingTemplate, 
				setter: SetInitialLoadingTemplate
			);

            return result;
        }
        static object CreateInstance()
        {
            return new global::Umbrella.View.Controls.FeedView();
        }

        static object GetIsUsedWithCollectionFeed(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedView)instance).IsUsedWithCollectionFeed;
        }

        static object GetCollectionView(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedView)instance).CollectionView;
        }

        static object GetSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.SourceProperty, precedence);
        }

        static void SetSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.SourceProperty, value, precedence);
        }

        static object GetState(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.StateProperty, precedence);
        }

        static void SetState(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.StateProperty, value, precedence);
        }

        static object GetContentTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.ContentTemplateProperty, precedence);
        }

        static void SetContentTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.ContentTemplateProperty, value, precedence);
        }

        static object GetInitialStateMaximumDuration(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.InitialStateMaximumDurationProperty, precedence);
        }

        static void SetInitialStateMaximumDuration(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.InitialStateMaximumDurationProperty, value, precedence);
        }

        static object GetStateMinimumDuration(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.StateMinimumDurationProperty, precedence);
        }

        static void SetStateMinimumDuration(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.StateMinimumDurationProperty, value, precedence);
        }

        static object GetRefresh(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.RefreshProperty, precedence);
        }

        static void SetRefresh(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.RefreshProperty, value, precedence);
        }

        static object GetActiveRefresh(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.ActiveRefreshProperty, precedence);
        }

        static void SetActiveRefresh(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.ActiveRefreshProperty, value, precedence);
        }

        static object GetCollectionType(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.CollectionTypeProperty, precedence);
        }

        static void SetCollectionType(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.CollectionTypeProperty, value, precedence);
        }

        static object GetEmptyTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.EmptyTemplateProperty, precedence);
        }

        static void SetEmptyTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.EmptyTemplateProperty, value, precedence);
        }

        static object GetErrorTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.ErrorTemplateProperty, precedence);
        }

        static void SetErrorTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.ErrorTemplateProperty, value, precedence);
        }

        static object GetNoNetworkTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.NoNetworkTemplateProperty, precedence);
        }

        static void SetNoNetworkTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.NoNetworkTemplateProperty, value, precedence);
        }

        static object GetForceRefreshTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.ForceRefreshTemplateProperty, precedence);
        }

        static void SetForceRefreshTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.ForceRefreshTemplateProperty, value, precedence);
        }

        static object GetInitialLoadingTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.FeedView.InitialLoadingTemplateProperty, precedence);
        }

        static void SetInitialLoadingTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.FeedView.InitialLoadingTemplateProperty, value, precedence);
        }
    }
}
namespace LearnEnglish
{
    internal static class MetadataBuilder_050
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(8, typeof(Umbrella.View.Controls.FeedViewState));

            result.AddProperty(
				name: "FeedView", 
				type: typeof(global::Umbrella.View.Controls.FeedView), 
				getter: GetFeedView, 
				setter: null
			);
            result.AddProperty(
				name: "Parent", 
				type: typeof(object), 
				getter: GetParent, 
				setter: null
			);
            result.AddProperty(
				name: "Data", 
				type: typeof(object), 
				getter: GetData, 
				setter: null
			);
            result.AddProperty(
				name: "IsSome", 
				type: typeof(bool), 
				getter: GetIsSome, 
				setter: null
			);
            result.AddProperty(
				name: "IsTransient", 
				type: typeof(bool), 
				getter: GetIsTransient, 
				setter: null
			);
            result.AddProperty(
				name: "Progress", 
				type: typeof(global::velneNex.Umbrella.Patterns.Feeds.FeedProgress), 
				getter: GetProgress, 
				setter: null
			);
            result.AddProperty(
				name: "Error", 
				type: typeof(global::System.Exception), 
				getter: GetError, 
				setter: null
			);
            result.AddProperty(
				name: "IsNoNetworkError", 
				type: typeof(bool), 
				getter: GetIsNoNetworkError, 
				setter: null
			);

            return result;
        }

        static object GetFeedView(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).FeedView;
        }

        static object GetParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).Parent;
        }

        static object GetData(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).Data;
        }

        static object GetIsSome(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).IsSome;
        }

        static object GetIsTransient(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).IsTransient;
        }

        static object GetProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).Progress;
        }

        static object GetError(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).Error;
        }

        static object GetIsNoNetworkError(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Umbrella.View.Controls.FeedViewState)instance).IsNoNetworkError;
        }
    }
}
namespace LearnEnglish
{
    internal static class MetadataBuilder_051
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(335, typeof(Umbrella.Notifications.Toast.ToastControl));

            global::LearnEnglish.MetadataBuilder_004.Build(result);

            if (parent == null)
            {
                result.AddActivator(CreateInstance);
            }
            return result;
        }
        static object CreateInstance()
        {
            return new global::Umbrella.Notifications.Toast.ToastControl();
        }
    }
}
namespace LearnEnglish
{
    internal static class MetadataBuilder_052
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(334, typeof(Umbrella.View.Controls.IfDataContext));

            global::LearnEnglish.MetadataBuilder_005.Build(result);

            if (parent == null)
            {
                result.AddActivator(CreateInstance);
            }
            result.AddProperty(
				name: "WaitingTemplate", 
				type: typeof(global::Windows.UI.Xaml.DataTemplate), 
				getter: GetWaitingTemplate, 
				setter: SetWaitingTemplate
			);
            result.AddProperty(
				name: "Content", 
				type: typeof(global::Windows.UI.Xaml.IFrameworkElement), 
				getter: GetContent, 
				setter: SetContent
			);
            result.AddProperty(
				name: "Delay", 
				type: typeof(global::System.TimeSpan), 
				getter: GetDelay, 
				setter: SetDelay
			);
            result.AddProperty(
				name: "InvalidateLayoutOnChange", 
				type: typeof(bool), 
				getter: GetInvalidateLayoutOnChange, 
				setter: SetInvalidateLayoutOnChange
			);

            return result;
        }
        static object CreateInstance()
        {
            return new global::Umbrella.View.Controls.IfDataContext();
        }

        static object GetWaitingTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.IfDataContext.WaitingTemplateProperty, precedence);
        }

        static void SetWaitingTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.IfDataContext.WaitingTemplateProperty, value, precedence);
        }

        static object GetContent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.IfDataContext.ContentProperty, precedence);
        }

        static void SetContent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.IfDataContext.ContentProperty, value, precedence);
        }

        static object GetDelay(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.IfDataContext.DelayProperty, precedence);
        }

        static void SetDelay(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.IfDataContext.DelayProperty, value, precedence);
        }

        static object GetInvalidateLayoutOnChange(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.IfDataContext.InvalidateLayoutOnChangeProperty, precedence);
        }

        static void SetInvalidateLayoutOnChange(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.IfDataContext.InvalidateLayoutOnChangeProperty, value, precedence);
        }
    }
}
namespace LearnEnglish
{
    internal static class MetadataBuilder_053
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(0, typeof(velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource));

            if (parent == null)
            {
                result.AddActivator(CreateInstance);
            }
            result.AddIndexer(
				getter: GetIndexer, 
				setter: SetIndexer
			);

            return result;
        }
        static object CreateInstance()
        {
            return new global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource();
        }

        static object GetIndexer(object instance, string name)
        {
            return ((global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource)instance)[name];
        }

        static void SetIndexer(object instance, string name, object value)
        {
            ((global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource)instance)[name] = value;
        }
    }
}
namespace LearnEnglish
{
    internal static class MetadataBuilder_055
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(309, typeof(velneNex.Umbrella.Views.Panels.StrategyBasedPanel));

            global::LearnEnglish.MetadataBuilder_028.Build(result);

            if (parent == null)
            {
                result.AddActivator(CreateInstance);
            }
            result.AddProperty(
				name: "Strategy", 
				type: typeof(global::velneNex.Umbrella.Views.Panels.IPanelStrategy), 
				getter: GetStrategy, 
				setter: SetStrategy
			);
            return result;
        }
        static object CreateInstance()
        {
            return new global::velneNex.Umbrella.Views.Panels.StrategyBasedPanel();
        }

        static object GetStrategy(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Panels.StrategyBasedPanel.StrategyProperty, precedence);
        }

        static void SetStrategy(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Panels.StrategyBasedPanel.StrategyProperty, value, precedence);
        }
    }
}
namespace LearnEnglish
{
    internal static class MetadataBuilder_054
    {
        internal static Uno.UI.DataBinding.IBindableType Build() => Build(default(Uno.UI.DataBinding.BindableType));
        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            var result = parent ?? new Uno.UI.DataBinding.BindableType(311, typeof(velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel));

            global::LearnEnglish.MetadataBuilder_055.Build(result);

            if (parent == null)
            {
                result.AddActivator(CreateInstance);
            }
            result.AddProperty(
				name: "Registrations", 
				type: typeof(global::velneNex.Umbrella.Views.Panels.StrategyRegistrationCollection), 
				getter: GetRegistrations, 
				setter: SetRegistrations
			);
            result.AddProperty(
				name: "StateSource", 
				type: typeof(global::velneNex.Umbrella.Presentation.PageState.IEnumObservableSource), 
				getter: GetStateSource, 
				setter: SetStateSource
			);
            return result;
        }
        static object CreateInstance()
        {
            return new global::velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel();
        }

        static object GetRegistrations(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.RegistrationsProperty, precedence);
        }

        static void SetRegistrations(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.RegistrationsProperty, value, precedence);
        }

        static object GetStateSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.StateSourceProperty, precedence);
        }

        static void SetStateSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.StateSourceProperty, value, precedence);
        }
    }
}
