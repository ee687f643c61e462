// The InitializeComponent halves of the XAML pages and controls: each builds its element tree from its .xaml (embedded in the assembly).
namespace LearnEnglish.Views.Content
{
	partial class FilteredLessonsPage
	{
		/// <summary>
		/// LoadComponent resolves the ms-appx URI against the app package and applies the markup to
		/// this existing instance. The path must therefore match where the .xaml file sits, and
		/// moving or renaming the file means changing this URI too.
		/// </summary>
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/FilteredLessonsPage.xaml"));
	}

	partial class ForceUpdatePage
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/ForceUpdatePage.xaml"));
	}

	partial class LibraryPage
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/LibraryPage.xaml"));
	}

	partial class ProfilePage
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/ProfilePage.xaml"));
	}

	partial class ResolutionPage
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/ResolutionPage.xaml"));
	}

	partial class LibraryBookmarksContent
	{
		/// <summary>
		/// The library tab contents load the same way as the pages, from files beside them in
		/// Views/Content.
		/// </summary>
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/LibraryBookmarksContent.xaml"));
	}

	partial class LibraryDownloadsContent
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/LibraryDownloadsContent.xaml"));
	}
}

namespace LearnEnglish.Views.Content.Activities
{
	partial class ActivityCommandBar
	{
		/// <summary>
		/// ActivityCommandBar, which the code-built activity pages place in their first row, loads
		/// its markup from the Activities subfolder.
		/// </summary>
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/Activities/ActivityCommandBar.xaml"));
	}

	partial class AudioPage
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/Activities/AudioPage.xaml"));
	}

	partial class VideoPage
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Views/Content/Activities/VideoPage.xaml"));
	}
}
