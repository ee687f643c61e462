using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace Umbrella.View.Controls
{
	/// <summary>
	/// An icon: its style's template draws a path; Data and Stretch are the geometry and how it fills the control,
	/// AnimationStopped stops an animated icon.
	/// </summary>
	public partial class PathControl : Control
	{
		public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
			"Data", typeof(Geometry), typeof(PathControl), new FrameworkPropertyMetadata(null));

		public static readonly DependencyProperty StretchProperty = DependencyProperty.Register(
			"Stretch", typeof(Stretch), typeof(PathControl), new FrameworkPropertyMetadata(Stretch.Uniform));

		public static readonly DependencyProperty AnimationStoppedProperty = DependencyProperty.Register(
			"AnimationStopped", typeof(bool), typeof(PathControl), new FrameworkPropertyMetadata(false));

		public Geometry Data { get => (Geometry)GetValue(DataProperty); set => SetValue(DataProperty, value); }

		public Stretch Stretch { get => (Stretch)GetValue(StretchProperty); set => SetValue(StretchProperty, value); }

		public bool AnimationStopped { get => (bool)GetValue(AnimationStoppedProperty); set => SetValue(AnimationStoppedProperty, value); }
	}

	/// <summary>
	/// An image host whose template shows the image stretched as Stretch says.
	/// </summary>
	public partial class ImagePresenter : Control
	{
		public static readonly DependencyProperty StretchProperty = DependencyProperty.Register(
			"Stretch", typeof(Stretch), typeof(ImagePresenter), new FrameworkPropertyMetadata(Stretch.Uniform));

		public Stretch Stretch { get => (Stretch)GetValue(StretchProperty); set => SetValue(StretchProperty, value); }
	}

	/// <summary>
	/// Shows its content only a while after it gets a data context (so that a page opens before its heavy parts are built):
	/// until then its template's "Waiting" state shows a progress ring, then it goes to "Ready". With WaitForInnerView the
	/// content is also built only once ready.
	/// </summary>
	public partial class DelayControl : ContentControl
	{
		public static readonly DependencyProperty DelayAfterDataContextProperty = DependencyProperty.Register(
			"DelayAfterDataContext", typeof(TimeSpan), typeof(DelayControl), new FrameworkPropertyMetadata(TimeSpan.Zero));

		public static readonly DependencyProperty WaitForInnerViewProperty = DependencyProperty.Register(
			"WaitForInnerView", typeof(bool), typeof(DelayControl), new FrameworkPropertyMetadata(false));

		private int _version;
		private ContentPresenter _presenter;

		public DelayControl()
		{
			DataContextChanged += (s, e) => _ = ShowAfterDelay();
		}

		public TimeSpan DelayAfterDataContext { get => (TimeSpan)GetValue(DelayAfterDataContextProperty); set => SetValue(DelayAfterDataContextProperty, value); }

		public bool WaitForInnerView { get => (bool)GetValue(WaitForInnerViewProperty); set => SetValue(WaitForInnerViewProperty, value); }

		public bool IsReady { get; private set; }

		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			_presenter = GetTemplateChild("PART_ContentPresenter") as ContentPresenter;
			ShowContent();
			VisualStateManager.GoToState(this, IsReady ? "Ready" : "Waiting", false);
		}

		/// <summary>The template's presenter shows the content (the data context when there is none) through the content template.</summary>
		private void ShowContent()
		{
			if (_presenter != null && (IsReady || !WaitForInnerView))
			{
				_presenter.ContentTemplate = ContentTemplate;
				_presenter.Content = Content ?? DataContext;
			}
		}

		private async Task ShowAfterDelay()
		{
			var version = ++_version;
			IsReady = false;
			VisualStateManager.GoToState(this, "Waiting", false);

			if (DelayAfterDataContext > TimeSpan.Zero)
			{
				await Task.Delay(DelayAfterDataContext);
			}

			await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
			{
				if (version == _version)
				{
					IsReady = true;
					ShowContent();
					VisualStateManager.GoToState(this, "Ready", true);
				}
			});
		}
	}

	/// <summary>
	/// A list under a header that scrolls slower than the items (parallax): the header has a background (image or template) and
	/// a foreground template; a tap on an item runs ItemCommand with the item. ScrollStatus tells how far the header is scrolled
	/// away (0 shown, 1 gone), VisibleTitle whether the title is still on screen.
	/// </summary>
	public partial class ParallaxListView : ListView
	{
		public static readonly DependencyProperty HeaderHeightProperty = Register<double>("HeaderHeight", 0.0);
		public static readonly DependencyProperty HeaderBackgroundImageProperty = Register<ImageSource>("HeaderBackgroundImage", null);
		public static readonly DependencyProperty HeaderBackgroundTemplateProperty = Register<DataTemplate>("HeaderBackgroundTemplate", null);
		public static readonly DependencyProperty HeaderForegroundTemplateProperty = Register<DataTemplate>("HeaderForegroundTemplate", null);
		public static readonly DependencyProperty NonInteractiveHeaderForegroundTemplateProperty = Register<DataTemplate>("NonInteractiveHeaderForegroundTemplate", null);
		public static readonly DependencyProperty IsNonInteractiveHeaderForegroundFadingProperty = Register<bool>("IsNonInteractiveHeaderForegroundFading", false);
		public static readonly DependencyProperty ItemCommandProperty = Register<ICommand>("ItemCommand", null);
		public static readonly DependencyProperty ScrollStatusProperty = Register<double>("ScrollStatus", 0.0);
		public static readonly DependencyProperty VisibleTitleProperty = Register<bool>("VisibleTitle", true);

		public ParallaxListView()
		{
			IsItemClickEnabled = true;
			ItemClick += (s, e) =>
			{
				var command = ItemCommand;
				if (command != null && command.CanExecute(e.ClickedItem))
				{
					command.Execute(e.ClickedItem);
				}
			};
		}

		public double HeaderHeight { get => (double)GetValue(HeaderHeightProperty); set => SetValue(HeaderHeightProperty, value); }
		public ImageSource HeaderBackgroundImage { get => (ImageSource)GetValue(HeaderBackgroundImageProperty); set => SetValue(HeaderBackgroundImageProperty, value); }
		public DataTemplate HeaderBackgroundTemplate { get => (DataTemplate)GetValue(HeaderBackgroundTemplateProperty); set => SetValue(HeaderBackgroundTemplateProperty, value); }
		public DataTemplate HeaderForegroundTemplate { get => (DataTemplate)GetValue(HeaderForegroundTemplateProperty); set => SetValue(HeaderForegroundTemplateProperty, value); }
		public DataTemplate NonInteractiveHeaderForegroundTemplate { get => (DataTemplate)GetValue(NonInteractiveHeaderForegroundTemplateProperty); set => SetValue(NonInteractiveHeaderForegroundTemplateProperty, value); }
		public bool IsNonInteractiveHeaderForegroundFading { get => (bool)GetValue(IsNonInteractiveHeaderForegroundFadingProperty); set => SetValue(IsNonInteractiveHeaderForegroundFadingProperty, value); }
		public ICommand ItemCommand { get => (ICommand)GetValue(ItemCommandProperty); set => SetValue(ItemCommandProperty, value); }
		public double ScrollStatus { get => (double)GetValue(ScrollStatusProperty); set => SetValue(ScrollStatusProperty, value); }
		public bool VisibleTitle { get => (bool)GetValue(VisibleTitleProperty); set => SetValue(VisibleTitleProperty, value); }

		private static DependencyProperty Register<T>(string name, T defaultValue)
			=> DependencyProperty.Register(name, typeof(T), typeof(ParallaxListView), new FrameworkPropertyMetadata(defaultValue));
	}
}

namespace LearnEnglish.Views.Controls
{
	/// <summary>The app's parallax list: its styles (ParallaxListView resources) target this type.</summary>
	public partial class ParallaxListView : global::Umbrella.View.Controls.ParallaxListView
	{
	}
}
