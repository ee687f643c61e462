/*
 * Builds one Android view tree for a list entry: a stretched Grid with three auto-sized rows
 * holding text blocks, a thin rectangle and a bottom border line. Every child takes its text, fill
 * or visibility from bindings to "Key" paths on the data context, passed through converters from
 * GlobalStaticResources. Several children share row 2 and show or hide by converting the same
 * "Key.Key" value. Build returns the grid with a fresh name scope attached.
 */
using System;
using Uno.UI.Controls;
using Uno.UI.Helpers;
using Uno.Extensions;
using Windows.ApplicationModel.Resources;

#pragma warning disable 105 // Disable warning CS0105 duplicate using(s) , see https://github.com/unoplatform/uno/issues/2323

using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Android.Views;
using Android.Widget;



namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds no fields, so each Build call makes a new, independent tree.
	/// </summary>
	internal class _ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC0
	{
		public global::Android.Views.View Build()
		{
			var ___nameScope = new global::Windows.UI.Xaml.NameScope();
			
			var __that = new global::Windows.UI.Xaml.Controls.Grid()
			{
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
				RowDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.RowDefinition
					{
						// Auto rows take their content's height: row 0 holds the speakers' names,
						// row 1 the title, and row 2 the overlapping items below.
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto),
					},
					new global::Windows.UI.Xaml.Controls.RowDefinition
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto),
					},
					new global::Windows.UI.Xaml.Controls.RowDefinition
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto),
					}
				},
				Children =
				{
                    new global::Windows.UI.Xaml.Controls.TextBlock()
					{
						// No Row call, so this stays in row 0; it is shown or hidden by converting
						// "Key.Key" with BeforeWatchToVisible.
						Style = GlobalStaticResources.Typo19,
						Margin = new Windows.UI.Xaml.Thickness(16,28,0,9),
					}.Binding(_c1 => _c1.Text, "Key.Lesson.SpeakersNames", global::Windows.UI.Xaml.Data.BindingMode.OneWay).Binding(_c2 => _c2.Visibility, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.BeforeWatchToVisible),
                    new global::Windows.UI.Xaml.Controls.TextBlock()
					{
						Style = GlobalStaticResources.Typo02,
						Margin = new Windows.UI.Xaml.Thickness(16,0,8,0),
					}.Binding(_c3 => _c3.Text, "Key.Lesson.Title", global::Windows.UI.Xaml.Data.BindingMode.OneWay).Row(1).Binding(_c4 => _c4.Visibility, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.BeforeWatchToVisible),
                    new global::Windows.UI.Xaml.Shapes.Rectangle()
					{
						// A 3-pixel vertical bar on the left of row 2, with its colour chosen by
						// converting "Key.Key".
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left,
						Width = 3,
						Margin = new Windows.UI.Xaml.Thickness(16,24,0,20),
					}.Binding(_c5 => _c5.Fill, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.StringToBorderColor).Row(2),
                    new global::Windows.UI.Xaml.Controls.TextBlock()
					{
						// This text and the next one sit in the same cell of row 2.
						// WatchToCollapsed and WatchToVisibile decide which of them shows for a
						// given "Key.Key". The left margin of 32 places the text past the bar,
						// which ends at 16 + 3 = 19.
						Style = GlobalStaticResources.Typo26,
						LineHeight = 20,
						CharacterSpacing = 1,
						Margin = new Windows.UI.Xaml.Thickness(32,24,0,20),
					}.Row(2).Binding(_c6 => _c6.Visibility, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.WatchToCollapsed).Binding(_c7 => _c7.Text, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.BeforeWatchToText),
                    new global::Windows.UI.Xaml.Controls.TextBlock()
					{
                        // The text is read from the string resources once, at build time. SetXUid
                        // links the element to the same resource id.
                        Text = ResourceLoader.GetForCurrentView().GetString("ParallaxListView_WatchText/Text"),
                        Style = GlobalStaticResources.Typo26,
						LineHeight = 20,
						CharacterSpacing = 1,
						Margin = new Windows.UI.Xaml.Thickness(32,36,0,25),
					}.With(_c8 => MarkupHelper.SetXUid(_c8, "ParallaxListView_WatchText")).Row(2).Binding(_c9 => _c9.Visibility, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.WatchToVisibile),
                    new global::Windows.UI.Xaml.Controls.Border()
					{
						// The thickness is looked up in the application resources while the tree
						// is built. If "OnePixelThicknessBottom" is missing, Build throws
						// InvalidOperationException and returns no view.
						BorderBrush = GlobalStaticResources.Color13Brush,
						BorderThickness = (Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Windows.UI.Xaml.Thickness), Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found")),
						Height = 1,
						Margin = new Windows.UI.Xaml.Thickness(0,85,0,0),
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
					}.Row(2).Binding(_c10 => _c10.Visibility, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.WatchToCollapsed),
				},
			}.Binding(_c11 => _c11.Background, "Key.Key", global::Windows.UI.Xaml.Data.BindingMode.OneWay, GlobalStaticResources.StringToBackgroundColor);
			// The name scope is attached to the root so that names inside this tree are looked up
			// within it.
			global::Windows.UI.Xaml.DependencyObject rootDependencyObject_ = __that;
			if (rootDependencyObject_ != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootDependencyObject_, ___nameScope);
			}
			
			
			// The Grid is returned through the Android View return type.
			return __that;
		}
	}
}
