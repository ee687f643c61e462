/*
 * Builds the visual tree for one lesson row: a thumbnail, speaker names, title, level and a
 * progress bar, plus an overflow menu and status icons for bookmarking and downloading. All
 * displayed values and commands come from one-way bindings against the row's data context, with no
 * source set. Paths such as Lesson.Title read plain properties, and bracketed paths such as
 * [DownloadStatus] read indexed entries. Menu commands are reached through
 * Parent[BookmarkingViewModel] and take the Lesson as their parameter. Build assembles the whole
 * tree in one expression, registers the named download button, and attaches the name scope to the
 * root before returning it.
 */
using LearnEnglish.Views.Controls;
using System;
using Windows.ApplicationModel.Resources;
using Android.Runtime;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.Disposables;
using Uno.UI;
using Uno.UI.Data;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Helpers.Bindings;
using Uno.UI.Helpers;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media.Animation;


namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Builds one instance of the row layout per call to Build. The only state it keeps between
	/// steps is the element-name subject for the download button, so each row's bookmark icon
	/// follows that row's own button.
	/// </summary>
	class _CommonTemplates_0c29bbe3c224ae6399194957f0659377_CommonTemplatesRDSC0
	{
		/// <summary>
		/// Shared link between the download button and the bookmark icon's Margin binding, which
		/// names this subject as its ElementName. That binding is set while the tree is being
		/// built, before the button exists. The subject lets the binding pick up the button once
		/// the DownloadBtn setter stores it.
		/// </summary>
		private Windows.UI.Xaml.Data.ElementNameSubject _DownloadBtnSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Reads and writes go straight through the subject's ElementInstance rather than a field
		/// of its own. Assigning the button here is what connects it to any binding already waiting
		/// on the subject.
		/// </summary>
		private Windows.UI.Xaml.Controls.Button DownloadBtn
		{
			get
			{
				return (Windows.UI.Xaml.Controls.Button)_DownloadBtnSubject.ElementInstance;
			}
			set
			{
				_DownloadBtnSubject.ElementInstance = value;
			}
		}




		/// <summary>
		/// Returns the root Grid, 132 units tall, as an Android view. The root stacks four children
		/// in the same cell: the content grid, the top-right overflow menu button, the bottom-right
		/// status icons, and a hairline divider along the bottom edge. Later children draw over
		/// earlier ones, so the buttons stay tappable above the content.
		/// </summary>
		public Android.Views.View Build()
		{
			// Collects names registered while building, here only "DownloadBtn", so the scope can
			// be attached to the root once construction ends.
			Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
			Windows.UI.Xaml.Controls.Grid __rootInstance = null;
			// The whole tree is built in one object-initializer expression. Attached properties
			// such as Grid.Row, and the bindings, are applied in chained Apply and SetBinding
			// calls on each child as it is created.
			__rootInstance = new Windows.UI.Xaml.Controls.Grid()
			{
				Height =132d , 
				Children =
				{
					new Windows.UI.Xaml.Controls.Grid()
					{
						// The 40 right margin keeps the text and progress clear of the
						// right-aligned menu button and status icons that overlay this grid in the
						// root.
						Margin =new Windows.UI.Xaml.Thickness(left:16d,top:16d,right:40d,bottom:16d) , 
						
						ColumnDefinitions =
						{
							new Windows.UI.Xaml.Controls.ColumnDefinition()
							{
								// Columns are an auto-sized thumbnail column, a fixed 12-pixel
								// gap, and a star column holding all the text. Column index 2 on
								// the text elements refers to that last column.
								Width =new Windows.UI.Xaml.GridLength(1d,Windows.UI.Xaml.GridUnitType.Auto) 
							}
,
							new Windows.UI.Xaml.Controls.ColumnDefinition()
							{
								Width =new Windows.UI.Xaml.GridLength(12d,Windows.UI.Xaml.GridUnitType.Pixel) 
							}
,
							new Windows.UI.Xaml.Controls.ColumnDefinition()
							{
								Width =new Windows.UI.Xaml.GridLength(1d,Windows.UI.Xaml.GridUnitType.Star) 
							}

						}
,
						RowDefinitions =
						{
							new Windows.UI.Xaml.Controls.RowDefinition()
							{
								// Rows, top to bottom: speaker names (auto), title (star, takes
								// leftover height), level (auto), progress (auto). The thumbnails
								// span all four rows with RowSpan 4.
								Height =new Windows.UI.Xaml.GridLength(1d,Windows.UI.Xaml.GridUnitType.Auto) 
							}
,
							new Windows.UI.Xaml.Controls.RowDefinition()
							{
								Height =new Windows.UI.Xaml.GridLength(1d,Windows.UI.Xaml.GridUnitType.Star) 
							}
,
							new Windows.UI.Xaml.Controls.RowDefinition()
							{
								Height =new Windows.UI.Xaml.GridLength(1d,Windows.UI.Xaml.GridUnitType.Auto) 
							}
,
							new Windows.UI.Xaml.Controls.RowDefinition()
							{
								Height =new Windows.UI.Xaml.GridLength(1d,Windows.UI.Xaml.GridUnitType.Auto) 
							}

						}
						,
						Children =
						{
							new Windows.UI.Xaml.Controls.Image()
							{
								// The fixed placeholder image sits under the bound thumbnail in
								// the same cell at the same 94x94 size. It stays visible until
								// AssetIdToLocalAsset yields a source for Lesson.ThumbnailAssetId,
								// and stays visible if no source is produced.
								Source ="ms-appx:///Assets/placeholder_hero_thumbnail.jpg" ,
								Width =94d,
								Height =94d,
								Stretch =Windows.UI.Xaml.Media.Stretch.UniformToFill,
								VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Center,
							}
.Apply(c8=>Windows.UI.Xaml.Controls.Grid.SetRowSpan(c8,4)),
							new Windows.UI.Xaml.Controls.Image()
							{
								Width =94d,
								Height =94d,
								Stretch =Windows.UI.Xaml.Media.Stretch.UniformToFill,
								VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Center,
							}
							.SetBinding(Windows.UI.Xaml.Controls.Image.SourceProperty, new Windows.UI.Xaml.Data.Binding("Lesson.ThumbnailAssetId"){Converter=GlobalStaticResources.AssetIdToLocalAsset,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
.Apply(c9=>Windows.UI.Xaml.Controls.Grid.SetRowSpan(c9,4)),
							new Windows.UI.Xaml.Controls.TextBlock()
							{
								Style =GlobalStaticResources.Typo17,
								TextWrapping =Windows.UI.Xaml.TextWrapping.Wrap,
								MaxLines =2,
							}
							.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding("Lesson.SpeakersNames"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
							.Apply(c11=>Windows.UI.Xaml.Controls.Grid.SetColumn(c11,2))
							.Apply(c11=>Windows.UI.Xaml.Controls.Grid.SetRow(c11,0)),
							new Windows.UI.Xaml.Controls.TextBlock()
							{
								Style =GlobalStaticResources.Typo18,
								TextWrapping =Windows.UI.Xaml.TextWrapping.Wrap,
								MaxLines =2,
							}
							.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding("Lesson.Title"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
							.Apply(c13=>Windows.UI.Xaml.Controls.Grid.SetColumn(c13,2))
							.Apply(c13=>Windows.UI.Xaml.Controls.Grid.SetRow(c13,1)),
							new Windows.UI.Xaml.Controls.TextBlock()
							{
								Style =GlobalStaticResources.Typo19,
								Opacity =0.75,
								Margin =new Windows.UI.Xaml.Thickness(left:0d,top:0d,right:0d,bottom:4d) , 
							}
							.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding("[Level]"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
							.Apply(c15=>Windows.UI.Xaml.Controls.Grid.SetColumn(c15,2))
							.Apply(c15=>Windows.UI.Xaml.Controls.Grid.SetRow(c15,2)),
							new Windows.UI.Xaml.Controls.StackPanel()
							{
								Orientation =Windows.UI.Xaml.Controls.Orientation.Horizontal,
								Children =
								{
									new Windows.UI.Xaml.Controls.ProgressBar()
									{
										// The bar's Value and the percentage text both bind to
										// [PercentageProgress]. The text appends a literal "%"
										// run, so a value of 40 reads "40%". The bar's Maximum is
										// not set here, so it keeps the ProgressBar default.
										VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Center,
										Height =6d,
										Width =92d,
										Margin =new Windows.UI.Xaml.Thickness(left:0d,top:4d,right:8d,bottom:0d) , 
									}
									.Apply(c16=>((global::Windows.UI.Xaml.Controls.Control)(c16)).Foreground=(global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color05Brush)
									.Apply(c16=>((global::Windows.UI.Xaml.FrameworkElement)(c16)).Background=(global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color07Brush)
									.SetBinding(Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new Windows.UI.Xaml.Data.Binding("[PercentageProgress]"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
									,
									new Windows.UI.Xaml.Controls.TextBlock()
									{
										Style =GlobalStaticResources.Typo19,
										Opacity =0.75,
										VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Center,
										Inlines =
										{
											new Windows.UI.Xaml.Documents.Run()
											{
											}
											.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding("[PercentageProgress]"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
,
											new Windows.UI.Xaml.Documents.Run()
											{
												Text ="%" 
											}
									

										}
,
									}

								}
							}
							.Apply(c23=>Windows.UI.Xaml.Controls.Grid.SetColumn(c23,2))
							.Apply(c23=>Windows.UI.Xaml.Controls.Grid.SetRow(c23,3)),
						}

					}
,
					new Windows.UI.Xaml.Controls.Button()
					{
						Style =GlobalStaticResources.HiddenButtonStyle,
						VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Top,
						HorizontalAlignment =Windows.UI.Xaml.HorizontalAlignment.Right,
						Margin =new Windows.UI.Xaml.Thickness(left:0d,top:6d,right:0d,bottom:0d) , 
						Flyout =new Windows.UI.Xaml.Controls.MenuFlyout()
						{
							Items =
							{
								new Windows.UI.Xaml.Controls.MenuFlyoutItem()
								{
									// Menu labels are loaded once from the current view's
									// resources by "key/Text". Setting x:Uid to the same key lets
									// the localization system reapply them later. The two bookmark
									// items are mutually exclusive: TrueToCollapsed hides "add"
									// when [IsBookmarked] is true, and TrueToVisible shows
									// "remove" only then. The three download items each show for
									// one [DownloadStatus], passed as ConverterParameter.
									// "Waiting" shows the download offer, which runs [Download] on
									// this context. "Transferring" shows cancel, and "Completed"
									// shows removal. Both of those last two run the parent's
									// RemoveDownload with the Lesson.
									Text =ResourceLoader.GetForCurrentView().GetString("Flyout_AddToBookmark/Text"),
								}
								.Apply(c39=>Uno.UI.Helpers.MarkupHelper.SetXUid (c39,"Flyout_AddToBookmark"))
								.Apply(c26=>(c26).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new Windows.UI.Xaml.Data.Binding("Parent[BookmarkingViewModel][Bookmark]"){Converter=GlobalStaticResources.ActiveCommandToCommand,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c26=>(c26).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new Windows.UI.Xaml.Data.Binding("Lesson"){Mode=BindingMode.OneWay}))
								.Apply(c26=>(c26).SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[IsBookmarked]"){Converter=GlobalStaticResources.TrueToCollapsed,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})),
								new Windows.UI.Xaml.Controls.MenuFlyoutItem()
								{
									Text =ResourceLoader.GetForCurrentView().GetString("Flyout_RemoveFromBookmark/Text"),
								}
								.Apply(c41=>Uno.UI.Helpers.MarkupHelper.SetXUid (c41,"Flyout_RemoveFromBookmark"))
								.Apply(c27=>(c27).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new Windows.UI.Xaml.Data.Binding("Parent[BookmarkingViewModel][RemoveBookmark]"){Converter=GlobalStaticResources.ActiveCommandToCommand,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c27=>(c27).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new Windows.UI.Xaml.Data.Binding("Lesson"){Mode=BindingMode.OneWay}))
								.Apply(c27=>(c27).SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[IsBookmarked]"){Converter=GlobalStaticResources.TrueToVisible,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})),
								new Windows.UI.Xaml.Controls.MenuFlyoutItem()
								{
								}
								.Apply(c28=>(c28).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.TextProperty, new Windows.UI.Xaml.Data.Binding("[DownloadSize]"){Converter=GlobalStaticResources.FromDownloadSizeToDownloadString,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c28=>(c28).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new Windows.UI.Xaml.Data.Binding("[Download]"){Converter=GlobalStaticResources.ActiveCommandToCommand,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c28=>(c28).SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[DownloadStatus]"){Converter=GlobalStaticResources.StatusToVisible,ConverterParameter="Waiting",ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								,
								new Windows.UI.Xaml.Controls.MenuFlyoutItem()
								{
									Text =ResourceLoader.GetForCurrentView().GetString("Flyout_CancelDownload/Text"),
								}
								.Apply(c43=>Uno.UI.Helpers.MarkupHelper.SetXUid (c43,"Flyout_CancelDownload"))
								.Apply(c29=>(c29).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new Windows.UI.Xaml.Data.Binding("Parent[BookmarkingViewModel][RemoveDownload]"){Converter=GlobalStaticResources.ActiveCommandToCommand,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c29=>(c29).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new Windows.UI.Xaml.Data.Binding("Lesson"){Mode=BindingMode.OneWay}))
								.Apply(c29=>(c29).SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[DownloadStatus]"){Converter=GlobalStaticResources.StatusToVisible,ConverterParameter="Transferring",ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								,
								new Windows.UI.Xaml.Controls.MenuFlyoutItem()
								{
								}
								.Apply(c30=>(c30).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.TextProperty, new Windows.UI.Xaml.Data.Binding("[DownloadSize]"){Converter=GlobalStaticResources.FromDownloadSizeToRemoveDownloadString,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c30=>(c30).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new Windows.UI.Xaml.Data.Binding("Parent[BookmarkingViewModel][RemoveDownload]"){Converter=GlobalStaticResources.ActiveCommandToCommand,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))
								.Apply(c30=>(c30).SetBinding(Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new Windows.UI.Xaml.Data.Binding("Lesson"){Mode=BindingMode.OneWay}))
								.Apply(c30=>(c30).SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[DownloadStatus]"){Converter=GlobalStaticResources.StatusToVisible,ConverterParameter="Completed",ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}))

							}

						},
						Content =new Umbrella.View.Controls.PathControl()
						{
							Style =GlobalStaticResources.DottedMenuIcon,
							Opacity =0.8,
						}
					}
.Apply(c33=>Windows.UI.Xaml.Controls.Grid.SetColumn(c33,1))
					.SetBinding(Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new Windows.UI.Xaml.Data.Binding("[EmptyCommand]"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}),
					new Windows.UI.Xaml.Controls.StackPanel()
					{
						Orientation =Windows.UI.Xaml.Controls.Orientation.Horizontal,
						HorizontalAlignment =Windows.UI.Xaml.HorizontalAlignment.Right,
						VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Bottom,
						Margin =new Windows.UI.Xaml.Thickness(left:0d,top:0d,right:4d,bottom:8d) , 
						Height =40d,
						Children =
						{
							new Umbrella.View.Controls.PathControl()
							{
								// Shown only when [IsBookmarked] is true. Its Margin is derived by
								// DownloadVisibleToMargin from the download button's Visibility,
								// read through the subject, so the icon's spacing changes while a
								// download is in progress. The downloaded icon next to it shows
								// only for the "Completed" status. The download button itself
								// shows only for "Transferring". Its radial progress runs from 0
								// to 1, so [DownloadProgress] is a fraction: 0.25 fills a quarter.
								// Tapping it runs RemoveDownload with the Lesson, the same command
								// as the menu's cancel item. The button is registered as
								// "DownloadBtn" in the name scope and also stored through the
								// DownloadBtn property.
								Style =GlobalStaticResources.BookmarkedIcon,
							}
							.Apply(c35=>((global::Windows.UI.Xaml.Controls.Control)(c35)).Foreground=(global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color01Brush)
							.SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[IsBookmarked]"){Converter=GlobalStaticResources.TrueToVisible,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
							.SetBinding(Windows.UI.Xaml.FrameworkElement.MarginProperty, new Windows.UI.Xaml.Data.Binding("Visibility"){ElementName=_DownloadBtnSubject,Converter=GlobalStaticResources.DownloadVisibleToMargin,Mode=BindingMode.OneWay}),
							new Umbrella.View.Controls.PathControl()
							{
								Style =GlobalStaticResources.DownloadedIcon,
								Margin =new Windows.UI.Xaml.Thickness(left:0d,top:4d,right:12d,bottom:0d) , 
							}
							.Apply(c38=>((global::Windows.UI.Xaml.Controls.Control)(c38)).Foreground=(global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color01Brush)
							.SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[DownloadStatus]"){Converter=GlobalStaticResources.StatusToVisible,ConverterParameter="Completed",ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}),
							new Windows.UI.Xaml.Controls.Button()
							{
								Style =GlobalStaticResources.HiddenButtonStyle,
								Name =@"DownloadBtn",
								
								Content =new LearnEnglish.Views.Controls.RadialProgressBar()
								{
									Style =GlobalStaticResources.DownloadSmallRadialProgressBarStyle,
									Minimum =0d,
									Maximum =1d,
								}
								.SetBinding(Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new Windows.UI.Xaml.Data.Binding("[DownloadProgress]"){ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay}),
							}
							.Apply(c44=>nameScope.RegisterName(@"DownloadBtn",c44))
							.Apply(c43=>DownloadBtn=c43)
							.SetBinding(Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new Windows.UI.Xaml.Data.Binding("Parent[BookmarkingViewModel][RemoveDownload]"){Converter=GlobalStaticResources.ActiveCommandToCommand,ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
							.SetBinding(Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new Windows.UI.Xaml.Data.Binding("Lesson"){Mode=BindingMode.OneWay})
							.SetBinding(Windows.UI.Xaml.UIElement.VisibilityProperty, new Windows.UI.Xaml.Data.Binding("[DownloadStatus]"){Converter=GlobalStaticResources.StatusToVisible,ConverterParameter="Transferring",ConverterLanguage=global::System.String.Empty,Mode=BindingMode.OneWay})
						}

					}
.Apply(c45=>Windows.UI.Xaml.Controls.Grid.SetColumn(c45,1)),
					new Windows.UI.Xaml.Shapes.Rectangle()
					{
						Fill =GlobalStaticResources.Color07Brush,
						VerticalAlignment =Windows.UI.Xaml.VerticalAlignment.Bottom,
						Height =(global::System.Double) global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Double), Windows.UI.Xaml.Application.Current.Resources[(object)@"OnePixel"] ?? throw new System.InvalidOperationException(@"The resource OnePixel cannot be found")),
					}
.Apply(c46=>Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c46,2))

				}
				
			}
// The divider's height comes from the application-level "OnePixel" resource, converted to double.
// If the resource is missing, Build throws InvalidOperationException instead of drawing a
// zero-height line. It spans two columns and is aligned to the bottom of the 132-unit row.
;
			if (__rootInstance != null)
			{
				// Attaching the scope to the root makes "DownloadBtn" resolvable by name from
				// inside this row's tree. Each row's scope is separate, so rows built by repeated
				// Build calls do not clash over the same name.
				Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			}
			// The caller receives a new, fully bound tree. Values appear once a data context with
			// the expected Lesson, indexed entries and Parent members is set on it or inherited
			// from above.
			return __rootInstance;
		}
	}
}
