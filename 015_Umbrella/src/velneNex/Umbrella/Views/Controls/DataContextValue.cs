/*
 * DataContextValue is a bindable DependencyObject with four untyped values (Data, Parent, Error,
 * Presenter) and an inherited DataContext and TemplatedParent. Every value read, value write and
 * binding operation is forwarded to a DependencyObjectStore. That store is created on first use,
 * and creating it also sets up the binder reference holder. The DataContext change callback raises
 * DataContextChanged. The TemplatedParent change callback passes the new parent to the store.
 */
using System;
using System.Reactive.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using velneNex.Umbrella.Views.Converters;
using velneNex.Umbrella.Views.Extensions;
using velneNex.Umbrella.Collections;
using Uno;

namespace velneNex.Umbrella.Views.Controls
{
    [Windows.UI.Xaml.Data.Bindable]
    public class DataContextValue : Windows.UI.Xaml.DependencyObject, Windows.UI.Xaml.IDependencyObjectStoreProvider, global::Uno.UI.DataBinding.IWeakReferenceProvider
    {
        /// <summary>
        /// Stays null until __Store is read for the first time, and is never replaced after that.
        /// </summary>
        private Windows.UI.Xaml.DependencyObjectStore __storeBackingField;


        /// <summary>
        /// Created only if BinderReferenceHolder.IsEnabled is true at the moment the store is
        /// created; otherwise it stays null.
        /// </summary>
        private Uno.UI.DataBinding.BinderReferenceHolder _refHolder;
        /// <summary>
        /// Rented on the first WeakReference access and then reused for the life of the instance.
        /// </summary>
        private global::Uno.UI.DataBinding.ManagedWeakReference _selfWeakReference;

        public object Data
        {
            get { return (object)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
        public object Parent
        {
            get { return (object)GetValue(ParentProperty); }
            set { SetValue(ParentProperty, value); }
        }

        public object Error
        {
            get { return (object)GetValue(ErrorProperty); }
            set { SetValue(ErrorProperty, value); }
        }

        public object Presenter
        {
            get { return (object)GetValue(PresenterProperty); }
            set { SetValue(PresenterProperty, value); }
        }

        /// <summary>
        /// Both branches start with the same prefix, so an instance with Data set to 5 prints "AVP
        /// DataContext - 5".
        /// </summary>
        public override string ToString()
        {
            if (Data != null)
            {
                return "AVP DataContext - " + Data.ToString();
            }

            return "AVP DataContext - NULL";
        }


        /// <summary>
        /// These four are registered with a null default and no change callback, so changing them
        /// calls no code in this class.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object),
              typeof(DataContextValue), new PropertyMetadata(null));
        public static readonly DependencyProperty ParentProperty =
            DependencyProperty.Register("Parent", typeof(object),
              typeof(DataContextValue), new PropertyMetadata(null));
        public static readonly DependencyProperty ErrorProperty =
            DependencyProperty.Register("Error", typeof(object),
              typeof(DataContextValue), new PropertyMetadata(null));
        public static readonly DependencyProperty PresenterProperty =
            DependencyProperty.Register("Presenter", typeof(object),
              typeof(DataContextValue), new PropertyMetadata(null));


        // Using a DependencyProperty as the backing store for DataContext.
        public static readonly global::Windows.UI.Xaml.DependencyProperty DataContextProperty =
            global::Windows.UI.Xaml.DependencyProperty.Register(
                "DataContext",
                typeof(object),
                typeof(DataContextValue),
                new global::Windows.UI.Xaml.FrameworkPropertyMetadata(
                    default(object),
                    global::Windows.UI.Xaml.FrameworkPropertyMetadataOptions.Inherits
                    
                        , (s, e) => ((DataContextValue)s).OnDataContextChanged(e)
                    
                )
            );

        /// <summary>
        /// Returns the main dispatcher every time; no dispatcher is captured for each instance.
        /// </summary>
        public global::Windows.UI.Core.CoreDispatcher Dispatcher => global::Windows.UI.Core.CoreDispatcher.Main;

