// Templates whose generated builders are missing (their art is not in the repo): each builds the plainest working tree, a blank
// placeholder that still shows what it holds: a presenter of the templated control's Content (control templates), of the item
// (data templates), the items (list template) or a vertical panel (items panel templates).
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// These are the factories behind every Build method below. Each call makes a fresh tree, so no
	/// view is shared between two template instances.
	/// </summary>
	internal static class MissingTemplate
	{
		/// <summary>
		/// The presenter binds to the templated parent's Content property, so it shows whatever the
		/// control holds and follows later changes to it. The presenter is returned directly as the
		/// Android view that the builders produce.
		/// </summary>
		internal static global::Android.Views.View Content()
		{
			var presenter = new global::Windows.UI.Xaml.Controls.ContentPresenter();
			presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			return presenter;
		}

		/// <summary>
		/// A Binding with no path binds to the data context itself, so the presenter shows the
		/// whole item that the data template is applied to.
		/// </summary>
		internal static global::Android.Views.View Data()
		{
			var presenter = new global::Windows.UI.Xaml.Controls.ContentPresenter();
			presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding());
			return presenter;
		}

		/// <summary>
		/// An ItemsPresenter shows the items of the items control whose template contains it, so it
		/// needs no binding.
		/// </summary>
		internal static global::Android.Views.View Items() => new global::Windows.UI.Xaml.Controls.ItemsPresenter();

		/// <summary>
		/// No orientation is set, so StackPanel's default vertical stacking applies. Changing it
		/// here would change every list that uses these panel builders.
		/// </summary>
		internal static global::Android.Views.View Panel() => new global::Windows.UI.Xaml.Controls.StackPanel();

		/// <summary>The tree of the control template that the style of an embedded XAML (its one resource) sets first.</summary>
		internal static global::Android.Views.View Written(string resource)
		{
			// GetManifestResourceStream returns null for a name that is not embedded, and the
			// StreamReader constructor then throws ArgumentNullException. The using block disposes
			// the reader, and the stream with it.
			using (var reader = new global::System.IO.StreamReader(typeof(MissingTemplate).Assembly.GetManifestResourceStream(resource)))
			{
				// The loaded XAML must be a ResourceDictionary with exactly one entry. Single
				// throws InvalidOperationException when there are zero entries or several, and the
				// cast to Style throws if that one entry is something else.
				var style = (global::Windows.UI.Xaml.Style)global::System.Linq.Enumerable.Single((global::Windows.UI.Xaml.ResourceDictionary)global::Windows.UI.Xaml.Markup.XamlReader.Load(reader.ReadToEnd())).Value;
				// The template must be the value of the style's first setter, or the cast fails.
				// LoadContent builds a new element tree from the template on each call.
				return ((global::Windows.UI.Xaml.Controls.ControlTemplate)((global::Windows.UI.Xaml.Setter)style.Setters[0]).Value).LoadContent();
			}
		}
	}

	/// <summary>
	/// The three ActiveButton builders all return the Content presenter, so each of those templates
	/// shows the button's own content.
	/// </summary>
	internal class _ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC1 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC2 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	/// <summary>Not missing: the template written in Learn_English_Library/Views/Controls/AudioPlayer.xaml (embedded), read as the page XAML is.</summary>
	internal class _AudioPlayer_6e92aa30d46ad6cfbdc63a019039e4b5_AudioPlayerRDSC0
	{
		/// <summary>
		/// Each Build call reads and parses the embedded XAML again. The resource name must match
		/// the manifest name exactly, or Written throws.
		/// </summary>
		public global::Android.Views.View Build() => MissingTemplate.Written("007_LearnEnglish.src.Learn_English_Library.Views.Controls.AudioPlayer.xaml");
	}
	/// <summary>Not missing: the template written in LearnEnglish/Renderers/BottomFlyoutControl.xaml (embedded), read as the page XAML is.</summary>
	internal class _BottomFlyoutControl_c54662dcb673796f455f3f3d033d4195_BottomFlyoutControlRDSC0
	{
		public global::Android.Views.View Build() => MissingTemplate.Written("007_LearnEnglish.src.LearnEnglish.Renderers.BottomFlyoutControl.xaml");
	}
	/// <summary>
	/// Button builders 0, 1, 4, 5 and 6 show the templated button's Content, while builders 7 to 10
	/// use Data and show the bound item instead.
	/// </summary>
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC1 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC10 { public global::Android.Views.View Build() => MissingTemplate.Data(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC4 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC5 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC6 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC7 { public global::Android.Views.View Build() => MissingTemplate.Data(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC8 { public global::Android.Views.View Build() => MissingTemplate.Data(); }
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC9 { public global::Android.Views.View Build() => MissingTemplate.Data(); }
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC36 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ImageEx_d4375e33e2bded27121ac494bf522498_ImageExRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69_ImagePresenterRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69_ImagePresenterRDSC1 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ListViewHeaderItem_6ccda71b52b7193ae31d3264f75a4885_ListViewHeaderItemRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC3 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	/// <summary>
	/// The ListView builders split by role: the first two supply the panels that lay out the items,
	/// and the third supplies the ItemsPresenter that hosts them.
	/// </summary>
	internal class _ListView_e9084b624724c2b23e97ebaa5421bf14_ListViewRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Panel(); }
	internal class _ListView_e9084b624724c2b23e97ebaa5421bf14_ListViewRDSC1 { public global::Android.Views.View Build() => MissingTemplate.Panel(); }
	internal class _ListView_e9084b624724c2b23e97ebaa5421bf14_ListViewRDSC2 { public global::Android.Views.View Build() => MissingTemplate.Items(); }
	internal class _SplitView_7220d7f3afad12205ba71dd263c1030b_SplitViewRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_ThreeStatesButtonRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
	internal class _ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309_ToggleSwitchRDSC0 { public global::Android.Views.View Build() => MissingTemplate.Content(); }
}
