/*
 * Builds the view tree for a question feedback overlay and returns it as an Android view. Build
 * nests a two-row Grid holding a half-opaque backdrop across both rows, a bottom-aligned panel
 * with a close icon, a title and an optional rich-text body, an invisible full-area button, and a
 * bottom spacer in the second row. Every dynamic value uses a TemplatedParent binding, so the
 * templated control must expose IsCorrect, FeedbackTitle, FeedbackContent and HideFeedbackCommand.
 * Styles, brushes and converters come from GlobalStaticResources, and one thickness is read from
 * the application resources while the tree is built.
 */
namespace LearnEnglish.__Resources
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::Windows.UI.Xaml;
	using global::Windows.UI.Xaml.Controls;
	using global::Windows.UI.Xaml.Media;
	using global::Windows.UI.Xaml.Shapes;
	using global::Windows.UI.Xaml.Data;
	using global::Umbrella.View.Controls;
	using global::Umbrella.View.Extensions;
	using global::LearnEnglish;


	internal class _QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_QuestionFeedbackRDSC0
	{
		/// <summary>
		/// Each call builds a fresh, independent tree; nothing is cached on the instance, so
		/// callers can call it once per templated control.
		/// </summary>
		public   global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			// The first row takes all remaining height and the second sizes to its content, which
			// here is only the bottom spacer, so the feedback panel sits in the first row just
			// above it.
			var result = new global::Windows.UI.Xaml.Controls.Grid()
			{
				RowDefinitions = {
					new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1d, global::Windows.UI.Xaml.GridUnitType.Star) },
					new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1d, global::Windows.UI.Xaml.GridUnitType.Auto) }
				},
				Children = {
					global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
						new global::Windows.UI.Xaml.Shapes.Rectangle(){
							// The backdrop is drawn at half opacity so the content behind the
							// overlay stays faintly visible.
							Opacity = 0.5d,
							VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
							HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch
						},
						new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler1(c =>{
							c.Fill = GlobalStaticResources.Color01Brush;
							// Spanning both rows lets the backdrop also cover the spacer row, so
							// no strip at the bottom is left without the tint.
							global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(c, 2);
						})),
					global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
						new global::Windows.UI.Xaml.Controls.Border(){
							// No row is set, so this panel lives in row 0 and, being
							// bottom-aligned, rests on the top edge of the spacer row.
							Padding = new global::Windows.UI.Xaml.Thickness(16d,16d,16d,16d),
							VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
							Child = new global::Windows.UI.Xaml.Controls.Grid()
							{
								Children = {
									global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
										new global::Umbrella.View.Controls.PathControl(){
											// The close icon is placed in the top-right corner of
											// the inner Grid, overlapping the text stack rather
											// than taking its own column.
											Style = GlobalStaticResources.SmallCloseIcon,
											HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right,
											VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top
										},
										new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler2(c =>{
											((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.Data.Binding() {
												// The close icon and both text blocks use this same
												// converter on IsCorrect, so they always switch
												// colour together when the answer state changes.
												Path = "IsCorrect",
												RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
													Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
												},
												Converter = GlobalStaticResources.AnswerToFeedbackForeground
											});
										})),
									new global::Windows.UI.Xaml.Controls.StackPanel(){
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
										Margin = new global::Windows.UI.Xaml.Thickness(0d,8d,0d,8d),
										Children = {
											global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
												new global::Windows.UI.Xaml.Controls.TextBlock(){
													Style = GlobalStaticResources.Typo08
												},
												new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler3(c =>{
													((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding() {
														// The title is shown upper-cased by the converter;
														// the bound FeedbackTitle value itself is left
														// unchanged.
														Path = "FeedbackTitle",
														RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
															Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
														},
														Converter = GlobalStaticResources.StringToUpperCaseString
													});
													((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.Data.Binding() {
														Path = "IsCorrect",
														RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
															Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
														},
														Converter = GlobalStaticResources.AnswerToFeedbackForeground
													});
												})),
											global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
												new global::Windows.UI.Xaml.Controls.TextBlock(){
													Style = GlobalStaticResources.Typo04,
													Margin = new global::Windows.UI.Xaml.Thickness(0d,4d,0d,0d)
												},
												new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler3(c =>{
													((global::Uno.UI.Controls.BindableView)c).SetBinding(global::LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new global::Windows.UI.Xaml.Data.Binding() {
														// The body goes through the HtmlTextblockBehavior
														// attached property instead of TextBlock.Text, so
														// the content is handled by that behavior rather
														// than shown as plain text.
														Path = "FeedbackContent",
														RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
															Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
														}
													});
													((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding() {
														// The EmptyStringToCollapsed converter hides the
														// body when FeedbackContent is empty, so a
														// title-only feedback leaves no blank line under the
														// title.
														Path = "FeedbackContent",
														RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
															Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
														},
														Converter = GlobalStaticResources.EmptyStringToCollapsed
													});
													((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.Data.Binding() {
														Path = "IsCorrect",
														RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
															Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
														},
														Converter = GlobalStaticResources.AnswerToFeedbackForeground
													});
												}))
										}
									}
								}
							}
						},
						new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler5(c =>{
							((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding() {
								// The panel background follows IsCorrect through AnswerToColor, a
								// different converter from the one used for the foreground
								// elements inside it.
								Path = "IsCorrect",
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
									Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
								},
								Converter = GlobalStaticResources.AnswerToColor
							});
							// The resource is fetched and converted to a Thickness during Build;
							// if "OnePixelThickness" is missing from the application resources,
							// Build throws InvalidOperationException instead of drawing the panel
							// with no border.
							c.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources[(object)"OnePixelThickness"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThickness cannot be found"));
							c.BorderBrush = GlobalStaticResources.Color05Brush;
						})),
					global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
						new global::Windows.UI.Xaml.Controls.Button(){
							// The button has no row set, so it fills row 0; it comes after the
							// feedback panel among the children, so it is drawn over the panel and
							// the backdrop and takes taps anywhere in that row, including on the
							// close icon.
							Style = GlobalStaticResources.HiddenButtonStyle,
							VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
							HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch
						},
						new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler6(c =>{
							((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Umbrella.View.Extensions.ActiveButtonBaseBehavior.CommandProperty, new global::Windows.UI.Xaml.Data.Binding() {
								// Tapping anywhere the button covers runs the templated control's
								// HideFeedbackCommand, so the whole upper area acts as the dismiss
								// control.
								Path = "HideFeedbackCommand",
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
									Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
								}
							});
						})),
					global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(
						new global::Windows.UI.Xaml.Controls.Border(),
						new global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler5(c =>{
							// This empty Border only gets bottom visible-bounds padding, and
							// because row 1 sizes to its content, the row's height comes from that
							// padding alone.
							global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(c, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
							global::Windows.UI.Xaml.Controls.Grid.SetRow(c, 1);
						}))
				}
			};
			// The scope is attached to the root so names can be looked up from it, even though no
			// element in this tree registers a name.
			var nameScopeOwner = result as global::Windows.UI.Xaml.DependencyObject;
			if(nameScopeOwner != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner, nameScope);
			}
			return result;
		}
	}
}
