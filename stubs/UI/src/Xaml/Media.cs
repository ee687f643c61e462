// Stand-in for the UI platform's brushes, fonts, transforms and storyboards (Windows.UI.Xaml.Media, Windows.UI.Text,
// Windows.UI.Xaml.Media.Animation): values are kept; a storyboard completes at once, setting each animation's end value.
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml.Markup;

namespace Windows.UI.Xaml.Media
{
	public class Brush : DependencyObject
	{
		public double Opacity { get; set; } = 1.0;
		/// <summary>
		/// The platform's Brush has no implicit conversion from a string. This stub parses the
		/// color text into a SolidColorBrush.
		/// </summary>
		public static implicit operator Brush(string color) => new SolidColorBrush(Color.Parse(color));
	}

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush() { }
		public SolidColorBrush(Color color) { Color = color; }
		public Color Color { get; set; }
		public override string ToString() => Color.ToString();
	}

	/// <summary>An image: from a URI, or the stream, bitmap or drawable it keeps.</summary>
	public class ImageSource : DependencyObject
	{
		internal object Data { get; private set; }

		/// <summary>
		/// The platform's ImageSource has none of these implicit conversions, including those from
		/// a URI string, a stream and the Android bitmap and drawable types.
		/// </summary>
		public static implicit operator ImageSource(string uri) => new Imaging.BitmapImage(new Uri(uri, UriKind.RelativeOrAbsolute));
		public static implicit operator ImageSource(Uri uri) => new Imaging.BitmapImage(uri);
		public static implicit operator ImageSource(global::System.IO.Stream stream) => new ImageSource { Data = stream };
		public static implicit operator ImageSource(Android.Graphics.Bitmap bitmap) => new ImageSource { Data = bitmap };
		public static implicit operator ImageSource(Android.Graphics.Drawables.BitmapDrawable drawable) => new ImageSource { Data = drawable };
	}

	public class FontFamily
	{
		public FontFamily(string familyName) { Source = familyName; }
		public string Source { get; }
		public static FontFamily XamlAutoFontFamily { get; } = new FontFamily("XamlAutoFontFamily");
	}

	public class GeneralTransform : StoredDependencyObject
	{
		public Foundation.Point TransformPoint(Foundation.Point point) => TransformPointCore(point);
		internal virtual Foundation.Point TransformPointCore(Foundation.Point point) => point;
	}

	public class Transform : GeneralTransform
	{
	}

	public class TranslateTransform : Transform
	{
		public double X { get; set; }
		public double Y { get; set; }
		internal override Foundation.Point TransformPointCore(Foundation.Point point) => new Foundation.Point(point.X + X, point.Y + Y);
	}

	public class VisualTreeHelper
	{
		public static DependencyObject GetParent(DependencyObject reference)
			=> (reference as Android.Views.View)?.Parent as DependencyObject ?? (reference as IDependencyObjectStoreProvider)?.Store.Parent as DependencyObject;

		public static int GetChildrenCount(DependencyObject reference) => (reference as UIElement)?.VisualChildren.Count() ?? 0;

		public static DependencyObject GetChild(DependencyObject reference, int childIndex)
			=> (reference as UIElement)?.VisualChildren.ElementAtOrDefault(childIndex);
	}

	namespace Imaging
	{
		public class BitmapSource : ImageSource
		{
		}

		public class BitmapImage : BitmapSource
		{
			public BitmapImage() { }
			public BitmapImage(Uri uriSource) { UriSource = uriSource; }
			public Uri UriSource { get; set; }
		}
	}

	namespace Animation
	{
		public class TransitionCollection : List<Transition>
		{
		}

		public class Transition : StoredDependencyObject
		{
		}

		public class Timeline : StoredDependencyObject
		{
			public Duration Duration { get; set; } = Duration.Automatic;
			public TimeSpan? BeginTime { get; set; }
			public bool AutoReverse { get; set; }
			public RepeatBehavior RepeatBehavior { get; set; }
			public FillBehavior FillBehavior { get; set; }
			public event EventHandler<object> Completed;

			internal void RaiseCompleted() => Completed?.Invoke(this, null);

			/// <summary>The value this animation leaves its property at, or UnsetValue.</summary>
			internal virtual object EndValue => DependencyProperty.UnsetValue;
		}

		public enum FillBehavior { HoldEnd = 0, Stop = 1 }

		public struct RepeatBehavior
		{
			/// <summary>
			/// Only the forever case can be set here. The platform's RepeatBehavior also carries a
			/// count or a duration.
			/// </summary>
			public static RepeatBehavior Forever => new RepeatBehavior { IsForever = true };
			public bool IsForever { get; private set; }
		}

		public enum EasingMode { EaseOut = 0, EaseIn = 1, EaseInOut = 2 }

		public class EasingFunctionBase : StoredDependencyObject
		{
			public EasingMode EasingMode { get; set; }
		}

		public class DoubleAnimation : Timeline
		{
			public double? From { get; set; }
			public double? To { get; set; }
			public double? By { get; set; }
			public EasingFunctionBase EasingFunction { get; set; }
			public bool EnableDependentAnimation { get; set; }
			/// <summary>
			/// Only To gives an end value here, and From and By are ignored. A By-only animation
			/// therefore leaves its property unchanged, where the platform ends at the base value
			/// plus By.
			/// </summary>
			internal override object EndValue => To.HasValue ? (object)To.Value : DependencyProperty.UnsetValue;
		}

		public class ColorAnimation : Timeline
		{
			public Color? From { get; set; }
			public Color? To { get; set; }
			internal override object EndValue => To.HasValue ? (object)To.Value : DependencyProperty.UnsetValue;
		}

		public class KeyFrame : StoredDependencyObject
		{
			public static readonly DependencyProperty KeyTimeProperty = DependencyProperty.Register("KeyTime", typeof(KeyTime), typeof(KeyFrame), new PropertyMetadata(default(KeyTime)));

			public KeyTime KeyTime { get => (KeyTime)GetValue(KeyTimeProperty); set => SetValue(KeyTimeProperty, value); }
		}

		public struct KeyTime
		{
			public TimeSpan TimeSpan { get; set; }
			public static KeyTime FromTimeSpan(TimeSpan timeSpan) => new KeyTime { TimeSpan = timeSpan };
			public static implicit operator KeyTime(TimeSpan timeSpan) => FromTimeSpan(timeSpan);
		}

		public class ObjectKeyFrame : KeyFrame
		{
			public object Value { get; set; }
		}

		public class DiscreteObjectKeyFrame : ObjectKeyFrame
		{
		}

		public class DoubleKeyFrame : KeyFrame
		{
			public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(DoubleKeyFrame), new PropertyMetadata(0.0));

			public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
		}

		public class EasingDoubleKeyFrame : DoubleKeyFrame
		{
			public EasingFunctionBase EasingFunction { get; set; }
		}

		public class LinearDoubleKeyFrame : DoubleKeyFrame
		{
		}

		public class DiscreteDoubleKeyFrame : DoubleKeyFrame
		{
		}

		public class ColorKeyFrame : KeyFrame
		{
			public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(Color), typeof(ColorKeyFrame), new PropertyMetadata(default(Color)));

			public Color Value { get => (Color)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
		}

		public class EasingColorKeyFrame : ColorKeyFrame
		{
		}

		public class LinearColorKeyFrame : ColorKeyFrame
		{
		}

		public class DiscreteColorKeyFrame : ColorKeyFrame
		{
		}

		public class ObjectAnimationUsingKeyFrames : Timeline
		{
			public IList<ObjectKeyFrame> KeyFrames { get; } = new List<ObjectKeyFrame>();
			internal override object EndValue => KeyFrames.Count == 0 ? DependencyProperty.UnsetValue : KeyFrames.OrderBy(k => k.KeyTime.TimeSpan).Last().Value;
		}

		public class DoubleAnimationUsingKeyFrames : Timeline
		{
			public IList<DoubleKeyFrame> KeyFrames { get; } = new List<DoubleKeyFrame>();
			internal override object EndValue => KeyFrames.Count == 0 ? DependencyProperty.UnsetValue : (object)KeyFrames.OrderBy(k => k.KeyTime.TimeSpan).Last().Value;
		}

		public class ColorAnimationUsingKeyFrames : Timeline
		{
			public IList<ColorKeyFrame> KeyFrames { get; } = new List<ColorKeyFrame>();
			internal override object EndValue => KeyFrames.Count == 0 ? DependencyProperty.UnsetValue : (object)KeyFrames.OrderBy(k => k.KeyTime.TimeSpan).Last().Value;
		}

		/// <summary>Runs its animations to their end at once.</summary>
		public class Storyboard : Timeline
		{
			public static readonly DependencyProperty TargetNameProperty = DependencyProperty.RegisterAttached("TargetName", typeof(string), typeof(Storyboard), new PropertyMetadata(null));
			public static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.RegisterAttached("TargetProperty", typeof(string), typeof(Storyboard), new PropertyMetadata(null));

			private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<Timeline, TargetInfo> _targets = new global::System.Runtime.CompilerServices.ConditionalWeakTable<Timeline, TargetInfo>();

			private sealed class TargetInfo
			{
				public string Name;
				public string Property;
				public object Target;
			}

			private readonly List<(object target, DependencyProperty property)> _applied = new List<(object, DependencyProperty)>();

			public IList<Timeline> Children { get; } = new List<Timeline>();

			public ClockState State { get; private set; } = ClockState.Stopped;

			private static TargetInfo Info(Timeline timeline) => _targets.GetValue(timeline, _ => new TargetInfo());

			public static void SetTargetName(Timeline element, string name) => Info(element).Name = name;
			public static string GetTargetName(Timeline element) => Info(element).Name;
			public static void SetTargetProperty(Timeline element, string path) => Info(element).Property = path;
			public static string GetTargetProperty(Timeline element) => Info(element).Property;
			public static void SetTarget(Timeline timeline, DependencyObject target) => Info(timeline).Target = target;

			/// <summary>Targets the element the subject holds when the storyboard runs.</summary>
			public static void SetTarget(Timeline timeline, Data.ElementNameSubject target) => Info(timeline).Target = target;

			/// <summary>Finds the dependency property named by a path such as "Opacity", "(UIElement.Opacity)" or "(Grid.Row)".</summary>
			internal static DependencyProperty FindProperty(object target, string path)
			{
				if (target == null || string.IsNullOrEmpty(path))
				{
					return null;
				}
				path = path.Trim();
				if (path.StartsWith("(") && path.EndsWith(")"))
				{
					var parts = path.Substring(1, path.Length - 2).Split('.');
					if (parts.Length == 2)
					{
						return DependencyProperty.GetProperty(target.GetType(), parts[1]) ?? DependencyProperty.GetAttached(parts[0], parts[1]);
					}
					path = path.Substring(1, path.Length - 2);
				}
				return DependencyProperty.GetProperty(target.GetType(), path);
			}

			public void Begin()
			{
				// The platform runs a storyboard over its duration and raises Completed later.
				// Here every child's end value is set and each Completed event is raised before
				// Begin returns. The scope is null, so TargetName is never resolved: only children
				// given a target through SetTarget change a property.
				Complete(null);
			}

			public void Stop()
			{
				Revert(null);
			}

			public void Pause() { }
			public void Resume() { }
			/// <summary>
			/// SkipToFill does nothing here, while the platform jumps to the end values. Pause and
			/// Resume likewise have no effect.
			/// </summary>
			public void SkipToFill() { }

			internal void Complete(DependencyObject scope)
			{
				State = ClockState.Filling;
				foreach (var child in Children)
				{
					var info = Info(child);
					var target = (info.Target is Data.ElementNameSubject subject ? subject.ElementInstance : info.Target) ?? (info.Name != null && scope != null ? NameScope.FindInNamescopes(scope, info.Name) : null);
					var property = FindProperty(target, info.Property);
					var value = child.EndValue;
					if (property != null && value != DependencyProperty.UnsetValue && target is IDependencyObjectStoreProvider provider)
					{
						provider.Store.SetValue(property, XamlBindingHelper.ConvertValue(property.Type, value), DependencyPropertyValuePrecedences.Animations);
						_applied.Add((target, property));
					}
					child.RaiseCompleted();
				}
				RaiseCompleted();
			}

			internal void Revert(DependencyObject scope)
			{
				foreach (var (target, property) in _applied)
				{
					((IDependencyObjectStoreProvider)target).Store.ClearValue(property, DependencyPropertyValuePrecedences.Animations);
				}
				_applied.Clear();
				State = ClockState.Stopped;
			}
		}

		public enum ClockState { Active = 0, Filling = 1, Stopped = 2 }
	}
}

