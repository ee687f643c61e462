/*
 * Registers data-binding metadata with Uno for four view types, so bindings can create instances
 * and read or write properties by name without reflection. Each builder's Build(parent) either
 * creates a BindableType or fills the one it is handed. It first passes that same object to the
 * builder for its base type, so inherited entries go in before the type's own. An activator is
 * attached only when the builder created the BindableType itself. Value-typed setters skip null
 * input. DataContext and TemplatedParent go through dependency properties with the caller's
 * precedence; the other accessors ignore precedence.
 */
using Uno.UI.DataBinding;

namespace LearnEnglish
{
    /// <summary>
    /// Describes BindableSearchView: base-type entries come from MetadataBuilder_163, then nine
    /// search-view properties and an activator follow.
    /// </summary>
    internal static class MetadataBuilder_162
    {
        /// <summary>
        /// Standalone entry point. Passing null makes the other overload create the BindableType,
        /// and so also register the activator.
        /// </summary>
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        /// <summary>
        /// A non-null parent means a derived type's builder is reusing this method to add inherited
        /// entries to its own BindableType. In that case nothing is created here and no activator
        /// is added.
        /// </summary>
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // Only when parent is null does a new BindableType for BindableSearchView get built.
            // Otherwise the caller's object is filled in, and the type passed here is never used.
            var that = parent ?? new global::Uno.UI.DataBinding.BindableType(232, typeof(global::Uno.UI.Controls.BindableSearchView));

            // The same object is handed down before any local AddProperty call, so base-type
            // entries are registered first, ahead of this type's own.
            MetadataBuilder_163.Build(that);

