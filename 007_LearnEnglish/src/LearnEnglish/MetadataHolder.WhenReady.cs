using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Diagnostics;
using velneNex.Umbrella.Diagnostics.Env;
using velneNex.Umbrella.Diagnostics.UI;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using System.Collections.Immutable;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
#if NET_MONO
using System.Windows.Input;
using Binding = Windows.UI.Xaml.Data.Binding;
#endif
using velneNex.Umbrella.Activities.Diagnostics;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Input;
using Uno.UI;
using Uno.UI.DataBinding;

#pragma warning disable // Disable all warnings

namespace LearnEnglish
{
	internal static class MetadataBuilder_002
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(341, typeof(global::Windows.UI.Xaml.Controls.Button));

			MetadataBuilder_003.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			type.AddProperty("Flyout", typeof(global::Windows.UI.Xaml.Controls.Primitives.FlyoutBase), new Uno.UI.DataBinding.PropertyGetterHandler(GetFlyout), new Uno.UI.DataBinding.PropertySetterHandler(SetFlyout));

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Controls.Button();
		}

		private static object GetFlyout(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.Button)
				.GetValue(global::Windows.UI.Xaml.Controls.Button.FlyoutProperty, precedence);
		}

		private static void SetFlyout(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.Button)
				.SetValue(global::Windows.UI.Xaml.Controls.Button.FlyoutProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_001
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(346, typeof(global::Umbrella.View.Controls.ActiveButton));

			MetadataBuilder_002.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			type.AddProperty("ActiveCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), new Uno.UI.DataBinding.PropertyGetterHandler(GetActiveCommand), new Uno.UI.DataBinding.PropertySetterHandler(SetActiveCommand));
			type.AddProperty("CanCancel", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetCanCancel), new Uno.UI.DataBinding.PropertySetterHandler(SetCanCancel));
			type.AddProperty("Progress", typeof(double), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgress), new Uno.UI.DataBinding.PropertySetterHandler(SetProgress));
			type.AddProperty("Status", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetStatus), new Uno.UI.DataBinding.PropertySetterHandler(SetStatus));
			type.AddProperty("IsInitiallyDisabled", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsInitiallyDisabled), new Uno.UI.DataBinding.PropertySetterHandler(SetIsInitiallyDisabled));

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.ActiveButton();
		}

		private static object GetActiveCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Controls.ActiveButton)
				.GetValue(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, precedence);
		}

		private static void SetActiveCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Controls.ActiveButton)
				.SetValue(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, value, precedence);
		}

		private static object GetCanCancel(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Controls.ActiveButton)
				.GetValue(global::Umbrella.View.Controls.ActiveButton.CanCancelProperty, precedence);
		}

		private static void SetCanCancel(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Controls.ActiveButton)
				.SetValue(global::Umbrella.View.Controls.ActiveButton.CanCancelProperty, value, precedence);
		}

		private static object GetProgress(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Controls.ActiveButton)
				.GetValue(global::Umbrella.View.Controls.ActiveButton.ProgressProperty, precedence);
		}

		private static void SetProgress(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Controls.ActiveButton)
				.SetValue(global::Umbrella.View.Controls.ActiveButton.ProgressProperty, value, precedence);
		}

		private static object GetStatus(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Controls.ActiveButton)
				.GetValue(global::Umbrella.View.Controls.ActiveButton.StatusProperty, precedence);
		}

		private static void SetStatus(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Controls.ActiveButton)
				.SetValue(global::Umbrella.View.Controls.ActiveButton.StatusProperty, value, precedence);
		}

		private static object GetIsInitiallyDisabled(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Controls.ActiveButton)
				.GetValue(global::Umbrella.View.Controls.ActiveButton.IsInitiallyDisabledProperty, precedence);
		}

		private static void SetIsInitiallyDisabled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Controls.ActiveButton)
				.SetValue(global::Umbrella.View.Controls.ActiveButton.IsInitiallyDisabledProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_012
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(0, typeof(global::Umbrella.View.Extensions.ToggleSwitchBehavior));



			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			type.AddProperty("IsOn", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsOn), new Uno.UI.DataBinding.PropertySetterHandler(SetIsOn));
			type.AddProperty("ToggledActiveCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), new Uno.UI.DataBinding.PropertyGetterHandler(GetToggledActiveCommand), new Uno.UI.DataBinding.PropertySetterHandler(SetToggledActiveCommand));
			type.AddProperty("ToggledActiveCommandProgress", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetToggledActiveCommandProgress), new Uno.UI.DataBinding.PropertySetterHandler(SetToggledActiveCommandProgress));
			type.AddProperty("ToggledActiveCommandStatus", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetToggledActiveCommandStatus), new Uno.UI.DataBinding.PropertySetterHandler(SetToggledActiveCommandStatus));

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Umbrella.View.Extensions.ToggleSwitchBehavior();
		}

		private static object GetIsOn(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.GetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.IsOnProperty, precedence);
		}

		private static void SetIsOn(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.SetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.IsOnProperty, value, precedence);
		}

		private static object GetToggledActiveCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.GetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.ToggledActiveCommandProperty, precedence);
		}

		private static void SetToggledActiveCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.SetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.ToggledActiveCommandProperty, value, precedence);
		}

		private static object GetToggledActiveCommandProgress(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.GetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.ToggledActiveCommandProgressProperty, precedence);
		}

		private static void SetToggledActiveCommandProgress(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.SetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.ToggledActiveCommandProgressProperty, value, precedence);
		}

		private static object GetToggledActiveCommandStatus(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.GetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.ToggledActiveCommandStatusProperty, precedence);
		}

		private static void SetToggledActiveCommandStatus(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Umbrella.View.Extensions.ToggleSwitchBehavior)
				.SetValue(global::Umbrella.View.Extensions.ToggleSwitchBehavior.ToggledActiveCommandStatusProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_013
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(0, typeof(global::velneNex.Umbrella.Views.Behaviors.ActiveCommandBehaviors));



			return type;
		}
	}

	internal static class MetadataBuilder_004
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(335, typeof(global::Windows.UI.Xaml.Controls.ContentControl));

			MetadataBuilder_005.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			type.AddProperty("ContentTemplateRoot", typeof(global::Android.Views.View), new Uno.UI.DataBinding.PropertyGetterHandler(GetContentTemplateRoot), null);
			type.AddProperty("Content", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetContent), new Uno.UI.DataBinding.PropertySetterHandler(SetContent));
			type.AddProperty("ContentTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), new Uno.UI.DataBinding.PropertyGetterHandler(GetContentTemplate), new Uno.UI.DataBinding.PropertySetterHandler(SetContentTemplate));
			type.AddProperty("ContentTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), new Uno.UI.DataBinding.PropertyGetterHandler(GetContentTemplateSelector), new Uno.UI.DataBinding.PropertySetterHandler(SetContentTemplateSelector));
			type.AddProperty("ContentTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), new Uno.UI.DataBinding.PropertyGetterHandler(GetContentTransitions), new Uno.UI.DataBinding.PropertySetterHandler(SetContentTransitions));

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Controls.ContentControl();
		}

		private static object GetContentTemplateRoot(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.ContentTemplateRoot;
		}

		private static object GetContent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, precedence);
		}

		private static void SetContent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, value, precedence);
		}

		private static object GetContentTemplate(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, precedence);
		}

		private static void SetContentTemplate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, value, precedence);
		}

		private static object GetContentTemplateSelector(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, precedence);
		}

		private static void SetContentTemplateSelector(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, value, precedence);
		}

		private static object GetContentTransitions(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTransitionsProperty, precedence);
		}

		private static void SetContentTransitions(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.ContentControl)
				.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTransitionsProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_015
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(335, typeof(global::Windows.UI.Xaml.Controls.UserControl));

			MetadataBuilder_004.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}



			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Controls.UserControl();
		}
	}

	internal static class MetadataBuilder_003
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(340, typeof(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase));

			MetadataBuilder_004.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			type.AddProperty("Command", typeof(global::System.Windows.Input.ICommand), new Uno.UI.DataBinding.PropertyGetterHandler(GetCommand), new Uno.UI.DataBinding.PropertySetterHandler(SetCommand));
			type.AddProperty("ClickMode", typeof(global::Windows.UI.Xaml.Controls.ClickMode), new Uno.UI.DataBinding.PropertyGetterHandler(GetClickMode), new Uno.UI.DataBinding.PropertySetterHandler(SetClickMode));
			type.AddProperty("IsPointerOver", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsPointerOver), new Uno.UI.DataBinding.PropertySetterHandler(SetIsPointerOver));
			type.AddProperty("IsPressed", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsPressed), new Uno.UI.DataBinding.PropertySetterHandler(SetIsPressed));
			type.AddProperty("CommandParameter", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetCommandParameter), new Uno.UI.DataBinding.PropertySetterHandler(SetCommandParameter));

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Controls.Primitives.ButtonBase();
		}

		private static object GetCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.GetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, precedence);
		}

		private static void SetCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.SetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, value, precedence);
		}

		private static object GetClickMode(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.GetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.ClickModeProperty, precedence);
		}

		private static void SetClickMode(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.SetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.ClickModeProperty, value, precedence);
		}

		private static object GetIsPointerOver(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.GetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.IsPointerOverProperty, precedence);
		}

		private static void SetIsPointerOver(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.SetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.IsPointerOverProperty, value, precedence);
		}

		private static object GetIsPressed(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.GetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.IsPressedProperty, precedence);
		}

		private static void SetIsPressed(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.SetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.IsPressedProperty, value, precedence);
		}

		private static object GetCommandParameter(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.GetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, precedence);
		}

		private static void SetCommandParameter(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)
				.SetValue(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_014
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(335, typeof(global::Umbrella.Activities.Diagnostics.ActivitiesController));

			MetadataBuilder_015.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Umbrella.Activities.Diagnostics.ActivitiesController();
		}
	}

	internal static class MetadataBuilder_016
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(335, typeof(global::Umbrella.Activities.Diagnostics.LayoutingTree));

			MetadataBuilder_015.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Umbrella.Activities.Diagnostics.LayoutingTree();
		}
	}

	internal static class MetadataBuilder_017
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(7, typeof(global::Umbrella.Activities.Diagnostics.LayoutingTreeViewModel));

			MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Umbrella.Activities.Diagnostics.LayoutingTreeViewModel();
		}
	}

	internal static class MetadataBuilder_018
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(7, typeof(global::velneNex.Umbrella.Presentation.Light.ViewModelBase));



			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			type.AddProperty("View", typeof(System.Threading.Tasks.Task<global::velneNex.Umbrella.Presentation.Light.IView>), new Uno.UI.DataBinding.PropertyGetterHandler(GetView), null);
			type.AddProperty("Subscriptions", typeof(global::Uno.Disposables.CompositeDisposable), new Uno.UI.DataBinding.PropertyGetterHandler(GetSubscriptions), null);
			type.AddProperty("CancellationToken", typeof(global::System.Threading.CancellationToken), new Uno.UI.DataBinding.PropertyGetterHandler(GetCancellationToken), null);
			type.AddProperty("ServiceLocator", typeof(global::Microsoft.Practices.ServiceLocation.IServiceLocator), new Uno.UI.DataBinding.PropertyGetterHandler(GetServiceLocator), new Uno.UI.DataBinding.PropertySetterHandler(SetServiceLocator));
			type.AddProperty("ThreadPoolScheduler", typeof(global::System.Reactive.Concurrency.IScheduler), new Uno.UI.DataBinding.PropertyGetterHandler(GetThreadPoolScheduler), null);
			type.AddProperty("Name", typeof(string), new Uno.UI.DataBinding.PropertyGetterHandler(GetName), new Uno.UI.DataBinding.PropertySetterHandler(SetName));
			type.AddIndexer(new Uno.UI.DataBinding.StringIndexerGetterDelegate(GetIndexer), new Uno.UI.DataBinding.StringIndexerSetterDelegate(SetIndexer));
			type.AddProperty("IsReady", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsReady), null);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::velneNex.Umbrella.Presentation.Light.ViewModelBase();
		}

		private static object GetView(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.View;
		}

		private static object GetSubscriptions(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.Subscriptions;
		}

		private static object GetCancellationToken(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.CancellationToken;
		}

		private static object GetServiceLocator(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.ServiceLocator;
		}

		private static void SetServiceLocator(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase).ServiceLocator = (global::Microsoft.Practices.ServiceLocation.IServiceLocator) value;
		}

		private static object GetThreadPoolScheduler(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.ThreadPoolScheduler;
		}

		private static object GetName(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.Name;
		}

		private static void SetName(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase).Name = (string) value;
		}

		private static object GetIndexer(object instance, string name)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)[name];
		}

		private static void SetIndexer(object instance, string name, object value)
		{
			(instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)[name] = value;
		}

		private static object GetIsReady(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as global::velneNex.Umbrella.Presentation.Light.ViewModelBase)
				.IsReady;
		}
	}

	internal static class MetadataBuilder_019
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			Uno.UI.DataBinding.BindableType type;

			type = parent ?? new Uno.UI.DataBinding.BindableType(7, typeof(global::Umbrella.Activities.Diagnostics.SelfLearningPredictiveViewPoolViewModel));

			MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Umbrella.Activities.Diagnostics.SelfLearningPredictiveViewPoolViewModel();
		}
	}
}