namespace Windows.UI.Text
{
	public struct FontWeight
	{
		public ushort Weight { get; set; }
	}

	public static class FontWeights
	{
		public static FontWeight Thin => new FontWeight { Weight = 100 };
		public static FontWeight Light => new FontWeight { Weight = 300 };
		public static FontWeight Normal => new FontWeight { Weight = 400 };
		public static FontWeight Medium => new FontWeight { Weight = 500 };
		public static FontWeight SemiBold => new FontWeight { Weight = 600 };
		public static FontWeight Bold => new FontWeight { Weight = 700 };
		/// <summary>
		/// The platform's ExtraLight, SemiLight, ExtraBold and ExtraBlack weights have no
		/// counterpart in this stub.
		/// </summary>
		public static FontWeight Black => new FontWeight { Weight = 900 };
	}

	public enum FontStyle { Normal = 0, Oblique = 1, Italic = 2 }
}

namespace Windows.UI.Xaml.Input
{
	public enum KeyboardNavigationMode { Local = 0, Cycle = 1, Once = 2 }
}

namespace Uno.UI.Controls
{
	using Windows.UI.Xaml;

	/// <summary>Stand-in for the bindable Android view group that every UI element stands on: it keeps the dependency property store.</summary>
	public partial class BindableView : Android.Views.ViewGroup, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;

		private DependencyObjectStore _store;

		public BindableView(Android.Content.Context context) : base(context) { }
		public BindableView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, UIElement.DataContextProperty, UIElement.TemplatedParentProperty));

		public bool IsStoreInitialized => _store != null;
	}
}
