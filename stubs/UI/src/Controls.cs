// Stand-in for the UI platform's bindable Android widgets and toolkit panels (Uno.UI.Controls, Uno.UI.Toolkit, Uno.UI):
// an Android switch that keeps a dependency property store, so its properties can be bound; the base activity (a
// dependency object too).
using System;
using Windows.UI.Xaml;

namespace Uno.UI.Controls
{
	/// <summary>An Android switch whose Checked and Enabled are dependency properties, so templates can bind them.</summary>
	public partial class BindableSwitchCompat : Android.Support.V7.Widget.SwitchCompat, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty CheckedProperty = DependencyProperty.Register("Checked", typeof(bool), typeof(BindableSwitchCompat), new PropertyMetadata(false));
		public static readonly DependencyProperty EnabledProperty = DependencyProperty.Register("Enabled", typeof(bool), typeof(BindableSwitchCompat), new PropertyMetadata(true));

		private DependencyObjectStore _store;

		public BindableSwitchCompat() : base(ContextHelper.Current) { }
		public BindableSwitchCompat(Android.Content.Context context) : base(context) { }
		public BindableSwitchCompat(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, UIElement.DataContextProperty, UIElement.TemplatedParentProperty));

		public object DataContext { get => Store.GetValue(UIElement.DataContextProperty); set => Store.SetValue(UIElement.DataContextProperty, value); }

		public override bool Checked { get => (bool)Store.GetValue(CheckedProperty); set => Store.SetValue(CheckedProperty, value); }

		public override bool Enabled { get => (bool)Store.GetValue(EnabledProperty); set => Store.SetValue(EnabledProperty, value); }
	}
}

namespace Uno.UI.Toolkit
{
	/// <summary>A panel that places children relative to each other; here it only holds them.</summary>
	public partial class RelativePanel : Windows.UI.Xaml.Controls.Panel
	{
	}
}

namespace Uno.UI
{
	/// <summary>An activity that hands the system's permission answers on as an event.</summary>
	public class BaseActivity : Android.App.Activity, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private static int _lastId;
		private DependencyObjectStore _store;

		public BaseActivity() { }
		public BaseActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;

		/// <summary>A number telling this activity from the others started in the process.</summary>
		public int Id { get; } = System.Threading.Interlocked.Increment(ref _lastId);

		/// <summary>The activity's content view.</summary>
		public Android.Views.View ContentView { get; set; }

		public sealed class RequestPermissionsResultWithResultsEventArgs : EventArgs
		{
			public RequestPermissionsResultWithResultsEventArgs(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
			{
				RequestCode = requestCode;
				Permissions = permissions;
				GrantResults = grantResults;
			}

			public int RequestCode { get; }
			public string[] Permissions { get; }
			public Android.Content.PM.Permission[] GrantResults { get; }
		}

		public event EventHandler<RequestPermissionsResultWithResultsEventArgs> RequestPermissionsResultWithResults;

		/// <summary>The system's answer to a permission request.</summary>
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
			=> RequestPermissionsResultWithResults?.Invoke(this, new RequestPermissionsResultWithResultsEventArgs(requestCode, permissions, grantResults));
	}

	/// <summary>Formatted text: named by the generated resources, no member is used.</summary>
	public sealed class FormattedText
	{
	}
}
