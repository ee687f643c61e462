/*
 * Builds the visual tree for a sliding video player template and returns its root grid. Inside
 * that grid are the video surface, a fade overlay, a static image, the playback controls, a tap
 * layer, buffering and error layers, a position slider, a hidden volume slider and a debug
 * readout. Build creates one NameScope. As each named element is handed to the apply helper, its
 * callback registers the element's name in that scope and stores the element in a private property
 * backed by an ElementNameSubject. Bindings by element name, visual-state setters and storyboard
 * targets all refer to those subject fields rather than to the elements themselves. Most values
 * come from TemplatedParent bindings to the control that uses the template, so what this tree
 * shows is driven from outside it. Two visual-state groups, one for fades and one for player
 * status, change opacity, visibility and hit-testing on the named parts.
 */
using System;
#pragma warning disable 1584, 1711, 1572, 1581, 1580
using XamlApplyExtensions = global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions;

namespace LearnEnglish.__Resources {
	/// <summary>
	/// Holds Build plus one private property and one subject field per named element or visual
	/// state. The properties exist so the callbacks inside Build can store each instance in its
	/// subject, which the cross-element bindings and animations point at.
	/// </summary>
	internal class _SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_SlidingVideoPlayerRDSC0 {
		/// <summary>
		/// Creates a fresh tree and a fresh name scope on each call. Because the callbacks assign
		/// the shared subject fields, calling Build again on the same instance repoints those
		/// subjects, and anything bound through them, at the newest tree.
		/// </summary>
		public global::Android.Views.View Build() {
			// One scope for the whole template. Each callback below registers its element here
			// under the same string used for its Name, so the two must stay in step when an
			// element is renamed.
			global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
			// Root grid. The apply helper receives the new grid and the callback at the end of
			// this statement. That callback registers LayoutRoot, binds Background and Margin, and
			// attaches both visual-state groups.
			global::Windows.UI.Xaml.Controls.Grid nameScopeOwner = XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
			{
				// Row 0 takes all remaining height (star). Row 1 sizes to its content but never
				// exceeds 20. Children with no Grid.Row set land in row 0, and later children draw
				// above earlier ones.
				Name = "LayoutRoot",
				RowDefinitions = {
					new global::Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)},
					new global::Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto), MaxHeight = 20},
				},
				Children = {
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
					{
						// Main video area in row 0. Its inner grid stacks the surface, the fade
						// overlay, the static image and the controls, with each drawn over the
						// previous one.
						Name = "PART_MainGrid",
						Children = {
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
							{
								// Layers share the single cell of this grid, so their order here
								// is their stacking order from back to front.
								Children = {
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Border
									{
										// Centered and empty in this tree. It is registered as a
										// named part so the control can put the video surface into
										// it by that name.
										Name = "PART_VideoSurfaceContainer",
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
										HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									}, (c3) => {
										// Registers the name and then fills the subject through
										// the property setter. Storyboards and bindings that
										// target this element through its subject depend on this
										// assignment.
										nameScope.RegisterName("PART_VideoSurfaceContainer", c3);
										PART_VideoSurfaceContainer = c3;
									}),
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Border
									{
										// Starts fully transparent. The FadedOut, FadedIn and
										// StartFadedOut states animate its Opacity between 0 and 1
										// to hide or reveal the video.
										Name = "PART_VideoSurfaceContainerOverlay",
										Opacity = 0,
									}, (c4) => {
										nameScope.RegisterName("PART_VideoSurfaceContainerOverlay", c4);
										PART_VideoSurfaceContainerOverlay = c4;
										// Same brush as the inner grid's background. At opacity 1
										// the overlay therefore blends the video into the backdrop
										// instead of showing a different color.
										c4.Background = global::LearnEnglish.GlobalStaticResources.Color08Brush;
									}),
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
									{
										// Shown or hidden through its Visibility binding. It
										// covers the video with a still image dimmed by a
										// half-opaque layer.
										Name = "PART_StaticImageContainer",
										Children = {
											XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Image
											{
												// UniformToFill keeps the image's aspect ratio and
												// crops any overflow, so the cell is fully covered
												// whatever the image's shape.
												Stretch = global::Windows.UI.Xaml.Media.Stretch.UniformToFill,
											}, (c6) => {
												// Source comes from the templated parent's
												// StaticImage property. If that value is null the
												// Image shows nothing, while the dimming border
												// above it still draws.
												c6.SetBinding(global::Windows.UI.Xaml.Controls.Image.SourceProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"StaticImage", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
											}),
											XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Border
											{
												// At opacity 0.5 the Color01Brush layer lets half of
												// the image show through.
												Opacity = 0.5,
											}, (c7) => {
												c7.Background = global::LearnEnglish.GlobalStaticResources.Color01Brush;
											}),
										},
									}, (c9) => {
										nameScope.RegisterName("PART_StaticImageContainer", c9);
										PART_StaticImageContainer = c9;
										// Visibility follows the templated parent's
										// StaticImageVisibility directly, with no converter, so
										// that property must produce a Visibility-compatible
										// value.
										c9.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"StaticImageVisibility", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
									}),
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
									{
										// Starts at opacity 0 and ignores input. The Playing and
										// Interactive states animate its Opacity and set
										// IsHitTestVisible, which is how the controls appear and
										// become tappable.
										Name = "PART_VideoControlsContainer",
										Opacity = 0,
										IsHitTestVisible = false,
										RowDefinitions = {
											new global::Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)},
											new global::Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
										},
										Children = {
											XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.StackPanel
											{
												// Horizontal row of skip and play/pause buttons,
												// centered over the whole controls area because row
												// span 2 is set in its callback.
												Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal,
												HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
												Children = {
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
													{
														// All four transport buttons share
														// VideoPlayerButtonStyle, and each one's content is
														// a PathControl icon with its own style.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.VideoPlayerButtonStyle,
														Name = "PART_SkipBackwardButton",
														Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 30, 0),
														Content = new global::Umbrella.View.Controls.PathControl
														{
															Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.SkipBackwardIcon,
															Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 0, 3),
														},
													}, (c15) => {
														nameScope.RegisterName("PART_SkipBackwardButton", c15);
														PART_SkipBackwardButton = c15;
														// Shown only while IsPlaying is true, through
														// TrueToVisible. If the binding cannot produce a
														// value, the Collapsed fallback hides the button.
														c15.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsPlaying", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible, FallbackValue = (object)"Collapsed"});
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
													{
														// The play and pause buttons share one slot: their
														// IsPlaying bindings use opposite converters, so one
														// of them is collapsed at a time.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.VideoPlayerButtonStyle,
														Name = "PART_PlayButton",
														Content = new global::Umbrella.View.Controls.PathControl
														{
															Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.PlayIcon,
															Margin = new global::Windows.UI.Xaml.Thickness(4, 0, 0, 0),
														},
													}, (c19) => {
														nameScope.RegisterName("PART_PlayButton", c19);
														PART_PlayButton = c19;
														// Inverse of the pause button: TrueToCollapsed hides
														// it while playing. The fallback is Visible, so
														// before IsPlaying resolves the player offers Play.
														c19.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsPlaying", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToCollapsed, FallbackValue = (object)"Visible"});
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
													{
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.VideoPlayerButtonStyle,
														Name = "PART_PauseButton",
														Content = new global::Umbrella.View.Controls.PathControl
														{
															Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.PauseIcon,
														},
													}, (c22) => {
														nameScope.RegisterName("PART_PauseButton", c22);
														PART_PauseButton = c22;
														// Same rule as the skip buttons: visible only while
														// IsPlaying is true, collapsed on fallback.
														c22.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsPlaying", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible, FallbackValue = (object)"Collapsed"});
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
													{
														// Its 30-unit left margin mirrors the skip-backward
														// button's 30-unit right margin, keeping equal gaps
														// around the play/pause slot.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.VideoPlayerButtonStyle,
														Name = "PART_SkipForwardButton",
														Margin = new global::Windows.UI.Xaml.Thickness(30, 0, 0, 0),
														Content = new global::Umbrella.View.Controls.PathControl
														{
															Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.SkipForwardIcon,
															Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 0, 3),
														},
													}, (c26) => {
														nameScope.RegisterName("PART_SkipForwardButton", c26);
														PART_SkipForwardButton = c26;
														c26.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsPlaying", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible, FallbackValue = (object)"Collapsed"});
													}),
												},
											}, (c27) => {
												// Spanning both rows keeps the buttons vertically
												// centered over the full container rather than only
												// the star row.
												global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(c27, 2);
											}),
											XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
											{
												// Five columns: elapsed time, a star column for the
												// slider, total time, the closed-caption button and
												// the playback-rate button. Only the slider column
												// stretches; the others fit their content.
												ColumnDefinitions = {
													new global::Windows.UI.Xaml.Controls.ColumnDefinition {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
													new global::Windows.UI.Xaml.Controls.ColumnDefinition {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)},
													new global::Windows.UI.Xaml.Controls.ColumnDefinition {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
													new global::Windows.UI.Xaml.Controls.ColumnDefinition {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
													new global::Windows.UI.Xaml.Controls.ColumnDefinition {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
												},
												Children = {
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock
													{
														// Elapsed-time label in column 0, which is the
														// default column because no Grid.Column is set.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.Typo14,
														VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
														TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
														Margin = new global::Windows.UI.Xaml.Thickness(16, 0, 13, 0),
													}, (c34) => {
														// Shows RealCurrentPosition passed through the
														// TimeSpanToString converter.
														c34.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"RealCurrentPosition", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TimeSpanToString});
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Slider
													{
														// Range 0 to 1 with steps of 0.01, which gives 100
														// positions; for example, a value of 0.25 sits a
														// quarter of the way along. It starts transparent
														// and ignores input, and none of the visual states
														// here change either setting.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.VideoPlayerSliderStyle,
														Name = "PART_PositionSliderFullscreen",
														Maximum = 1,
														Minimum = 0,
														StepFrequency = 0.01,
														VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
														Margin = new global::Windows.UI.Xaml.Thickness(0, 3, 0, 0),
														Opacity = 0,
														IsHitTestVisible = false,
														Background = global::LearnEnglish.GlobalStaticResources.Color10Brush,
														Foreground = global::LearnEnglish.GlobalStaticResources.Color06Brush,
													}, (c36) => {
														nameScope.RegisterName("PART_PositionSliderFullscreen", c36);
														PART_PositionSliderFullscreen = c36;
														// Two-way, so dragging the thumb writes the new
														// fraction back to the templated parent's
														// RealProgress, and changes to RealProgress move the
														// thumb.
														c36.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"RealProgress", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Mode = global::Windows.UI.Xaml.Data.BindingMode.TwoWay});
														global::Windows.UI.Xaml.Controls.Grid.SetColumn(c36, 1);
														// Scrubbing is allowed only when the templated
														// parent's IsScrubbEnabled is true; a disabled
														// slider takes no drags.
														c36.SetBinding(global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsScrubbEnabled", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock
													{
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.Typo14,
														VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
														TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
														Margin = new global::Windows.UI.Xaml.Thickness(10, 0, 10, 0),
													}, (c40) => {
														// Total-time label in column 2, formatted with the
														// same converter as the elapsed time.
														c40.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"RealDuration", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TimeSpanToString});
														global::Windows.UI.Xaml.Controls.Grid.SetColumn(c40, 2);
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
													{
														// Collapsed by local value, and no binding or visual
														// state here changes it, so the Auto column 3 takes
														// no width unless the control makes the button
														// visible.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
														Name = "PART_ClosedCaptionButton",
														Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
														Margin = new global::Windows.UI.Xaml.Thickness(0, 2, 0, 0),
														Content = new global::Windows.UI.Xaml.Controls.Grid
														{
															Children = {
																XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Umbrella.View.Controls.PathControl
																{
																	Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.ClosedCaptionDisabledIcon,
																}, (c43) => {
																	// Disabled-caption icon, hidden through
																	// TrueToCollapsed when IsClosedCaptionsEnabled is
																	// true. It has no FallbackValue.
																	c43.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsClosedCaptionsEnabled", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToCollapsed});
																}),
																XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Umbrella.View.Controls.PathControl
																{
																	Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.ClosedCaptionEnabledIcon,
																}, (c45) => {
																	// Enabled-caption icon, with the opposite converter
																	// to the one above, so the two icons swap as
																	// IsClosedCaptionsEnabled changes.
																	c45.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsClosedCaptionsEnabled", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible});
																}),
															},
														},
													}, (c46) => {
														nameScope.RegisterName("PART_ClosedCaptionButton", c46);
														PART_ClosedCaptionButton = c46;
														global::Windows.UI.Xaml.Controls.Grid.SetColumn(c46, 3);
													}),
													XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
													{
														// The right margin of 10 keeps the last button off
														// the edge of the bar.
														Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
														Name = "PART_PlaybackRateButton",
														Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 10, 0),
														Content = new global::Windows.UI.Xaml.Controls.Grid
														{
															Children = {
																XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Umbrella.View.Controls.PathControl
																{
																	Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.SlowdownOffIcon,
																}, (c49) => {
																	// Slowdown-off icon shows while
																	// IsPlaybackRateNormalSpeed is true.
																	c49.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsPlaybackRateNormalSpeed", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible});
																}),
																XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Umbrella.View.Controls.PathControl
																{
																	Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.SlowdownOnIcon,
																}, (c51) => {
																	// Slowdown-on icon shows while
																	// IsPlaybackRateNormalSpeed is false; the opposite
																	// converter keeps the two icons exclusive.
																	c51.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsPlaybackRateNormalSpeed", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToCollapsed});
																}),
															},
														},
													}, (c52) => {
														nameScope.RegisterName("PART_PlaybackRateButton", c52);
														PART_PlaybackRateButton = c52;
														global::Windows.UI.Xaml.Controls.Grid.SetColumn(c52, 4);
													}),
												},
											}, (c53) => {
												// Places the bottom bar in row 1 of the controls
												// container, under the centered buttons, with a
												// gradient behind it.
												global::Windows.UI.Xaml.Controls.Grid.SetRow(c53, 1);
												c53.Background = global::LearnEnglish.GlobalStaticResources.PlayerControlsGradientOverlay;
												// Uno's VisibleBoundsPadding is told to pad only the
												// bottom edge, so the bar is lifted above any area
												// the system reserves at the bottom of the screen.
												global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(c53, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
											}),
										},
									}, (c55) => {
										nameScope.RegisterName("PART_VideoControlsContainer", c55);
										PART_VideoControlsContainer = c55;
									}),
								},
							}, (c56) => {
								// Backdrop behind the video. The fade overlay uses the same brush.
								c56.Background = global::LearnEnglish.GlobalStaticResources.Color08Brush;
							}),
						},
					}, (c58) => {
						nameScope.RegisterName("PART_MainGrid", c58);
						PART_MainGrid = c58;
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
					{
						// Catches taps over the video. It sits after the main grid, so it is drawn
						// above the video and the hidden controls, and the Playing and Interactive
						// states toggle its Visibility.
						Name = "PART_TapContainer",
						Padding = new global::Windows.UI.Xaml.Thickness(0, 0, 0, 32),
						Children = {
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Button
							{
								// A transparent background, not a null one, is set so the empty
								// button still receives taps across its whole stretched area.
								Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
								Name = "PART_StartInteractiveModeButton",
								Background = (global::Windows.UI.Xaml.Media.SolidColorBrush)global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent,
								VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
								HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
							}, (c60) => {
								nameScope.RegisterName("PART_StartInteractiveModeButton", c60);
								PART_StartInteractiveModeButton = c60;
							}),
						},
					}, (c61) => {
						nameScope.RegisterName("PART_TapContainer", c61);
						PART_TapContainer = c61;
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Border
					{
						// A transparent 20-unit strip in row 1 that gives the Auto row its height.
						// Because the row's MaxHeight is 20, the row never grows beyond this
						// strip.
						Height = 20,
					}, (c62) => {
						global::Windows.UI.Xaml.Controls.Grid.SetRow(c62, 1);
						c62.Background = global::LearnEnglish.GlobalStaticResources.TransparentColorBrush;
						// Collapsed when IsFullscreen is true, so in fullscreen row 1 no longer
						// gets height from this strip.
						c62.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsFullscreen", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToCollapsed});
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
					{
						// Starts collapsed. The Buffering state sets its Visibility and the
						// Playing state clears it, while the transition states animate its
						// Opacity, so both must allow it to be seen.
						Name = "PART_BufferingContainer",
						Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
						Children = {
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Border
							{
								// Semi-opaque backdrop at 0.75 using the same brush as the video
								// background.
								Opacity = 0.75,
							}, (c64) => {
								c64.Background = global::LearnEnglish.GlobalStaticResources.Color08Brush;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.ProgressRing
							{
								// IsActive is fixed to true, so the ring spins whenever its
								// container is visible.
								IsActive = true,
								VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
								HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
							}, (c66) => {
								c66.Foreground = global::LearnEnglish.GlobalStaticResources.Color05Brush;
							}),
						},
					}, (c68) => {
						nameScope.RegisterName("PART_BufferingContainer", c68);
						PART_BufferingContainer = c68;
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Slider
					{
						// Main seek bar spanning both root rows and aligned to the bottom. It uses
						// the same 0 to 1 range, 0.01 step and brushes as the fullscreen slider
						// but stays visible and tappable.
						Style = (global::Windows.UI.Xaml.Style)global::LearnEnglish.GlobalStaticResources.VideoPlayerSliderStyle,
						Name = "PART_PositionSlider",
						Maximum = 1,
						Minimum = 0,
						StepFrequency = 0.01,
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
						Background = global::LearnEnglish.GlobalStaticResources.Color10Brush,
						Foreground = global::LearnEnglish.GlobalStaticResources.Color06Brush,
					}, (c70) => {
						nameScope.RegisterName("PART_PositionSlider", c70);
						PART_PositionSlider = c70;
						// Also two-way bound to RealProgress, so both sliders write to and follow
						// the same templated-parent value.
						c70.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"RealProgress", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Mode = global::Windows.UI.Xaml.Data.BindingMode.TwoWay});
						// Spanning both rows puts it at the very bottom, inside the 20-unit row
						// when that row is present.
						global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(c70, 2);
						// Follows IsScrubbEnabled in the same way as the fullscreen slider.
						c70.SetBinding(global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"IsScrubbEnabled", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
					{
						// Starts collapsed; only the Failed state's setter makes it visible.
						Name = "PART_ErrorContainer",
						Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
						Children = {
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// The text is read from the current view's resource loader under
								// the key for this element's x:Uid and its Text property.
								Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("SlidingVideoPlayer_Error/Text"),
								VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
								HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
							}, (c73) => {
								// Records the x:Uid on the element, matching the resource key used
								// for its text above.
								global::Uno.UI.Helpers.MarkupHelper.SetXUid((object)c73, "SlidingVideoPlayer_Error");
								c73.Foreground = global::LearnEnglish.GlobalStaticResources.Color12Brush;
							}),
						},
					}, (c75) => {
						nameScope.RegisterName("PART_ErrorContainer", c75);
						PART_ErrorContainer = c75;
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.Slider
					{
						// Invisible and not hit-testable, with Value starting at 1. The transition
						// storyboards animate its Value between 0 and 1, and the debug overlay
						// shows that Value.
						Name = "PART_VolumeSlider",
						Opacity = 0,
						Minimum = 0,
						Maximum = 1,
						Value = 1,
						Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal,
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top,
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
						StepFrequency = 0.01,
						IsHitTestVisible = false,
					}, (c76) => {
						nameScope.RegisterName("PART_VolumeSlider", c76);
						PART_VolumeSlider = c76;
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Controls.StackPanel
					{
						// Debug readout, drawn above everything else because it is the last child.
						// It is not hit-testable, so taps pass through to the layers beneath.
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left,
						IsHitTestVisible = false,
						Padding = new global::Windows.UI.Xaml.Thickness(5),
						BorderThickness = new global::Windows.UI.Xaml.Thickness(1),
						Children = {
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Each row pairs a fixed label and a space with a Run whose Text
								// is bound. The same 10-point size and Color04Brush are used on
								// every row.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Status:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c79) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c79).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Status", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Binds through two steps, AvailableSegments then Length. If
								// AvailableSegments is null, the Run gets no text from this
								// binding.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Segments count:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c84) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c84).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"AvailableSegments.Length", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Raw CurrentPosition. The next row shows RealCurrentPosition,
								// which is what the bottom bar displays, so the two can be
								// compared.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Current position:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c89) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c89).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"CurrentPosition", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TimeSpanToString});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Matches the elapsed-time label in the controls bar.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Edited current position:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c94) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c94).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"RealCurrentPosition", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TimeSpanToString});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Raw Duration, shown next to RealDuration in the row below.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Duration:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c99) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c99).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Duration", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TimeSpanToString});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Edited duration:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c104) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c104).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"RealDuration", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TimeSpanToString});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Labelled as resolution but bound to the templated parent's
								// Format property with no converter, so it shows that value's text
								// form.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Resolution:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c109) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c109).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Format", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Bound by element name through the volume slider's subject rather
								// than to the templated parent. This works because the slider's
								// callback fills that subject.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Volume:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c114) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c114).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Value", ElementName = _PART_VolumeSliderSubject});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// PlaybackRate from the templated parent, shown unformatted.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Playback Rate:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c119) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c119).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"PlaybackRate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Shows the buffering container's Visibility as text through
								// VisibilityToText. It reflects the visual-state setters, not the
								// container's animated opacity.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Buffering:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c124) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c124).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Visibility", ElementName = _PART_BufferingContainerSubject, Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.VisibilityToText});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// The same kind of readout for the error container's Visibility.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Error:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c129) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c129).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Visibility", ElementName = _PART_ErrorContainerSubject, Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.VisibilityToText});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Live Opacity of the fade overlay, so the fade animations can be
								// watched as they run.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Transition overlay opacity:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c134) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c134).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Opacity", ElementName = _PART_VideoSurfaceContainerOverlaySubject});
									}),
								},
							},
							new global::Windows.UI.Xaml.Controls.TextBlock
							{
								// Live Opacity of the controls container, which the Playing and
								// Interactive storyboards animate.
								FontSize = 10,
								Foreground = global::LearnEnglish.GlobalStaticResources.Color04Brush,
								Inlines = {
									new global::Windows.UI.Xaml.Documents.Run {Text = "Controls overlay opacity:"},
									new global::Windows.UI.Xaml.Documents.Run {Text = " "},
									XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Documents.Run(), (c139) => {
										((global::Windows.UI.Xaml.Documents.TextElement)c139).SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Opacity", ElementName = _PART_VideoControlsContainerSubject});
									}),
								},
							},
						},
					}, (c142) => {
						// Background and border brush for the debug panel; its BorderThickness of
						// 1 is set above.
						c142.Background = global::LearnEnglish.GlobalStaticResources.SecondaryColor02Brush;
						// Shown only when DebugOverlayVisibility is true. If that binding fails,
						// the panel falls back to Collapsed.
						c142.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"DebugOverlayVisibility", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible, FallbackValue = (object)"Collapsed"});
						c142.BorderBrush = global::LearnEnglish.GlobalStaticResources.Color13Brush;
					}),
				},
			}, (c145) => {
				nameScope.RegisterName("LayoutRoot", c145);
				LayoutRoot = c145;
				// The templated parent's Background paints the root, behind the main grid's own
				// Color08Brush fill.
				c145.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// The templated parent's Padding is applied as the root's Margin, insetting the
				// whole tree.
				c145.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Two groups on the root. A visual state manager keeps one current state per
				// group, so a fade state and a player state can be active at the same time.
				global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(c145, new global::Windows.UI.Xaml.VisualStateGroup[]
				{
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualStateGroup
					{
						// Fade group. Its states move the overlay's opacity, the buffering
						// container's opacity and the volume slider's value.
						Name = "SlidingVideoPlayerTransitionStates",
						States = {
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// Fades the video out: the overlay goes to 1, buffering is hidden
								// at once, and volume drops to 0.
								Name = "FadedOut",
								Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
								{
									Children = {
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// TimeSpan ticks are 100 ns each, so 10,000,000 ticks
											// is one second: the overlay reaches full opacity
											// after one second. With no From value, the animation
											// starts from the current opacity.
											To = 1,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(10000000L)),
										}, (c146) => {
											// The name and the subject both point at the overlay.
											// The subject refers to the instance the overlay's
											// callback stored.
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c146, "PART_VideoSurfaceContainerOverlay");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c146, _PART_VideoSurfaceContainerOverlaySubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c146, "Opacity");
										}),
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// A duration of zero ticks sets the buffering
											// container's opacity to 0 at once, so a spinner does
											// not show while the picture fades out.
											To = 0,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0L)),
										}, (c147) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c147, "PART_BufferingContainer");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c147, _PART_BufferingContainerSubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c147, "Opacity");
										}),
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// The volume fade waits 0.5 s (BeginTime 5,000,000
											// ticks) and then runs 0.5 s, so it reaches 0 at 1 s,
											// the same moment the overlay reaches 1.
											// EnableDependentAnimation is required because
											// RangeBase.Value is not a property that can be
											// animated independently.
											To = 0,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(5000000L)),
											EnableDependentAnimation = true,
											BeginTime = global::System.TimeSpan.FromTicks(5000000L),
										}, (c148) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c148, "PART_VolumeSlider");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c148, _PART_VolumeSliderSubject);
											// Uses the owner-qualified path to RangeBase.Value,
											// because Value is declared on RangeBase rather than
											// on Slider.
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c148, "(Windows.UI.Xaml.Controls.Primitives:RangeBase.Value)");
										}),
									},
								},
							}, (c149) => {
								nameScope.RegisterName("FadedOut", c149);
								FadedOut = c149;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// Reverses FadedOut: the overlay goes back to 0 over one second,
								// buffering opacity returns to 1 at once, and volume rises.
								Name = "FadedIn",
								Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
								{
									Children = {
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											To = 0,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(10000000L)),
										}, (c150) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c150, "PART_VideoSurfaceContainerOverlay");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c150, _PART_VideoSurfaceContainerOverlaySubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c150, "Opacity");
										}),
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// Restores the buffering container's opacity right
											// away. Whether the spinner shows still depends on the
											// Buffering state's Visibility setter.
											To = 1,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0L)),
										}, (c151) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c151, "PART_BufferingContainer");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c151, _PART_BufferingContainerSubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c151, "Opacity");
										}),
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// The volume rise has no BeginTime, so it starts at
											// once and reaches 1 after 0.5 s, halfway through the
											// one-second overlay fade.
											To = 1,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(5000000L)),
											EnableDependentAnimation = true,
										}, (c152) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c152, "PART_VolumeSlider");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c152, _PART_VolumeSliderSubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c152, "(Windows.UI.Xaml.Controls.Primitives:RangeBase.Value)");
										}),
									},
								},
							}, (c153) => {
								nameScope.RegisterName("FadedIn", c153);
								FadedIn = c153;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// Puts the player straight into the faded-out look with no
								// animation: the overlay is fully opaque and the volume is 0.
								Name = "StartFadedOut",
								Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
								{
									Children = {
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// Zero duration jumps the overlay to opacity 1.
											To = 1,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0L)),
										}, (c154) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c154, "PART_VideoSurfaceContainerOverlay");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c154, _PART_VideoSurfaceContainerOverlaySubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c154, "Opacity");
										}),
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// Zero duration jumps the volume slider's Value to 0.
											// Dependent animation is still enabled for the same
											// reason as above.
											To = 0,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0L)),
											EnableDependentAnimation = true,
										}, (c155) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c155, "PART_VolumeSlider");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c155, _PART_VolumeSliderSubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c155, "(Windows.UI.Xaml.Controls.Primitives:RangeBase.Value)");
										}),
									},
								},
							}, (c156) => {
								nameScope.RegisterName("StartFadedOut", c156);
								StartFadedOut = c156;
							}),
						},
					}, (c157) => {
						nameScope.RegisterName("SlidingVideoPlayerTransitionStates", c157);
						SlidingVideoPlayerTransitionStates = c157;
					}),
					XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualStateGroup
					{
						// Player status group. The Playing, Interactive, Buffering and Failed
						// states switch visibility and hit-testing on the named parts, and Default
						// sets nothing.
						Name = "VideoPlayerStates",
						States = {
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// Has no setters or storyboard, so entering it drops the setters
								// and animations of the previous state in this group and leaves
								// the elements at their local values.
								Name = "Default",
							}, (c158) => {
								nameScope.RegisterName("Default", c158);
								Default = c158;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// The tap layer is shown, buffering is hidden and the controls
								// stop taking input. The setter values are strings converted to
								// each property's type.
								Name = "Playing",
								Setters = {
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_TapContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"Visibility"), (object)"Visible"),
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_BufferingContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"Visibility"), (object)"Collapsed"),
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_VideoControlsContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"IsHitTestVisible"), (object)"False"),
								},
								Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
								{
									Children = {
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// The controls container fades from 1 to 0 over
											// 3,000,000 ticks, which is 0.3 s. Because From is
											// set, it always starts fully opaque, even if it was
											// already hidden.
											From = 1,
											To = 0,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000L)),
										}, (c159) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c159, "PART_VideoControlsContainer");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c159, _PART_VideoControlsContainerSubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c159, "Opacity");
										}),
									},
								},
							}, (c160) => {
								nameScope.RegisterName("Playing", c160);
								Playing = c160;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// The tap layer is removed so taps reach the controls, which
								// become hit-testable and fade in.
								Name = "Interactive",
								Setters = {
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_TapContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"Visibility"), (object)"Collapsed"),
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_VideoControlsContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"IsHitTestVisible"), (object)"True"),
								},
								Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
								{
									Children = {
										XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
										{
											// The controls container fades from 0 to 1 over 0.3 s,
											// the reverse of the Playing fade.
											From = 0,
											To = 1,
											Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000L)),
										}, (c161) => {
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(c161, "PART_VideoControlsContainer");
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(c161, _PART_VideoControlsContainerSubject);
											global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(c161, "Opacity");
										}),
									},
								},
							}, (c162) => {
								nameScope.RegisterName("Interactive", c162);
								Interactive = c162;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// Only shows the buffering container. Leaving Playing for this
								// state drops Playing's setters, so the tap layer and the
								// controls' hit-testing return to their local values.
								Name = "Buffering",
								Setters = {
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_BufferingContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"Visibility"), (object)"Visible"),
								},
							}, (c163) => {
								nameScope.RegisterName("Buffering", c163);
								Buffering = c163;
							}),
							XamlApplyExtensions.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(new global::Windows.UI.Xaml.VisualState
							{
								// Only shows the error container. The other parts keep their local
								// values or whatever the fade group sets.
								Name = "Failed",
								Setters = {
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_ErrorContainerSubject, (global::Windows.UI.Xaml.PropertyPath)"Visibility"), (object)"Visible"),
								},
							}, (c164) => {
								nameScope.RegisterName("Failed", c164);
								Failed = c164;
							}),
						},
					}, (c165) => {
						nameScope.RegisterName("VideoPlayerStates", c165);
						VideoPlayerStates = c165;
					}),
				});
			});

			// The root is typed as a Grid and is never null here, so this cast gives a
			// DependencyObject for SetNameScope.
			global::Windows.UI.Xaml.DependencyObject __rootInstanceAsDependencyObject = nameScopeOwner as global::Windows.UI.Xaml.DependencyObject;
			if (__rootInstanceAsDependencyObject != null) {
				// Attaches the scope to the root, so name lookups that start from this tree, such
				// as lookups for the PART_ names, find the elements registered above.
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstanceAsDependencyObject, nameScope);
			}

			// The root Grid is returned as Android's View type, from which Uno's elements derive
			// on Android.
			return nameScopeOwner;
		}

		/// <summary>
		/// Each part property stores into and reads back from its subject's ElementInstance,
		/// casting to the element's type. The getter returns null until Build has assigned the
		/// element.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Border PART_VideoSurfaceContainer {
			get {
				return (global::Windows.UI.Xaml.Controls.Border)_PART_VideoSurfaceContainerSubject.ElementInstance;
			}
			set {
				_PART_VideoSurfaceContainerSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// Its subject is the target of all three fade storyboards and of the debug opacity
		/// readout.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Border PART_VideoSurfaceContainerOverlay {
			get {
				return (global::Windows.UI.Xaml.Controls.Border)_PART_VideoSurfaceContainerOverlaySubject.ElementInstance;
			}
			set {
				_PART_VideoSurfaceContainerOverlaySubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Grid PART_StaticImageContainer {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_StaticImageContainerSubject.ElementInstance;
			}
			set {
				_PART_StaticImageContainerSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_SkipBackwardButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_SkipBackwardButtonSubject.ElementInstance;
			}
			set {
				_PART_SkipBackwardButtonSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_PlayButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_PlayButtonSubject.ElementInstance;
			}
			set {
				_PART_PlayButtonSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_PauseButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_PauseButtonSubject.ElementInstance;
			}
			set {
				_PART_PauseButtonSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_SkipForwardButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_SkipForwardButtonSubject.ElementInstance;
			}
			set {
				_PART_SkipForwardButtonSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// Assigned but, within this tree, left transparent and not hit-testable. It is exposed by
		/// name for the control to use.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Slider PART_PositionSliderFullscreen {
			get {
				return (global::Windows.UI.Xaml.Controls.Slider)_PART_PositionSliderFullscreenSubject.ElementInstance;
			}
			set {
				_PART_PositionSliderFullscreenSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_ClosedCaptionButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_ClosedCaptionButtonSubject.ElementInstance;
			}
			set {
				_PART_ClosedCaptionButtonSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_PlaybackRateButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_PlaybackRateButtonSubject.ElementInstance;
			}
			set {
				_PART_PlaybackRateButtonSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// Target of the Playing and Interactive storyboards and setters, and of the debug opacity
		/// readout.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid PART_VideoControlsContainer {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_VideoControlsContainerSubject.ElementInstance;
			}
			set {
				_PART_VideoControlsContainerSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Grid PART_MainGrid {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance;
			}
			set {
				_PART_MainGridSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Button PART_StartInteractiveModeButton {
			get {
				return (global::Windows.UI.Xaml.Controls.Button)_PART_StartInteractiveModeButtonSubject.ElementInstance;
			}
			set {
				_PART_StartInteractiveModeButtonSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Grid PART_TapContainer {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_TapContainerSubject.ElementInstance;
			}
			set {
				_PART_TapContainerSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// Referenced through its subject by the Playing and Buffering setters, the fade
		/// storyboards and the debug buffering readout.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid PART_BufferingContainer {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_BufferingContainerSubject.ElementInstance;
			}
			set {
				_PART_BufferingContainerSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Slider PART_PositionSlider {
			get {
				return (global::Windows.UI.Xaml.Controls.Slider)_PART_PositionSliderSubject.ElementInstance;
			}
			set {
				_PART_PositionSliderSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Grid PART_ErrorContainer {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_ErrorContainerSubject.ElementInstance;
			}
			set {
				_PART_ErrorContainerSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// Its Value is the one animated by the fade storyboards and shown in the debug volume
		/// readout.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Slider PART_VolumeSlider {
			get {
				return (global::Windows.UI.Xaml.Controls.Slider)_PART_VolumeSliderSubject.ElementInstance;
			}
			set {
				_PART_VolumeSliderSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// The root Grid that Build returns and that holds the name scope and both visual-state
		/// groups.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid LayoutRoot {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_LayoutRootSubject.ElementInstance;
			}
			set {
				_LayoutRootSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// The named states are stored so that the state objects can be reached by name after Build
		/// runs, like the element parts.
		/// </summary>
		private global::Windows.UI.Xaml.VisualState FadedOut {
			get {
				return (global::Windows.UI.Xaml.VisualState)_FadedOutSubject.ElementInstance;
			}
			set {
				_FadedOutSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState FadedIn {
			get {
				return (global::Windows.UI.Xaml.VisualState)_FadedInSubject.ElementInstance;
			}
			set {
				_FadedInSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState StartFadedOut {
			get {
				return (global::Windows.UI.Xaml.VisualState)_StartFadedOutSubject.ElementInstance;
			}
			set {
				_StartFadedOutSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// The fade group, registered in the scope under the same name.
		/// </summary>
		private global::Windows.UI.Xaml.VisualStateGroup SlidingVideoPlayerTransitionStates {
			get {
				return (global::Windows.UI.Xaml.VisualStateGroup)_SlidingVideoPlayerTransitionStatesSubject.ElementInstance;
			}
			set {
				_SlidingVideoPlayerTransitionStatesSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState Default {
			get {
				return (global::Windows.UI.Xaml.VisualState)_DefaultSubject.ElementInstance;
			}
			set {
				_DefaultSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState Playing {
			get {
				return (global::Windows.UI.Xaml.VisualState)_PlayingSubject.ElementInstance;
			}
			set {
				_PlayingSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState Interactive {
			get {
				return (global::Windows.UI.Xaml.VisualState)_InteractiveSubject.ElementInstance;
			}
			set {
				_InteractiveSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState Buffering {
			get {
				return (global::Windows.UI.Xaml.VisualState)_BufferingSubject.ElementInstance;
			}
			set {
				_BufferingSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.VisualState Failed {
			get {
				return (global::Windows.UI.Xaml.VisualState)_FailedSubject.ElementInstance;
			}
			set {
				_FailedSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// The player status group, registered in the scope under the same name.
		/// </summary>
		private global::Windows.UI.Xaml.VisualStateGroup VideoPlayerStates {
			get {
				return (global::Windows.UI.Xaml.VisualStateGroup)_VideoPlayerStatesSubject.ElementInstance;
			}
			set {
				_VideoPlayerStatesSubject.ElementInstance = value;
			}
		}

		// Cache fields for x:Name targets
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VideoSurfaceContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Shared by the overlay's setter, its three storyboard targets and a debug binding, so all
		/// of them follow whatever instance was stored last.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VideoSurfaceContainerOverlaySubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_StaticImageContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_SkipBackwardButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PlayButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PauseButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_SkipForwardButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PositionSliderFullscreenSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ClosedCaptionButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PlaybackRateButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VideoControlsContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_StartInteractiveModeButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_TapContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Used by the Playing and Buffering setters, two storyboards and a debug binding.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_BufferingContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PositionSliderSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ErrorContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Used by three storyboards and the debug volume binding, which bind to Value on whatever
		/// slider instance is stored here.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VolumeSliderSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _LayoutRootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _FadedOutSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _FadedInSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _StartFadedOutSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _SlidingVideoPlayerTransitionStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DefaultSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PlayingSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _InteractiveSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _BufferingSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _FailedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _VideoPlayerStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
