/*
 * Registers data-binding metadata with Uno for a set of diagnostics, splash-screen, geometry and
 * Android context types, so that bindings can create instances and read or write named members
 * through delegates. Each static class has a parameterless Build that forwards a null parent, and
 * a Build(parent) that either reuses the BindableType it is given or creates one for its own CLR
 * type. It then hands that same object to its base type's builder, so inherited and own members
 * collect on one object. Only the call made with no parent registers an activator, so the object
 * keeps the constructor of the most derived type being described. The chains shown here run
 * StreamGeometry into Geometry, and ContextThemeWrapper into ContextWrapper into Context.
 */
namespace LearnEnglish {
    using velneNex.Umbrella.Services.Contract.Diagnostics;
    using System;
    using global::Windows.UI.Xaml;
    using Umbrella.Modules.Diagnostics;
    using UmbrellaApp.Modules.Views;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes PerformanceViewModel: MetadataBuilder_018 supplies the base registrations, then
    /// this builder adds Events as a CounterReport array and IsEnabled as a bool, both with getter
    /// and setter.
    /// </summary>
    internal static class MetadataBuilder_111
    {
        /// <summary>
        /// Standalone entry point. default(BindableType) is null, so the overload below takes the
        /// path that creates a new BindableType and registers the activator.
        /// </summary>
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // When a derived type's builder passes its own object in, that object is reused and
            // this type only adds members to it. A new BindableType, built from the numeric first
            // argument and PerformanceViewModel, is made only when parent is null.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                9,
                typeof(global::Umbrella.Modules.Diagnostics.PerformanceViewModel)
            );
            // The base builder runs first with the same object, so its members are registered
            // before Events and IsEnabled are appended below.
            global::LearnEnglish.MetadataBuilder_018.Build(bindableType);
            // Skipped when this builder is called as a base, because the calling builder registers
            // the activator for the type it is describing, and the object then holds only that
            // one.
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            // Each chained AddProperty pairs a member name and its declared type with the static
            // getter and setter delegates defined further down.
            bindableType.AddProperty(
                member: "Events",
                type: typeof(global::velneNex.Umbrella.Services.Contract.Diagnostics.CounterReport[]),
                getter: GetEvents,
                setter: SetEvents
            )
            .AddProperty(
                member: "IsEnabled",
                type: typeof(global::System.Boolean),
                getter: GetIsEnabled,
                setter: SetIsEnabled
            );
            // Returns the caller's parent object or the newly created one, now holding both the
            // inherited and the own members.
            return bindableType;
        }
        /// <summary>
        /// Activator delegate: builds a PerformanceViewModel through its parameterless constructor.
        /// It is registered only on the standalone path.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.Diagnostics.PerformanceViewModel();
        }
        /// <summary>
        /// The binding layer passes the target as object, so it is cast back first; a target of
        /// another type throws InvalidCastException. The precedence argument exists only to match
        /// the delegate shape, and plain properties like this one ignore it.
        /// </summary>
        static object GetEvents(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Umbrella.Modules.Diagnostics.PerformanceViewModel)instance;
            return that.Events;
        }
        /// <summary>
        /// CounterReport[] is a reference type, so a null value passes the cast and is stored as
        /// is. A value of any other type throws InvalidCastException.
        /// </summary>
        static void SetEvents(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Umbrella.Modules.Diagnostics.PerformanceViewModel)instance;
            that.Events = (global::velneNex.Umbrella.Services.Contract.Diagnostics.CounterReport[])value;
        }
        /// <summary>
        /// Returns IsEnabled boxed as object; for example, false comes back as a boxed bool.
        /// </summary>
        static object GetIsEnabled(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Umbrella.Modules.Diagnostics.PerformanceViewModel)instance;
            return that.IsEnabled;
        }
        static void SetIsEnabled(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            // Unboxing null to bool would throw NullReferenceException, so a null value leaves
            // IsEnabled unchanged instead of failing.
            if(value == null)
            {
                return; // refs struct or non nullable property (invalid set on null is a no-op)
            }

            var that = (global::Umbrella.Modules.Diagnostics.PerformanceViewModel)instance;
            // The cast is an unbox, not a conversion. A boxed true works, but a string "true"
            // throws InvalidCastException.
            that.IsEnabled = (bool)value;
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using Umbrella.Modules.Diagnostics;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes Diagnostics, which has no members of its own here. It carries only the
    /// MetadataBuilder_015 registrations and, when standalone, its activator.
    /// </summary>
    internal static class MetadataBuilder_112
    {
        /// <summary>
        /// Passing a null parent makes the overload below create its own object.
        /// </summary>
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // The same first argument is used by the builders for Logging, Performance,
            // ViewActivitiesController, ViewPool and ExtendedSplashWindowLayout below. It is used
            // only when no parent object is supplied.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                335,
                typeof(global::Umbrella.Modules.Diagnostics.Diagnostics)
            );
            // MetadataBuilder_015 is also the base for the next four builders, so each of the five
            // gets the same base registrations on its own object.
            global::LearnEnglish.MetadataBuilder_015.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            // No members beyond the base ones and the activator are added, so the returned object
            // describes Diagnostics only through what the base supplied.
            return bindableType;
        }
        /// <summary>
        /// Runs the parameterless Diagnostics constructor; it is reached only through the activator
        /// registered on the standalone path.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.Diagnostics.Diagnostics();
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using Umbrella.Modules.Diagnostics;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes Logging with the same shape as the Diagnostics builder: base registrations from
    /// MetadataBuilder_015, no own members, and an activator only when standalone.
    /// </summary>
    internal static class MetadataBuilder_113
    {
        /// <summary>
        /// Forwards null so that a fresh BindableType for Logging is created.
        /// </summary>
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // A caller-supplied object is extended in place; otherwise a new one is created for
            // Logging.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                335,
                typeof(global::Umbrella.Modules.Diagnostics.Logging)
            );
            // Base members are added before the activator check, so the check's outcome does not
            // change which members are present.
            global::LearnEnglish.MetadataBuilder_015.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            // The result holds MetadataBuilder_015's members plus, on the standalone path, the
            // Logging activator.
            return bindableType;
        }
        /// <summary>
        /// Creates a Logging instance through its parameterless constructor.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.Diagnostics.Logging();
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using Umbrella.Modules.Diagnostics;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes Performance, which is a different type from PerformanceViewModel above. It has the
    /// MetadataBuilder_015 base, no own members, and an activator when standalone.
    /// </summary>
    internal static class MetadataBuilder_114
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // Reuses the parent when one is given; otherwise a new BindableType for Performance is
            // created.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                335,
                typeof(global::Umbrella.Modules.Diagnostics.Performance)
            );
            // Adds the shared MetadataBuilder_015 registrations to this object.
            global::LearnEnglish.MetadataBuilder_015.Build(bindableType);
            // A derived builder calling this one supplies a parent, so Performance's constructor
            // is not registered in that case.
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            return bindableType;
        }
        /// <summary>
        /// Builds Performance with its parameterless constructor for the activator.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.Diagnostics.Performance();
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using Umbrella.Modules.Diagnostics;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes ViewActivitiesController: MetadataBuilder_015 members, no own members, and an
    /// activator when standalone.
    /// </summary>
    internal static class MetadataBuilder_115
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // A supplied parent is kept; otherwise a new object for ViewActivitiesController is
            // made.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                335,
                typeof(global::Umbrella.Modules.Diagnostics.ViewActivitiesController)
            );
            // Base registrations are added to whichever object was chosen above.
            global::LearnEnglish.MetadataBuilder_015.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            return bindableType;
        }
        /// <summary>
        /// Activator delegate creating ViewActivitiesController through its parameterless
        /// constructor.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.Diagnostics.ViewActivitiesController();
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using Umbrella.Modules.Diagnostics;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes ViewPool: the fifth builder with the MetadataBuilder_015 base and no own members.
    /// </summary>
    internal static class MetadataBuilder_116
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // A supplied parent is kept; otherwise a new object for ViewPool is created.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                335,
                typeof(global::Umbrella.Modules.Diagnostics.ViewPool)
            );
            // Adds the shared base members, as the four builders before it do.
            global::LearnEnglish.MetadataBuilder_015.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            return bindableType;
        }
        /// <summary>
        /// Activator delegate creating ViewPool through its parameterless constructor.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.Diagnostics.ViewPool();
        }
    }
}
namespace LearnEnglish {
    using Umbrella.Modules.ExtendedSplashScreen;
    using System;
    using global::Windows.UI.Xaml;
    using global::Windows.ApplicationModel.Activation;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes ExtendedSplashScreen: MetadataBuilder_005 supplies the base members, and one
    /// writable SplashScreen member is added.
    /// </summary>
    internal static class MetadataBuilder_117
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // Its first constructor argument differs from the value used by the diagnostics
            // builders. As before, it applies only when no parent is passed.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                331,
                typeof(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen)
            );
            // Base members from MetadataBuilder_005 are registered before SplashScreen.
            global::LearnEnglish.MetadataBuilder_005.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            // SplashScreen is declared with the Windows.ApplicationModel.Activation type, and that
            // declared type is what this entry records for the member.
            bindableType.AddProperty(
                member: "SplashScreen",
                type: typeof(global::Windows.ApplicationModel.Activation.SplashScreen),
                getter: GetSplashScreen,
                setter: SetSplashScreen
            );
            return bindableType;
        }
        /// <summary>
        /// Creates ExtendedSplashScreen through its parameterless constructor for the standalone
        /// activator.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen();
        }
        /// <summary>
        /// Casts the target back and reads SplashScreen; the precedence argument is not used.
        /// </summary>
        static object GetSplashScreen(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen)instance;
            return that.SplashScreen;
        }
        /// <summary>
        /// There is no null guard because SplashScreen is a reference type, so null is cast and
        /// assigned as is. A value of another type throws InvalidCastException.
        /// </summary>
        static void SetSplashScreen(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen)instance;
            that.SplashScreen = (global::Windows.ApplicationModel.Activation.SplashScreen)value;
        }
    }
}
namespace LearnEnglish {
    using Umbrella.Modules.ExtendedSplashScreen;
    using System;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes ExtendedSplashWindowLayout: MetadataBuilder_034 is the base, with no own members.
    /// </summary>
    internal static class MetadataBuilder_118
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // A supplied parent is extended; otherwise a new object for ExtendedSplashWindowLayout
            // is created.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                335,
                typeof(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashWindowLayout)
            );
            // This builder delegates to MetadataBuilder_034 rather than MetadataBuilder_015.
            global::LearnEnglish.MetadataBuilder_034.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            return bindableType;
        }
        /// <summary>
        /// Activator delegate for ExtendedSplashWindowLayout.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashWindowLayout();
        }
    }
}
namespace LearnEnglish {
    using System;
    using global::Windows.UI;
    using global::Windows.UI.Xaml;
    using global::Windows.Foundation;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes Geometry with no base builder. It has three members without setters (Bounds,
    /// Dispatcher, IsStoreInitialized) and three that go through dependency-property storage
    /// (Transform, DataContext, TemplatedParent). MetadataBuilder_119 uses it as the base for
    /// StreamGeometry.
    /// </summary>
    internal static class MetadataBuilder_120
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // When MetadataBuilder_119 calls this builder with its StreamGeometry object, that
            // object is reused and no Geometry object is created.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                6,
                typeof(global::Windows.UI.Xaml.Media.Geometry)
            );
            // no parent
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            // A null setter registers Bounds, Dispatcher and IsStoreInitialized with no write
            // delegate. The last three members get both a getter and a setter.
            bindableType.AddProperty(
                member: "Bounds",
                type: typeof(global::Windows.Foundation.Rect),
                getter: GetBounds,
                setter: null
            )
            .AddProperty(
                member: "Dispatcher",
                type: typeof(global::Windows.UI.Core.CoreDispatcher),
                getter: GetDispatcher,
                setter: null
            )
            .AddProperty(
                member: "IsStoreInitialized",
                type: typeof(global::System.Boolean),
                getter: GetIsStoreInitialized,
                setter: null
            )
            .AddProperty(
                member: "Transform",
                type: typeof(global::Windows.UI.Xaml.Media.Transform),
                getter: GetTransform,
                setter: SetTransform
            )
            .AddProperty(
                member: "DataContext",
                type: typeof(global::System.Object),
                getter: GetDataContext,
                setter: SetDataContext
            )
            .AddProperty(
                member: "TemplatedParent",
                type: typeof(global::Windows.UI.Xaml.DependencyObject),
                getter: GetTemplatedParent,
                setter: SetTemplatedParent
            );
            // Returns the object holding all six Geometry members, either new or the caller's.
            return bindableType;
        }
        /// <summary>
        /// Activator for a plain Geometry. It is skipped when StreamGeometry is being built.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Windows.UI.Xaml.Media.Geometry();
        }
        /// <summary>
        /// Returns the Rect value of Bounds boxed as object; the precedence argument is ignored.
        /// </summary>
        static object GetBounds(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            return that.Bounds;
        }
        /// <summary>
        /// Reads the Dispatcher property directly from the cast instance.
        /// </summary>
        static object GetDispatcher(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            return that.Dispatcher;
        }
        /// <summary>
        /// Returns IsStoreInitialized as a boxed bool.
        /// </summary>
        static object GetIsStoreInitialized(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            return that.IsStoreInitialized;
        }
        /// <summary>
        /// Unlike the plain getters above, this one reads through GetValue on TransformProperty and
        /// forwards the caller's precedence unchanged.
        /// </summary>
        static object GetTransform(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            return that.GetValue(global::Windows.UI.Xaml.Media.Geometry.TransformProperty, precedence);
        }
        /// <summary>
        /// Writes through SetValue with the given precedence. There is no null guard, so a null
        /// value is handed to the property system as is.
        /// </summary>
        static void SetTransform(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            that.SetValue(global::Windows.UI.Xaml.Media.Geometry.TransformProperty, value, precedence);
        }
        /// <summary>
        /// DataContext is read from its dependency property at the requested precedence, not
        /// through the CLR property.
        /// </summary>
        static object GetDataContext(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            return that.GetValue(global::Windows.UI.Xaml.Media.Geometry.DataContextProperty, precedence);
        }
        /// <summary>
        /// Stores the DataContext value at the caller's precedence; because it is declared as
        /// object, any value passes the cast here.
        /// </summary>
        static void SetDataContext(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            that.SetValue(global::Windows.UI.Xaml.Media.Geometry.DataContextProperty, value, precedence);
        }
        /// <summary>
        /// Reads TemplatedParentProperty with the caller's precedence.
        /// </summary>
        static object GetTemplatedParent(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            return that.GetValue(global::Windows.UI.Xaml.Media.Geometry.TemplatedParentProperty, precedence);
        }
        /// <summary>
        /// Writes TemplatedParentProperty through SetValue at the given precedence.
        /// </summary>
        static void SetTemplatedParent(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Windows.UI.Xaml.Media.Geometry)instance;
            that.SetValue(global::Windows.UI.Xaml.Media.Geometry.TemplatedParentProperty, value, precedence);
        }
    }
}
namespace LearnEnglish {
    using System;
    using Uno.Media;
    using global::Windows.UI.Xaml;
    using global::Windows.UI.Xaml.Media;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes StreamGeometry on top of Geometry. It inherits Geometry's six members through
    /// MetadataBuilder_120 and adds a writable FillRule.
    /// </summary>
    internal static class MetadataBuilder_119
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // The new object is created for StreamGeometry, and MetadataBuilder_120 then fills in
            // the Geometry members on it.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                7,
                typeof(global::Uno.Media.StreamGeometry)
            );
            // A non-null object is passed, so MetadataBuilder_120 skips its Geometry activator and
            // only adds members. The activator below is the only one registered.
            global::LearnEnglish.MetadataBuilder_120.Build(bindableType);
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            // FillRule is added after the six inherited members, giving seven in total on a
            // standalone build.
            bindableType.AddProperty(
                member: "FillRule",
                type: typeof(global::Windows.UI.Xaml.Media.FillRule),
                getter: GetFillRule,
                setter: SetFillRule
            );
            return bindableType;
        }
        /// <summary>
        /// Activator for StreamGeometry, which replaces the Geometry one that MetadataBuilder_120
        /// skipped.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Uno.Media.StreamGeometry();
        }
        /// <summary>
        /// Returns the FillRule enum boxed as object.
        /// </summary>
        static object GetFillRule(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Uno.Media.StreamGeometry)instance;
            return that.FillRule;
        }
        static void SetFillRule(object instance, object value, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            // FillRule is an enum, and unboxing null to it would throw NullReferenceException, so
            // a null value leaves FillRule as it was.
            if(value == null)
            {
                return; // refs struct or non nullable property (invalid set on null is a no-op)
            }

            var that = (global::Uno.Media.StreamGeometry)instance;
            // A boxed FillRule unboxes here, but a string such as "Nonzero" is not converted and
            // throws InvalidCastException.
            that.FillRule = (global::Windows.UI.Xaml.Media.FillRule)value;
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using global::Windows.UI.Xaml;
    using Android.Content.PM;
    using Android.Content.Res;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Content;
    using Java.IO;
    using Java.Lang;
    using Java.Util.Concurrent;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes Android's Context with no base builder and no activator, so a standalone build
    /// offers members but no constructor. All 25 members are registered with a null setter, and
    /// each getter reads the live property on every call.
    /// </summary>
    internal static class MetadataBuilder_127
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // MetadataBuilder_126 passes its ContextWrapper object here, so these 25 members end
            // up on that object too.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                30,
                typeof(global::Android.Content.Context)
            );
            // no parent
            bindableType.AddProperty(
                member: "ApplicationContext",
                type: typeof(global::Android.Content.Context),
                getter: GetApplicationContext,
                setter: null
            )
            .AddProperty(
                member: "ApplicationInfo",
                type: typeof(global::Android.Content.PM.ApplicationInfo),
                getter: GetApplicationInfo,
                setter: null
            )
            .AddProperty(
                member: "Assets",
                type: typeof(global::Android.Content.Res.AssetManager),
                getter: GetAssets,
                setter: null
            )
            .AddProperty(
                member: "CacheDir",
                type: typeof(global::Java.IO.File),
                getter: GetCacheDir,
                setter: null
            )
            .AddProperty(
                member: "ClassLoader",
                type: typeof(global::Java.Lang.ClassLoader),
                getter: GetClassLoader,
                setter: null
            )
            .AddProperty(
                member: "CodeCacheDir",
                type: typeof(global::Java.IO.File),
                getter: GetCodeCacheDir,
                setter: null
            )
            .AddProperty(
                member: "ContentResolver",
                type: typeof(global::Android.Content.ContentResolver),
                getter: GetContentResolver,
                setter: null
            )
            .AddProperty(
                member: "DataDir",
                type: typeof(global::Java.IO.File),
                getter: GetDataDir,
                setter: null
            )
            .AddProperty(
                member: "ExternalCacheDir",
                type: typeof(global::Java.IO.File),
                getter: GetExternalCacheDir,
                setter: null
            )
            .AddProperty(
                member: "FilesDir",
                type: typeof(global::Java.IO.File),
                getter: GetFilesDir,
                setter: null
            )
            .AddProperty(
                member: "IsDeviceProtectedStorage",
                type: typeof(global::System.Boolean),
                getter: GetIsDeviceProtectedStorage,
                setter: null
            )
            .AddProperty(
                member: "IsRestricted",
                type: typeof(global::System.Boolean),
                getter: GetIsRestricted,
                setter: null
            )
            .AddProperty(
                member: "MainExecutor",
                type: typeof(global::Java.Util.Concurrent.IExecutor),
                getter: GetMainExecutor,
                setter: null
            )
            .AddProperty(
                member: "MainLooper",
                type: typeof(global::Android.OS.Looper),
                getter: GetMainLooper,
                setter: null
            )
            .AddProperty(
                member: "NoBackupFilesDir",
                type: typeof(global::Java.IO.File),
                getter: GetNoBackupFilesDir,
                setter: null
            )
            .AddProperty(
                member: "ObbDir",
                type: typeof(global::Java.IO.File),
                getter: GetObbDir,
                setter: null
            )
            .AddProperty(
                member: "PackageCodePath",
                type: typeof(global::System.String),
                getter: GetPackageCodePath,
                setter: null
            )
            .AddProperty(
                member: "PackageManager",
                type: typeof(global::Android.Content.PM.PackageManager),
                getter: GetPackageManager,
                setter: null
            )
            .AddProperty(
                member: "PackageName",
                type: typeof(global::System.String),
                getter: GetPackageName,
                setter: null
            )
            .AddProperty(
                member: "PackageResourcePath",
                type: typeof(global::System.String),
                getter: GetPackageResourcePath,
                setter: null
            )
            .AddProperty(
                member: "Resources",
                type: typeof(global::Android.Content.Res.Resources),
                getter: GetResources,
                setter: null
            )
            .AddProperty(
                member: "Theme",
                type: typeof(global::Android.Content.Res.Resources.Theme),
                getter: GetTheme,
                setter: null
            )
            .AddProperty(
                member: "Wallpaper",
                type: typeof(global::Android.Graphics.Drawables.Drawable),
                getter: GetWallpaper,
                setter: null
            )
            .AddProperty(
                member: "WallpaperDesiredMinimumHeight",
                type: typeof(global::System.Int32),
                getter: GetWallpaperDesiredMinimumHeight,
                setter: null
            )
            .AddProperty(
                member: "WallpaperDesiredMinimumWidth",
                type: typeof(global::System.Int32),
                getter: GetWallpaperDesiredMinimumWidth,
                setter: null
            );
            // Returns the object with the 25 members, and with no activator whether or not a
            // parent was given.
            return bindableType;
        }
        /// <summary>
        /// Casts the target to Context and returns its ApplicationContext, which is itself a
        /// Context.
        /// </summary>
        static object GetApplicationContext(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.ApplicationContext;
        }
        static object GetApplicationInfo(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.ApplicationInfo;
        }
        static object GetAssets(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.Assets;
        }
        static object GetCacheDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.CacheDir;
        }
        static object GetClassLoader(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.ClassLoader;
        }
        static object GetCodeCacheDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.CodeCacheDir;
        }
        static object GetContentResolver(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.ContentResolver;
        }
        static object GetDataDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.DataDir;
        }
        static object GetExternalCacheDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.ExternalCacheDir;
        }
        static object GetFilesDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.FilesDir;
        }
        /// <summary>
        /// Returns IsDeviceProtectedStorage as a boxed bool.
        /// </summary>
        static object GetIsDeviceProtectedStorage(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.IsDeviceProtectedStorage;
        }
        static object GetIsRestricted(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.IsRestricted;
        }
        static object GetMainExecutor(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.MainExecutor;
        }
        static object GetMainLooper(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.MainLooper;
        }
        static object GetNoBackupFilesDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.NoBackupFilesDir;
        }
        /// <summary>
        /// Returns ObbDir as a Java.IO.File wrapped in object, like the other directory getters
        /// here.
        /// </summary>
        static object GetObbDir(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.ObbDir;
        }
        static object GetPackageCodePath(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.PackageCodePath;
        }
        static object GetPackageManager(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.PackageManager;
        }
        static object GetPackageName(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.PackageName;
        }
        static object GetPackageResourcePath(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.PackageResourcePath;
        }
        static object GetResources(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.Resources;
        }
        static object GetTheme(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.Theme;
        }
        static object GetWallpaper(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.Wallpaper;
        }
        /// <summary>
        /// Returns WallpaperDesiredMinimumHeight boxed as an Int32, matching the type declared for
        /// this member.
        /// </summary>
        static object GetWallpaperDesiredMinimumHeight(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.WallpaperDesiredMinimumHeight;
        }
        /// <summary>
        /// Same pattern for WallpaperDesiredMinimumWidth: an Int32 value boxed as object.
        /// </summary>
        static object GetWallpaperDesiredMinimumWidth(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.Context)instance;
            return that.WallpaperDesiredMinimumWidth;
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using global::Windows.UI.Xaml;
    using Android.Content;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes ContextWrapper: the Context members from MetadataBuilder_127 plus BaseContext,
    /// with no activator on either path.
    /// </summary>
    internal static class MetadataBuilder_126
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // A supplied parent is extended; otherwise a new object for ContextWrapper is created.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                31,
                typeof(global::Android.Content.ContextWrapper)
            );
            // The 25 Context members are added first, and BaseContext follows.
            global::LearnEnglish.MetadataBuilder_127.Build(bindableType);
            // BaseContext is registered with a null setter and declared as Context.
            bindableType.AddProperty(
                member: "BaseContext",
                type: typeof(global::Android.Content.Context),
                getter: GetBaseContext,
                setter: null
            );
            return bindableType;
        }
        /// <summary>
        /// Casts the target to ContextWrapper, which a plain Context target would fail, and returns
        /// BaseContext.
        /// </summary>
        static object GetBaseContext(object instance, global::System.Nullable<DependencyPropertyValuePrecedences> precedence)
        {
            var that = (global::Android.Content.ContextWrapper)instance;
            return that.BaseContext;
        }
    }
}
namespace LearnEnglish {
    using LearnEnglish;
    using System;
    using Android.Views;
    
    #pragma warning disable 105
    /// <summary>
    /// Describes ContextThemeWrapper at the end of the Android chain. It has no own members, and it
    /// is the only builder in that chain that registers an activator.
    /// </summary>
    internal static class MetadataBuilder_125
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(default(global::Uno.UI.DataBinding.BindableType));
        }
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // When standalone, this creates the object that MetadataBuilder_126 and then
            // MetadataBuilder_127 fill in, giving 26 members.
            var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(
                31,
                typeof(global::Android.Views.ContextThemeWrapper)
            );
            // The call passes a non-null object, so the ContextWrapper and Context builders only
            // add members.
            global::LearnEnglish.MetadataBuilder_126.Build(bindableType);
            // Neither base builder in this chain registers an activator, so this is the only
            // constructor on the object.
            if(parent == null)
            {
                // generating default ctor
                bindableType.AddActivator(CreateInstance);
            }
            return bindableType;
        }
        /// <summary>
        /// Activator delegate calling ContextThemeWrapper's parameterless constructor.
        /// </summary>
        private static object CreateInstance() 
        {
            return new global::Android.Views.ContextThemeWrapper();
        }
    }
}