        /// <summary>
        /// On first access, the store is built with the DataContext and TemplatedParent properties.
        /// __InitializeBinder then runs right away, and only here, so it runs once for each
        /// instance.
        /// </summary>
        private Windows.UI.Xaml.DependencyObjectStore __Store
        {
            get
            {
                if (__storeBackingField == null)
                {
                    __storeBackingField = new Windows.UI.Xaml.DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty);
                   __InitializeBinder();
                }
                return __storeBackingField;
            }
        }
        /// <summary>
        /// Reading __Store creates the store, so this check lets a caller test for it without
        /// creating it.
        /// </summary>
        public bool IsStoreInitialized => __storeBackingField != null;

        Windows.UI.Xaml.DependencyObjectStore global::Windows.UI.Xaml.IDependencyObjectStoreProvider.Store { get { return __Store; } }



        /// <summary>
        /// Each of these calls goes through __Store, so the first of them on a new instance creates
        /// the store.
        /// </summary>
        public object GetValue(Windows.UI.Xaml.DependencyProperty dp) => __Store.GetValue(dp);
        public void SetValue(Windows.UI.Xaml.DependencyProperty dp, object value) => __Store.SetValue(dp, value);
        public void ClearValue(Windows.UI.Xaml.DependencyProperty dp) => __Store.ClearValue(dp);
        public object ReadLocalValue(Windows.UI.Xaml.DependencyProperty dp) => __Store.ReadLocalValue(dp);
        public object GetAnimationBaseValue(Windows.UI.Xaml.DependencyProperty dp) => __Store.GetAnimationBaseValue(dp);
        public long RegisterPropertyChangedCallback(Windows.UI.Xaml.DependencyProperty dp, Windows.UI.Xaml.DependencyPropertyChangedCallback callback) => __Store.RegisterPropertyChangedCallback(dp, callback);
        public void UnregisterPropertyChangedCallback(Windows.UI.Xaml.DependencyProperty dp, long token) => __Store.UnregisterPropertyChangedCallback(dp, token);



        /// <summary>
        /// A static field, so all instances share one trace provider, taken using the store's trace
        /// provider id.
        /// </summary>
        private static readonly Uno.Diagnostics.Eventing.IEventProvider _binderTrace = Uno.Diagnostics.Eventing.Tracing.Get(Windows.UI.Xaml.DependencyObjectStore.TraceProvider.Id);
        /// <summary>
        /// Raised only from OnDataContextChanged, after the store has already changed the value.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.DependencyObject, global::Windows.UI.Xaml.DataContextChangedEventArgs> DataContextChanged;
        /// <summary>
        /// The holder records this object's type and instance while holder tracking is enabled.
        /// </summary>
        private void __InitializeBinder()
        {
            if(Uno.UI.DataBinding.BinderReferenceHolder.IsEnabled)
                    {
                        _refHolder = new Uno.UI.DataBinding.BinderReferenceHolder(this.GetType(), this);
                    }
        }
        /// <summary>
        /// These forward to the store as they are; this class keeps no binding state of its own.
        /// </summary>
        public void ClearBindings() => __Store.ClearBindings();
        public void RestoreBindings() => __Store.RestoreBindings();

        public void ApplyCompiledBindings() => __Store.ApplyCompiledBindings();



        /// <summary>
        /// The ?? assignment rents from WeakReferencePool only when the cached field is still null.
        /// </summary>
        global::Uno.UI.DataBinding.ManagedWeakReference global::Uno.UI.DataBinding.IWeakReferenceProvider.WeakReference
           => _selfWeakReference ?? (_selfWeakReference = global::Uno.UI.DataBinding.WeakReferencePool.RentSelfWeakReference(this));

        public global::Windows.UI.Xaml.DependencyObject TemplatedParent
        {
            get { return (global::Windows.UI.Xaml.DependencyObject)GetValue(TemplatedParentProperty); }
            set { SetValue(TemplatedParentProperty, value); }
        }

