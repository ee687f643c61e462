/*
 * Shows a default image while the main image loads, switching between the None, DefaultVisible and
 * ImageVisible states or, without animations, setting opacity directly. Changes to Source or
 * DefaultSource, and the Loaded event, go through UpdateSource or UpdateDefaultSource into
 * UpdateImageSource, which schedules a load on the dispatcher captured in OnApplyTemplate. Each
 * returned registration is kept in a SerialDisposable, so a newer load or Unloaded abandons the
 * pending one. CreateImageLoaded turns the image's opened and failed events into a task, while the
 * opened flags, _currentSource and _lastState decide whether a call is skipped and which state is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI.Extensions;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using velneNex.Umbrella.Extensions;

namespace Umbrella.View.Legacy.Controls
{
#pragma warning disable CSIsEmpty // Template are not analysed
    /// <summary>
    /// Image control that support default value to show while loading image as well as animations.
    /// </summary>
    [TemplateVisualState(Name = "None", GroupName = "ImageGroup")]
    [TemplateVisualState(Name = "DefaultVisible", GroupName = "ImageGroup")]
    [TemplateVisualState(Name = "ImageVisible", GroupName = "ImageGroup")]
    public partial class ImageEx : Control
#pragma warning restore CSIsEmpty // Template are not analysed
    {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.RegisterAttached(
                "Source",
                typeof(object),
                typeof(ImageEx),
                new PropertyMetadata(default, OnSourceChanged));

        public object Source
        {
            get => GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        /// <summary>
        /// Loaded into the default image; when that load finishes while the main image has not yet
        /// become visible, the control moves to DefaultVisible.
        /// </summary>
        public static readonly DependencyProperty DefaultSourceProperty =
            DependencyProperty.RegisterAttached(
                "DefaultSource",
                typeof(object),
                typeof(ImageEx),
                new PropertyMetadata(default, OnDefaultSourceChanged));

        public object DefaultSource
        {
            get => GetValue(DefaultSourceProperty);
            set => SetValue(DefaultSourceProperty, value);
        }

        public static readonly DependencyProperty ErrorImageSourceProperty =
            DependencyProperty.RegisterAttached(
                "ErrorImageSource",
                typeof(Uri),
                typeof(ImageEx),
                new PropertyMetadata(default, OnErrorImageSourceChanged));

        public Uri ErrorImageSource
        {
            get => (Uri)GetValue(ErrorImageSourceProperty);
            set => SetValue(ErrorImageSourceProperty, value);
        }

        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.RegisterAttached(
                "Stretch",
                typeof(Stretch),
                typeof(ImageEx),
                new PropertyMetadata(Stretch.UniformToFill));

        public Stretch Stretch
        {
            get => (Stretch)GetValue(StretchProperty);
            set => SetValue(StretchProperty, value);
        }

        public static readonly DependencyProperty DefaultStretchProperty =
            DependencyProperty.RegisterAttached(
                "DefaultStretch",
                typeof(Stretch),
                typeof(ImageEx),
                new PropertyMetadata(Stretch.UniformToFill));

        public Stretch DefaultStretch
        {
            get => (Stretch)GetValue(DefaultStretchProperty);
            set => SetValue(DefaultStretchProperty, value);
        }

        /// <summary>
        /// When true, visibility changes go through visual states; when false, Show and
        /// UpdateImageSource set the image's Opacity to 1 or 0 instead.
        /// </summary>
        public static readonly DependencyProperty UseAnimationsProperty =
            DependencyProperty.RegisterAttached(
                "UseAnimations",
                typeof(bool),
                typeof(ImageEx),
                new PropertyMetadata(true, OnUseAnimationsChanged));

        public bool UseAnimations
        {
            get => (bool)GetValue(UseAnimationsProperty);
            set => SetValue(UseAnimationsProperty, value);
        }

        public static void OnSourceChanged(object d, DependencyPropertyChangedEventArgs e)
			=> ((ImageEx)d).SetSource(e.NewValue);

		/// <summary>
		/// The as Uri cast yields null for other types such as a string, but UpdateDefaultSource
		/// then falls back to the DefaultSource property, which already holds the new value, so
		/// that value is still loaded.
		/// </summary>
		public static void OnDefaultSourceChanged(object d, DependencyPropertyChangedEventArgs e)
			=> ((ImageEx)d).SetDefaultSource(e.NewValue as Uri);

		public static void OnErrorImageSourceChanged(object d, DependencyPropertyChangedEventArgs e)
			=> ((ImageEx)d).SetErrorImageSource(e.NewValue as Uri);

		public static void OnUseAnimationsChanged(object d, DependencyPropertyChangedEventArgs e)
			=> ((ImageEx)d).SetUseAnimations((bool)e.NewValue);

		/// <summary>
		/// Assigning a new disposable to a SerialDisposable disposes the previous one, so at most
		/// one load per image stays scheduled.
		/// </summary>
		private readonly SerialDisposable _currentDefaultImageOpening = new SerialDisposable();
        private readonly SerialDisposable _currentSourceOpening = new SerialDisposable();

        private Image _defaultImage;
        private Image _image;

        private Uri _errorImageSource;

        /// <summary>
        /// Set in OnApplyTemplate; while null, UpdateSource returns early, and a later call such as
        /// the Loaded handler, which re-reads Source, starts the load.
        /// </summary>
        private IScheduler _dispatcher;

        /// <summary>
        /// Once an opened flag is true, further update calls for that image return early until
        /// SetSource or SetDefaultSource clears it.
        /// </summary>
        private bool _currentDefaultSourceOpened;
        private bool _currentSourceOpened;
        /// <summary>
        /// The source last handed to a main-image load; a repeated request for an equal source is
        /// skipped, and an abandoned load clears it so the source can be retried.
        /// </summary>
        private object _currentSource;

        private void SetUseAnimations(bool useAnimations)
        {
            return;
        }

        private void SetErrorImageSource(Uri uri)
        {
            _errorImageSource = uri;
        }

        private void SetDefaultSource(object defaultSource)
        {
            _currentDefaultSourceOpened = false;
            UpdateDefaultSource(defaultSource);
        }

        private void SetSource(object source)
        {
            _currentSourceOpened = false;
            // When the image part exists, clearing _currentSource here keeps the equality check in
            // UpdateSource from skipping a value that is equal but newly assigned, such as a new
            // Uri with the same text.
            SetSourcePartial();
            UpdateSource(source);
        }

        private void SetSourcePartial()
        {
            // Reset the image IF the image is already loaded
            if (_image != null)
            {
                _currentSource = null;
                _image.Source = null;
            }
        }


        /// <summary>
        /// Navigates to the given visual state and remembers it as the last state.
        /// </summary>
        private void GoToState(string visibleState)
        {
            _lastState = visibleState;
            VisualStateManager.GoToState(this, visibleState, true);
        }

        private void Show(Func<string, bool> visibilitySelector, string targetVisualState, Image targetImage)
        {
            if (visibilitySelector(targetVisualState))
            {
                if (UseAnimations)
                {
                    GoToState(targetVisualState);
                }
                else
                {
                    targetImage.Opacity = 1.0;
                }
            }
        }

        public ImageEx()
        {
            // Loaded re-runs both updates with the current property values; each returns early if
            // its image already opened, so only loads that have not opened, such as those
            // abandoned by Unloaded, are scheduled again.
            Loaded += (snd, e) =>
            {
                UpdateSource();
                UpdateDefaultSource();
            };
            Unloaded += (snd, e) =>
            {
                _currentSourceOpening.Disposable = null;
                _currentDefaultImageOpening.Disposable = null;
            };
        }

        private string _lastState = "None";

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _defaultImage = GetTemplateChild<Image>("PART_DefaultImage");
            _image = GetTemplateChild<Image>("PART_Image");
            _dispatcher = System.Reactive.Concurrency.CoreDispatcherScheduler.MainNormal.AsSafe();
        }

        private T GetTemplateChild<T>(string name) where T : class, DependencyObject
        {
            if (GetTemplateChild(name) is T child)
            {
                return child;
            }
            else
            {
                this.Log().Error($"{name} must be defined in the template");
                return null;
            }
        }

        private void UpdateDefaultSource(object defaultSource = null)
        {
            if (_currentDefaultSourceOpened)
                return;

            defaultSource = defaultSource ?? DefaultSource;
            // The selector lets a finished default load switch to DefaultVisible only while the
            // main image has not reached ImageVisible, so a slow default image never replaces the
            // visible main image.
            _currentDefaultImageOpening.Disposable = UpdateImageSource(
                _defaultImage,
                defaultSource,
                "DefaultVisible",
                "None",
                state => _lastState != "ImageVisible",
                () => _currentDefaultSourceOpened = true);
        }

        private void UpdateSource(object source = null)
        {
            //to avoid null reference exception that crash the app, especially at the "List.SelectedIndexChanged" event
            if (_dispatcher == null)
                return;

            if (_currentSourceOpened)
                return;

            source = source ?? Source;

            // Example: Loaded calls UpdateSource() while a load of the same Uri is still pending;
            // _currentSource equals Source, so no second load starts.
            if (_currentSource != null && _currentSource.Equals(source))
                return;

            _currentSource = source;
            _currentSourceOpening.Disposable = UpdateImageSource(
                _image,
                source,
                "ImageVisible",
                "DefaultVisible",
                state => _lastState != "ImageVisible",
                () => _currentSourceOpened = true);
        }

        private IDisposable UpdateImageSource(
            Image image,
            object source,
            string visibleState,
            string invisibleState,
            Func<string, bool> visibilitySelector,
            Action onSourceLoaded)
        {
            if (image == null)
            {
                return null;
            }

            if (source == null)
            {
                // A null source counts as opened, so later calls skip it until the property
                // changes, and the image is hidden: the main image falls back to DefaultVisible,
                // the default image to None.
                onSourceLoaded();

                if (UseAnimations)
                {
                    GoToState(invisibleState);
                }
                else
                {
                    image.Opacity = 0.0;
                }
                image.Source = null;
                return null;
            }
                
            else
            {
                // Used to remove local ref
                var done = false;
                // The load runs on the dispatcher; its token reaches CreateImageLoaded, where
                // cancellation fails the awaited task and detaches the event handlers.
                var register = _dispatcher.Schedule(async ct =>
                {
                    try
                    {
                        await CreateImageLoaded(ct, image, source);
                        // The opened flag is set before Show, and done only after it, so disposing
                        // the registration after success leaves _currentSource intact.
                        onSourceLoaded();
                        Show(visibilitySelector, visibleState, image);
                        done = true;
                    }
                    catch (TaskCanceledException e)
                    {
                        if (this.Log().IsEnabled(LogLevel.Debug))
                        {
                            this.Log().Debug($"Task canceled for image {image.Name}", e);
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any other failure is logged, the error image is assigned when one is
                        // set, and the exception is rethrown to the scheduler.
                        this.Log().Warn("Failed to load image [{0}]".InvariantCultureFormat(GetHashCode()), exception);

                        if (_errorImageSource != null)
                        {
                            image.Source = _errorImageSource;
                        }

                        throw;
                    }
                });

                // Disposing abandons the load. If it had not finished, _currentSource is cleared:
                // Unloaded during a load of X followed by Loaded lets UpdateSource schedule X anew
                // instead of skipping it as equal.
                return Disposable.Create(() =>
                {
                    if (!done)
                        _currentSource = null;
                    register.Dispose();
                });
            }
        }

        /// <summary>
        /// Assigns the source to the image according to its runtime type. Unsupported types, or a
        /// Uri with an empty string, leave the image as it was. The returned task completes when
        /// the image opens or fails.
        /// </summary>
        private Task CreateImageLoaded(CancellationToken ct, Image image, object source)
        {
            // The task result is true for both opened and failed images, so awaiting it throws
            // only on cancellation, where TrySetCanceled yields a TaskCanceledException.
            var tcs = new TaskCompletionSource<bool>();
            ExceptionRoutedEventHandler handler = null;
            RoutedEventHandler openedHandler = null;
            handler = OnImageFailed;
            openedHandler = (s, e) =>
            {
                image.ImageOpened -= openedHandler;
                tcs.TrySetResult(true);
            };
            image.ImageOpened += openedHandler;

            image.ImageFailed += handler;

            // Cancellation settles the task as canceled and detaches both handlers, so an
            // abandoned load no longer reacts to the image's events.
            ct.Register(() =>
            {
                tcs.TrySetCanceled();
                image.ImageFailed -= handler;
                image.ImageOpened -= openedHandler;
            });

            // Each check tests a different type, so at most one assignment runs for a given
            // source.
            if (source is string text)
            {
                image.Source = text;
            }

            if (source is Uri urlUri && urlUri.OriginalString.HasValue())
            {
                image.Source = urlUri;
            }


            if (source is System.IO.Stream stream)
            {
                image.Source = stream;
            }
            if (source is Android.Graphics.Bitmap bitmap)
            {
                image.Source = bitmap;
            }
            if (source is Android.Graphics.Drawables.BitmapDrawable drawableBitmap)
            {
                image.Source = drawableBitmap;
            }

            return tcs.Task;

            // A failure completes the task like a success, so UpdateImageSource still marks the
            // source opened and runs Show; the image then displays _errorImageSource, which may be
            // null.
            void OnImageFailed(object s, Windows.UI.Xaml.ExceptionRoutedEventArgs e)
            {
                tcs.TrySetResult(true);
                image.ImageFailed -= handler;
                image.ImageOpened -= openedHandler;
                image.Source = _errorImageSource;
            }
        }


    }
}
