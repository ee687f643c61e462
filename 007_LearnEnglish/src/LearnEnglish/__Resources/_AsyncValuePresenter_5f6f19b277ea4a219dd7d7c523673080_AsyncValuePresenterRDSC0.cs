/*
 * Builds a control template's visual tree: a Grid whose Margin follows the templated control's
 * Padding and which holds five ContentPresenters named PART_WaitingPresenter, PART_EmptyPresenter,
 * PART_ErrorPresenter, PART_ValuePresenter and PART_RefreshingPresenter. Every presenter starts
 * Collapsed, so the tree shows nothing until one of them is made Visible. Inside Build, each
 * presenter is registered under its name in a NameScope that is then attached to the root, and is
 * also stored in a property backed by an ElementNameSubject.
 */
using Windows.UI.Xaml;
using Android.Views;
using Uno.UI.Controls;
using Uno.UI.DataBinding;

namespace LearnEnglish.__Resources
{
	class _AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC0
	{
		/// <summary>
		/// Each call creates a fresh tree and reassigns the five PART_ properties, so they always
		/// point at the presenters of the tree built last. The Grid is returned as an
		/// Android.Views.View.
		/// </summary>
		public  Android.Views.View Build() 
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
				new global::Windows.UI.Xaml.Controls.Grid
				{
					// Order matters for drawing. In a Grid, later children sit above earlier ones
					// in the same cell, so the refreshing presenter, added last, is drawn over the
					// value presenter when both are visible.
					Children =
					{
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.ContentPresenter
							{
								// Each callback registers the presenter under the same string as
								// its Name and stores it in the matching property. The two strings
								// must stay in step, or lookups by name will miss the presenter.
								Name = "PART_WaitingPresenter",
								Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
							}, __that1 => { nameScope.RegisterName("PART_WaitingPresenter", __that1); PART_WaitingPresenter = __that1; }),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.ContentPresenter
							{
								Name = "PART_EmptyPresenter",
								Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
							}, __that2 => { nameScope.RegisterName("PART_EmptyPresenter", __that2); PART_EmptyPresenter = __that2; }),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.ContentPresenter
							{
								Name = "PART_ErrorPresenter",
								Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
							}, __that3 => { nameScope.RegisterName("PART_ErrorPresenter", __that3); PART_ErrorPresenter = __that3; }),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.ContentPresenter
							{
								Name = "PART_ValuePresenter",
								Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
							}, __that4 => { nameScope.RegisterName("PART_ValuePresenter", __that4); PART_ValuePresenter = __that4; }),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.ContentPresenter
							{
								// This overlay is shown above the value presenter, and
								// IsHitTestVisible false lets touches pass through it to the
								// content beneath.
								Name = "PART_RefreshingPresenter",
								IsHitTestVisible = false,
								Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
							}, __that5 => { nameScope.RegisterName("PART_RefreshingPresenter", __that5); PART_RefreshingPresenter = __that5; }),
					},
				},
				__that => 
				{
					// The control's Padding is applied as the Grid's Margin, so it insets all five
					// presenters at once. For example, Padding 8 leaves an 8-unit gap on each side
					// of every presenter.
					__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) } );
				});
			// The root is the Grid just created, so the cast succeeds and the scope is attached.
			// The names registered above then resolve from this root.
			var __rootInstanceDO_ = (DependencyObject)__rootInstance;
			if (__rootInstanceDO_ != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO_, nameScope);
			}
			return __rootInstance ;
		}

		/// <summary>
		/// This property, and the four after it, have no field of their own. They read and write
		/// the subject's ElementInstance, and the getter casts it back to ContentPresenter.
		/// </summary>
		global::Windows.UI.Xaml.Controls.ContentPresenter PART_WaitingPresenter
		{
			get => (global::Windows.UI.Xaml.Controls.ContentPresenter)_PART_WaitingPresenterSubject.ElementInstance;
			set => _PART_WaitingPresenterSubject.ElementInstance = value;
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_WaitingPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		global::Windows.UI.Xaml.Controls.ContentPresenter PART_EmptyPresenter
		{
			get => (global::Windows.UI.Xaml.Controls.ContentPresenter)_PART_EmptyPresenterSubject.ElementInstance;
			set => _PART_EmptyPresenterSubject.ElementInstance = value;
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_EmptyPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		global::Windows.UI.Xaml.Controls.ContentPresenter PART_ErrorPresenter
		{
			get => (global::Windows.UI.Xaml.Controls.ContentPresenter)_PART_ErrorPresenterSubject.ElementInstance;
			set => _PART_ErrorPresenterSubject.ElementInstance = value;
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ErrorPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		global::Windows.UI.Xaml.Controls.ContentPresenter PART_ValuePresenter
		{
			get => (global::Windows.UI.Xaml.Controls.ContentPresenter)_PART_ValuePresenterSubject.ElementInstance;
			set => _PART_ValuePresenterSubject.ElementInstance = value;
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ValuePresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		global::Windows.UI.Xaml.Controls.ContentPresenter PART_RefreshingPresenter
		{
			get => (global::Windows.UI.Xaml.Controls.ContentPresenter)_PART_RefreshingPresenterSubject.ElementInstance;
			set => _PART_RefreshingPresenterSubject.ElementInstance = value;
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_RefreshingPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