        /// <summary>
        /// The value can come from an inherited DataContext, because the property is registered
        /// with the Inherits option.
        /// </summary>
        public object DataContext
        {
            get { return (object)GetValue(DataContextProperty); }
            set { SetValue(DataContextProperty, value); }
        }

        /// <summary>
        /// The event args carry DataContext read back through the store, not e.NewValue, and the
        /// event is skipped when no handler is attached.
        /// </summary>
        protected internal virtual void OnDataContextChanged(Windows.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            DataContextChanged?.Invoke(this, new global::Windows.UI.Xaml.DataContextChangedEventArgs(this.DataContext));
        }

        // Using a DependencyProperty as the backing store for TemplatedParent.
        public static readonly global::Windows.UI.Xaml.DependencyProperty TemplatedParentProperty =
            global::Windows.UI.Xaml.DependencyProperty.Register(
                "TemplatedParent",
                typeof(global::Windows.UI.Xaml.DependencyObject),
                typeof(DataContextValue),
                new global::Windows.UI.Xaml.FrameworkPropertyMetadata(
                    default(global::Windows.UI.Xaml.DependencyObject),
                    global::Windows.UI.Xaml.FrameworkPropertyMetadataOptions.InheritsTemplatedParent
                        | global::Windows.UI.Xaml.FrameworkPropertyMetadataOptions.Inherits
                    , (s, e) => ((DataContextValue)s).OnTemplatedParentChanged(e)
                )
            );

        /// <summary>
        /// Because of the "as" cast, a new value that is not a FrameworkElement reaches the store
        /// as null.
        /// </summary>
        protected internal virtual void OnTemplatedParentChanged(Windows.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            __Store.SetTemplatedParent(e.NewValue as FrameworkElement);
        }



        public void SetBinding(object target, string dependencyProperty, Windows.UI.Xaml.Data.BindingBase binding) => __Store.SetBinding(target, dependencyProperty, binding);

        // For compatibility with the XAML compiler binder convention
        public void SetBinding(string dependencyProperty, Windows.UI.Xaml.Data.BindingBase binding) => __Store.SetBinding(dependencyProperty, binding);
        /// <summary>
        /// The string and DependencyProperty overloads differ only in how the target property is
        /// named before the call reaches the store.
        /// </summary>
        public void SetBinding(Windows.UI.Xaml.DependencyProperty dependencyProperty, Windows.UI.Xaml.Data.BindingBase binding) => __Store.SetBinding(dependencyProperty, binding);

        /// <summary>
        /// When propertyName is left out, CallerMemberName fills it with the caller's member name;
        /// a call from a setter named Data passes "Data".
        /// </summary>
        public void SetBindingValue(object value, [global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => __Store.SetBindingValue(value, propertyName);

        /// <summary>
        /// INTERNAL ONLY - Gets or sets a value indicating whether bindings can set inheritable properties.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal bool IsAutoPropertyInheritanceEnabled
        {
            // Both accessors read or write the store's flag, so using this property also creates
            // the store.
            get { return __Store.IsAutoPropertyInheritanceEnabled; }
            set { __Store.IsAutoPropertyInheritanceEnabled = value; }
        }

        /// <summary>
        /// Passes the request to the store; this class keeps no binding expressions of its own.
        /// </summary>
        public Windows.UI.Xaml.Data.BindingExpression GetBindingExpression(Windows.UI.Xaml.DependencyProperty dependencyProperty) => __Store.GetBindingExpression(dependencyProperty);

        /// <summary>
        /// INTERNAL ONLY - Resume bindings for the current instance.
        /// </summary>
        public void ResumeBindings() => __Store.ResumeBindings();
        /// <summary>
        /// INTERNAL ONLY - Suspend bindings for the current instance.
        /// </summary>
        public void SuspendBindings() => __Store.SuspendBindings();
    }
}
