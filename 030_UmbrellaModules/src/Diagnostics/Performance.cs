using System;

using Uno.Extensions;
using Uno.UI.Controls;

using Umbrella.Activities.Tasks;
using Umbrella.Notifications.Toast;
using Umbrella.Patterns.ServiceLocator;

using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

using Umbrella.View.Interfaces;

namespace Umbrella.Modules.Diagnostics
{
	/// <summary>
	/// A performance diagnostics control.
	/// </summary>
	public sealed partial class Performance : UserControl
	{
        /// <summary>
        /// Creates a new control instance.
        /// </summary>
        public Performance()
        {
            // Builds the grid, checkbox, buttons and event list declared in Performance.xaml.
            // Their bindings (IsEnabled, the Reset and Refresh commands, Events) resolve against
            // whatever DataContext the control receives. Without this call the control shows
            // nothing.
            this.InitializeComponent();
        }

		/// <inheritdoc />
		public Performance(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
        }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="skipsInitializeComponents">
		/// If true, will not call InitializeComponent().
		/// </param>
		public Performance(bool skipsInitializeComponents)
		{
		}

	}
}
