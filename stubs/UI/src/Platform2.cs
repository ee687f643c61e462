// Stand-in for more of the UI platform (Windows.UI.Xaml.Controls.Image/ProgressRing, Windows.UI.Xaml.Media.Stretch,
// Windows.UI.ViewManagement.StatusBar/ApplicationView, Windows.Foundation.Metadata.ApiInformation, Uno.UI.ViewHelper, resources service).
using System;
using System.Linq;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Media
{
	public enum Stretch { None = 0, Fill = 1, Uniform = 2, UniformToFill = 3 }
}

namespace Windows.UI.Xaml.Controls
{
	public partial class Image : FrameworkElement
	{
		/// <summary>A source set here counts as opened at once: ImageOpened is raised for each non-null source.</summary>
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(Image), new FrameworkPropertyMetadata(null,
			(d, e) => { if (e.NewValue != null) ((Image)d).ImageOpened?.Invoke(d, new RoutedEventArgs(d)); }));
		public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(Stretch), typeof(Image), new FrameworkPropertyMetadata(Stretch.Uniform));

		public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
		public Stretch Stretch { get => (Stretch)GetValue(StretchProperty); set => SetValue(StretchProperty, value); }

		public event RoutedEventHandler ImageOpened;
		/// <summary>
		/// This stub never raises ImageFailed, while the UI platform raises it when a source cannot
		/// be loaded or decoded.
		/// </summary>
		public event ExceptionRoutedEventHandler ImageFailed;
	}

	public partial class ProgressRing : Control
	{
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(ProgressRing), new FrameworkPropertyMetadata(false));

		public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }
	}
}

namespace Windows.UI.ViewManagement
{
	/// <summary>The status bar: it occupies no space here.</summary>
	public sealed class StatusBar
	{
		private static readonly StatusBar _current = new StatusBar();

		public static StatusBar GetForCurrentView() => _current;

		public Foundation.Rect OccludedRect => new Foundation.Rect(0, 0, 0, 0);
		public Color? BackgroundColor { get; set; }
		public Color? ForegroundColor { get; set; }
		public double BackgroundOpacity { get; set; }

		/// <summary>Whether the bar is shown; nothing is drawn either way.</summary>
		public bool IsVisible { get; private set; } = true;

		public global::System.Threading.Tasks.Task ShowAsync() => SetVisible(true);

		public global::System.Threading.Tasks.Task HideAsync() => SetVisible(false);

		private global::System.Threading.Tasks.Task SetVisible(bool visible)
		{
			IsVisible = visible;
			return global::System.Threading.Tasks.Task.CompletedTask;
		}
	}

	public enum ApplicationViewOrientation { Landscape = 0, Portrait = 1 }

	/// <summary>The application's view: its orientation follows the window's size.</summary>
	public sealed class ApplicationView
	{
		private static readonly ApplicationView _current = new ApplicationView();

		public static ApplicationView GetForCurrentView() => _current;

		public ApplicationViewOrientation Orientation
		{
			get
			{
				var bounds = Xaml.Window.Current.Bounds;
				return bounds.Width > bounds.Height ? ApplicationViewOrientation.Landscape : ApplicationViewOrientation.Portrait;
			}
		}
	}
}

namespace Windows.Foundation.Metadata
{
	public static class ApiInformation
	{
		public static bool IsTypePresent(string typeName)
			=> AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetType(typeName) != null);
	}
}

namespace Uno.UI
{
	public static class ViewHelper
	{
		/// <summary>Physical pixels per view unit.</summary>
		public static float Scale { get; set; } = 2f;
	}
}

namespace Uno.UI
{
	public interface IResourcesService
	{
		string Get(string id);
	}
}

namespace Uno.UI.Services
{
	/// <summary>The application's strings, read through the resource loader; a key with no string reads "[key]", which its callers take as unknown.</summary>
	public class ResourcesService : IResourcesService
	{
		private readonly Android.Content.Context _context;

		public ResourcesService(Android.Content.Context context) { _context = context; }

		public string Get(string id)
		{
			var text = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString(id);
			return text.Length > 0 ? text : "[" + id + "]";
		}
	}
}

namespace Windows.UI.Xaml
{
	public static class ResourceHelper
	{
		public static Uno.UI.IResourcesService ResourcesService { get; set; }
		public static Uno.Presentation.Resources.ResourceRegistry Registry { get; set; }
	}
}

namespace Uno.UI.Controls
{
	public static class IFrameworkElementHelper
	{
		public static void Initialize(Windows.UI.Xaml.IFrameworkElement element) { }
	}
}
