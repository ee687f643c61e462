/*
 * Builds the app's outer view: a white Grid holding a navigation Frame, a second Grid and an
 * extended splash screen, and exposes each one through the three provider interfaces. The default
 * constructor runs InitializeComponent, which installs the tree from GetContent as Content. During
 * that build each child is registered by name in a new NameScope and stored in its
 * ElementNameSubject, and the provider properties later read it from there. The other two
 * constructors skip the build, so nothing is stored in the subjects behind their provider
 * properties.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Shapes;
using Windows.Foundation;
using Uno;
using Uno.Extensions;
using Uno.UI.DataBinding;
using Uno.Logging;

using LearnEnglish;
using Umbrella.Modules.ExtendedSplashScreen;

namespace LearnEnglish.Views
{
	public sealed class Shell : global::Windows.UI.Xaml.Controls.UserControl, global::Umbrella.Modules.Application.INavigationFrameProvider, global::Umbrella.Modules.Application.IRootPanelProvider, global::Umbrella.Modules.Application.IExtendedSplashScreenProvider
	{
		
		
		/// <summary>
		/// Each subject holds one named child: the matching private property reads and writes
		/// through it, and GetContent's callbacks fill it.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _MyFrameSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		private global::Windows.UI.Xaml.Data.ElementNameSubject _MyRootPanelSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		private global::Windows.UI.Xaml.Data.ElementNameSubject _MyExtendedSplashScreenSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		public Shell()
		{
			// Builds and installs the whole tree; neither of the other two constructors makes this
			// call.
			this.InitializeComponent();
		}
		
		private global::Windows.UI.Xaml.Controls.Frame MyFrame
		{
			get{ return (global::Windows.UI.Xaml.Controls.Frame)this._MyFrameSubject.ElementInstance; }
			set{ this._MyFrameSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.Controls.Grid MyRootPanel
		{
			get{ return (global::Windows.UI.Xaml.Controls.Grid)this._MyRootPanelSubject.ElementInstance; }
			set{ this._MyRootPanelSubject.ElementInstance = value; }
		}

		private global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen MyExtendedSplashScreen
		{
			get{ return (global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen)this._MyExtendedSplashScreenSubject.ElementInstance; }
			set{ this._MyExtendedSplashScreenSubject.ElementInstance = value; }
		}

		/// <summary>
		/// Android peer constructor: it only forwards the handle and ownership to the base and
		/// builds no content.
		/// </summary>
		public Shell(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		
		/// <summary>
		/// Child order sets stacking: with no rows or columns all three share the grid's single
		/// cell, so the splash screen, added last, draws above the root panel, which draws above
		/// the frame.
		/// </summary>
		public new global::Windows.UI.Xaml.Controls.Grid GetContent() 
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			// The scope is attached to the Shell itself, so names registered below resolve from
			// the control and not only from its content grid.
			Windows.UI.Xaml.NameScope.SetNameScope(this, nameScope);

			var __BuildTree_Grid_1 = new global::Windows.UI.Xaml.Controls.Grid
					{
						// Opaque white: alpha, red, green and blue are all 255.
						Background = new global::Windows.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 255, 255))
					};

			var children = __BuildTree_Grid_1.Children;

			children.Add(Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions.Shell_b0e9ded86e619b6f73e547e39f072551_XamlApply
						(new global::Windows.UI.Xaml.Controls.Frame
					{
						Name = "MyFrame"
					}
						, __rootInstanceFix =>
					{
						// Registering the name and storing the instance happen in the same
						// callback, so the name lookup and the MyFrame property see the same
						// object.
						nameScope.RegisterName("MyFrame", __rootInstanceFix);
						this.MyFrame = __rootInstanceFix;
					}

				));

			children.Add(Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions.Shell_b0e9ded86e619b6f73e547e39f072551_XamlApply
						(new global::Windows.UI.Xaml.Controls.Grid
					{
						Name = "MyRootPanel"
					}
						, __rootInstanceFix =>
					{
						nameScope.RegisterName("MyRootPanel", __rootInstanceFix);
						this.MyRootPanel = __rootInstanceFix;
					}

				));

			children.Add(Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions.Shell_b0e9ded86e619b6f73e547e39f072551_XamlApply
						(new Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen
					{
						Name = "MyExtendedSplashScreen"
					}
						, __rootInstanceFix =>
					{
						nameScope.RegisterName("MyExtendedSplashScreen", __rootInstanceFix);
						this.MyExtendedSplashScreen = __rootInstanceFix;
					}

				));

			__BuildTree_Grid_1
					.Apply(_ =>
					{
						// BeforeDescendants lets the grid take focus ahead of its children, and
						// FocusableInTouchMode lets it hold focus while in touch mode.
						_.DescendantFocusability = Android.Views.DescendantFocusability.BeforeDescendants;
						_.FocusableInTouchMode = true;
					}

				);
			InitializeXamlOwner();
		
			return __BuildTree_Grid_1;
		}
		private void InitializeComponent()
		{
			this.Content = GetContent();
		}

		public global::Windows.UI.Xaml.Controls.Frame NavigationFrame
		{
			 // Returns the same Frame that GetContent registered as MyFrame.
			 get => MyFrame;
		}

		public global::Windows.UI.Xaml.Controls.Panel Panel
		{
			// Typed as the base Panel, though the stored child is the MyRootPanel Grid.
			get => MyRootPanel;
		}

		public global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen ExtendedSplashScreen
		{
			get => MyExtendedSplashScreen;
		}
		class StaticResources{}

		/// <summary>
		/// Builds no content, because InitializeComponent is not called.
		/// </summary>
		public Shell(bool skipsInitializeComponents)
		{
		}
		private void InitializeXamlOwner()
		{
		}
	}
}