            // Skipped when parent is non-null. Otherwise a derived type's metadata would get an
            // activator that builds a BindableSearchView instead of the derived type.
            if (parent == null)
            {
                // Lets the binding layer construct a BindableSearchView through CreateInstance
                // without reflection.
                that.AddActivator(CreateInstance);
            }
            // Each entry pairs a property name and type with a static getter and setter. A binding
            // looks up "SearchTerm" by that string, so it must match the property name exactly.
            that.AddProperty("SearchTerm", typeof(global::System.String), GetSearchTerm, SetSearchTerm);
            // TimeSpan is a value type, so its setter below guards against null, unlike the string
            // and command setters around it.
            that.AddProperty("SearchTermUpdateMinDelay", typeof(global::System.TimeSpan), GetSearchTermUpdateMinDelay, SetSearchTermUpdateMinDelay);
            that.AddProperty("Watermark", typeof(global::System.String), GetWatermark, SetWatermark);
            that.AddProperty("SubmitCommand", typeof(global::System.Windows.Input.ICommand), GetSubmitCommand, SetSubmitCommand);
            that.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), GetStyle, SetStyle);
            // A null setter registers Dispatcher as read-only for bindings; only GetDispatcher is
            // supplied.
            that.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
            that.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);
            // DataContext and TemplatedParent use accessors that go through dependency properties
            // rather than plain CLR properties.
            that.AddProperty("DataContext", typeof(global::System.Object), GetDataContext, SetDataContext);
            that.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);

            return that;
        }

        /// <summary>
        /// Activator body; a new control each call, with no arguments.
        /// </summary>
        private static object CreateInstance()
        {
            return new global::Uno.UI.Controls.BindableSearchView();
        }
        /// <summary>
        /// Like every plain getter here, this casts instance and reads the CLR property. The
        /// precedence argument is accepted but ignored.
        /// </summary>
        private static object GetSearchTerm(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).SearchTerm;
        }
        /// <summary>
        /// The cast of a null reference to string yields null, so null input clears SearchTerm
        /// rather than being skipped.
        /// </summary>
        private static void SetSearchTerm(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Uno.UI.Controls.BindableSearchView)(instance)).SearchTerm = (global::System.String)value;
        }
        private static object GetSearchTermUpdateMinDelay(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).SearchTermUpdateMinDelay;
        }
        /// <summary>
        /// Sets the delay only when a value is supplied.
        /// </summary>
        private static void SetSearchTermUpdateMinDelay(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Unboxing null into TimeSpan would throw, so null input is ignored and the previous
            // delay stays. A boxed TimeSpan.FromMilliseconds(300) passes through unchanged.
            if (value != null)                        { 
                                ((global::Uno.UI.Controls.BindableSearchView)(instance)).SearchTermUpdateMinDelay = (global::System.TimeSpan)value;
            }
        }
        /// <summary>
        /// Plain CLR read, precedence ignored.
        /// </summary>
        private static object GetWatermark(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).Watermark;
        }
        /// <summary>
        /// No null guard: string is a reference type, so null assigns null.
        /// </summary>
        private static void SetWatermark(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Uno.UI.Controls.BindableSearchView)(instance)).Watermark = (global::System.String)value;
        }
        private static object GetSubmitCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).SubmitCommand;
        }
        /// <summary>
        /// A null command passes through the cast and is assigned as null.
        /// </summary>
        private static void SetSubmitCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Uno.UI.Controls.BindableSearchView)(instance)).SubmitCommand = (global::System.Windows.Input.ICommand)value;
        }
        private static object GetStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).Style;
        }
        /// <summary>
        /// Writes Style directly; precedence plays no part.
        /// </summary>
        private static void SetStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Uno.UI.Controls.BindableSearchView)(instance)).Style = (global::Windows.UI.Xaml.Style)value;
        }
        /// <summary>
        /// Read-only entry; no matching setter exists.
        /// </summary>
        private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).Dispatcher;
        }
        /// <summary>
        /// Also read-only, registered with a null setter above.
        /// </summary>
        private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSearchView)(instance)).IsStoreInitialized;
        }
        /// <summary>
        /// Reads through DataContextProperty, passing precedence along, so the caller can ask for
        /// the value at a given precedence level.
        /// </summary>
        private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSearchView.DataContextProperty, precedence);
        }
        /// <summary>
        /// The value is stored at the caller's precedence rather than assigned to a CLR property.
        /// </summary>
        private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSearchView.DataContextProperty, value, precedence);
        }
        /// <summary>
        /// Same precedence-aware path as DataContext, via TemplatedParentProperty.
        /// </summary>
        private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSearchView.TemplatedParentProperty, precedence);
        }
        private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSearchView.TemplatedParentProperty, value, precedence);
        }
    }
    /// <summary>
    /// Describes AbsSeekBar: entries from MetadataBuilder_158 first, then nine seek-bar properties.
    /// No activator is registered here, even when parent is null.
    /// </summary>
    internal static class MetadataBuilder_166
    {
        /// <summary>
        /// With null, Build creates a BindableType for AbsSeekBar but adds no activator.
        /// </summary>
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // When reached from MetadataBuilder_165, parent is non-null and is filled in place.
            var that = parent ?? new global::Uno.UI.DataBinding.BindableType(212, typeof(global::Android.Widget.AbsSeekBar));

            // Base entries go in before the AbsSeekBar properties below.
            MetadataBuilder_158.Build(that);

            // The int and bool setters in this group guard against null; the ColorStateList,
            // PorterDuff.Mode and Drawable setters do not.
            that.AddProperty("KeyProgressIncrement", typeof(global::System.Int32), GetKeyProgressIncrement, SetKeyProgressIncrement);
            that.AddProperty("SplitTrack", typeof(global::System.Boolean), GetSplitTrack, SetSplitTrack);
            // Thumb gets only a getter, so bindings cannot set it.
            that.AddProperty("Thumb", typeof(global::Android.Graphics.Drawables.Drawable), GetThumb, null);
            that.AddProperty("ThumbOffset", typeof(global::System.Int32), GetThumbOffset, SetThumbOffset);
            that.AddProperty("ThumbTintList", typeof(global::Android.Content.Res.ColorStateList), GetThumbTintList, SetThumbTintList);
            that.AddProperty("ThumbTintMode", typeof(global::Android.Graphics.PorterDuff.Mode), GetThumbTintMode, SetThumbTintMode);
            that.AddProperty("TickMark", typeof(global::Android.Graphics.Drawables.Drawable), GetTickMark, SetTickMark);
            that.AddProperty("TickMarkTintList", typeof(global::Android.Content.Res.ColorStateList), GetTickMarkTintList, SetTickMarkTintList);
            that.AddProperty("TickMarkTintMode", typeof(global::Android.Graphics.PorterDuff.Mode), GetTickMarkTintMode, SetTickMarkTintMode);

            return that;
        }

        /// <summary>
        /// Reads straight from the view; precedence is unused.
        /// </summary>
        private static object GetKeyProgressIncrement(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).KeyProgressIncrement;
        }
        private static void SetKeyProgressIncrement(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Unboxing null to Int32 would throw, so null leaves the increment unchanged. A boxed
            // 5 is assigned as 5.
            if (value != null)                        { 
                                ((global::Android.Widget.AbsSeekBar)(instance)).KeyProgressIncrement = (global::System.Int32)value;
            }
        }
        private static object GetSplitTrack(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).SplitTrack;
        }
        private static void SetSplitTrack(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Unboxing guard for the Boolean property, as with KeyProgressIncrement.
            if (value != null)                        { 
                                ((global::Android.Widget.AbsSeekBar)(instance)).SplitTrack = (global::System.Boolean)value;
            }
        }
        /// <summary>
        /// Getter for the read-only Thumb entry.
        /// </summary>
        private static object GetThumb(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).Thumb;
        }
        private static object GetThumbOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).ThumbOffset;
        }
        private static void SetThumbOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Same unboxing guard: null input is skipped, a boxed int is assigned.
            if (value != null)                        { 
                                ((global::Android.Widget.AbsSeekBar)(instance)).ThumbOffset = (global::System.Int32)value;
            }
        }
        private static object GetThumbTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).ThumbTintList;
        }
        /// <summary>
        /// No null guard; the value is cast and assigned directly.
        /// </summary>
        private static void SetThumbTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Android.Widget.AbsSeekBar)(instance)).ThumbTintList = (global::Android.Content.Res.ColorStateList)value;
        }
        private static object GetThumbTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).ThumbTintMode;
        }
        /// <summary>
        /// Assigned directly with no null check.
        /// </summary>
        private static void SetThumbTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Android.Widget.AbsSeekBar)(instance)).ThumbTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
        }
        private static object GetTickMark(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).TickMark;
        }
        /// <summary>
        /// No null guard before the Drawable cast.
        /// </summary>
        private static void SetTickMark(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Android.Widget.AbsSeekBar)(instance)).TickMark = (global::Android.Graphics.Drawables.Drawable)value;
        }
        private static object GetTickMarkTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).TickMarkTintList;
        }
        /// <summary>
        /// No null guard before the ColorStateList cast.
        /// </summary>
        private static void SetTickMarkTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Android.Widget.AbsSeekBar)(instance)).TickMarkTintList = (global::Android.Content.Res.ColorStateList)value;
        }
        private static object GetTickMarkTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Android.Widget.AbsSeekBar)(instance)).TickMarkTintMode;
        }
        /// <summary>
        /// Assigned directly, like ThumbTintMode.
        /// </summary>
        private static void SetTickMarkTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            ((global::Android.Widget.AbsSeekBar)(instance)).TickMarkTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
        }
    }

    /// <summary>
    /// Describes SeekBar: adds no properties or activator of its own and only forwards to the
    /// AbsSeekBar builder.
    /// </summary>
    internal static class MetadataBuilder_165
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // Creates a SeekBar BindableType only when called standalone.
            var that = parent ?? new global::Uno.UI.DataBinding.BindableType(212, typeof(global::Android.Widget.SeekBar));

            // Everything registered for SeekBar comes from MetadataBuilder_166 and what it calls
            // in turn.
            MetadataBuilder_166.Build(that);

            return that;
        }
    }
    /// <summary>
    /// Describes BindableSeekBar. Build() creates the type and passes it down through
    /// MetadataBuilder_165, then MetadataBuilder_166, then MetadataBuilder_158. Each of those fills
    /// the same object because parent is non-null. Back here, the activator and seven properties
    /// are added last.
    /// </summary>
    internal static class MetadataBuilder_164
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        {
            // Only the outermost call creates the BindableType; the three base builders receive it
            // as parent.
            var that = parent ?? new global::Uno.UI.DataBinding.BindableType(219, typeof(global::Uno.UI.Controls.BindableSeekBar));

            // Must run before the AddProperty calls below so inherited seek-bar entries are
            // already present.
            MetadataBuilder_165.Build(that);

            // Of the four builders, only this call site and the search-view one attach an
            // activator, and only when they own the BindableType.
            if (parent == null)
            {
                that.AddActivator(CreateInstance);
            }
            // Maximum, Minimum and Value are float-typed, and their setters unbox with a direct
            // Single cast.
            that.AddProperty("Maximum", typeof(global::System.Single), GetMaximum, SetMaximum);
            that.AddProperty("Minimum", typeof(global::System.Single), GetMinimum, SetMinimum);
            that.AddProperty("Value", typeof(global::System.Single), GetValue, SetValue);
            // Dispatcher and IsStoreInitialized are read-only here too.
            that.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
            that.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);
            that.AddProperty("DataContext", typeof(global::System.Object), GetDataContext, SetDataContext);
            that.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);

            return that;
        }

        /// <summary>
        /// Activator; a fresh BindableSeekBar each call.
        /// </summary>
        private static object CreateInstance()
        {
            return new global::Uno.UI.Controls.BindableSeekBar();
        }
        private static object GetMaximum(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Maximum;
        }
        private static void SetMaximum(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Null input is skipped. A boxed 0.5f is assigned, but a boxed double would fail the
            // Single unboxing cast with InvalidCastException.
            if (value != null)                        { 
                                ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Maximum = (global::System.Single)value;
            }
        }
        private static object GetMinimum(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Minimum;
        }
        private static void SetMinimum(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Same guard and exact-Single requirement as SetMaximum.
            if (value != null)                        { 
                                ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Minimum = (global::System.Single)value;
            }
        }
        /// <summary>
        /// This class's own GetValue and SetValue share names with the DependencyObjectExtensions
        /// methods called further down.
        /// </summary>
        private static object GetValue(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Value;
        }
        private static void SetValue(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Null leaves Value unchanged. Only a boxed float unboxes here, so a boxed int 3 would
            // throw instead of becoming 3f.
            if (value != null)                        { 
                                ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Value = (global::System.Single)value;
            }
        }
        /// <summary>
        /// Getter for the read-only Dispatcher entry.
        /// </summary>
        private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSeekBar)(instance)).Dispatcher;
        }
        private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            return ((global::Uno.UI.Controls.BindableSeekBar)(instance)).IsStoreInitialized;
        }
        private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // The full qualification makes the call bind to DependencyObjectExtensions.GetValue
            // rather than this class's GetValue method with the same name.
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSeekBar.DataContextProperty, precedence);
        }
        private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Fully qualified for the same reason, avoiding this class's SetValue; the value is
            // stored at the caller's precedence.
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSeekBar.DataContextProperty, value, precedence);
        }
        private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Precedence-aware read through TemplatedParentProperty.
            return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSeekBar.TemplatedParentProperty, precedence);
        }
        private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
        {
            // Writes TemplatedParent through the dependency property at the given precedence.
            global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSeekBar.TemplatedParentProperty, value, precedence);
        }
    }
}
