/*
 * Builds, in code, the visual tree of a survey card: a full-size grid named LayoutRoot holding a
 * centered, rounded border with a close button, a title, a question and two answer buttons. Every
 * binding takes the templated parent as its source. The tree therefore shows data only when it is
 * applied as the template of a control that supplies SkipCommand, AnswerCommand and a Survey with
 * Title, Question and Choices[0] and Choices[1]. Build registers LayoutRoot, the state group and
 * its three states in a new name scope, and stores them through the subject-backed properties at
 * the bottom. The grid starts transparent and takes no input; the Hidden and Visible states fade
 * it out or in and switch its hit testing.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds one Build method and five name/subject pairs. Each ElementNameSubject is created with
	/// the object, so Build can hand a subject to setters and animations while its element is
	/// supplied through the matching property setter.
	/// </summary>
	internal class _SurveyControl_f355760b39817275aa7b94ff950c34b2_SurveyControlRDSC0
	{
		/// <summary>
		/// Returns the root grid with its name scope attached. Each call builds a new tree and a
		/// new scope, and overwrites the five properties with the elements of that latest tree.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// The scope collects LayoutRoot, States, Default, Hidden and Visible. It is attached
			// to the root only after the whole tree has been built.
			var nameScope = new global::Windows.UI.Xaml.NameScope();

			var instance = SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.Controls.Grid() {
					
					// Opacity 0 with hit testing off matches the end of the Hidden state. The card
					// is invisible and takes no input until the Visible state is entered.
					Name = "LayoutRoot",
					Opacity = 0.0,
					IsHitTestVisible = false,
						Children =
						{SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.Controls.Border() {
					
					// The 25 margin and the 500 cap size the card to its root. On a 400-wide root
					// the card is 350 wide; on wider roots it stops at 500.
					Margin = new global::Windows.UI.Xaml.Thickness(25, 25, 25, 25),
					CornerRadius = new global::Windows.UI.Xaml.CornerRadius(4, 4, 4, 4),
					MaxWidth = 500,
					VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
						Child =
					new global::Windows.UI.Xaml.Controls.Grid() {
						// Four auto rows stack the close button, title, question and answers by
						// content height. Two equal star columns split the answer row in half, and
						// the text rows span both columns.
						RowDefinitions =						{ new global::Windows.UI.Xaml.Controls.RowDefinition() { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) }, new global::Windows.UI.Xaml.Controls.RowDefinition() { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) }, new global::Windows.UI.Xaml.Controls.RowDefinition() { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) }, new global::Windows.UI.Xaml.Controls.RowDefinition() { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) }, },						ColumnDefinitions =						{ new global::Windows.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star) }, new global::Windows.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star) }, },
							Children =							{
								SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Umbrella.View.Controls.ActiveButton() {

						// The close button sets no row or column, so it sits in the default cell,
						// row 0 column 0. It invokes the parent's SkipCommand.
						Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
						Content =						new global::Umbrella.View.Controls.PathControl() {
							Style = global::LearnEnglish.GlobalStaticResources.SmallCloseIcon,
						},
						},
		(ctx) => {ctx.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "SkipCommand", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
		}
		),
												SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.Controls.TextBlock() {

						// The title and the question below it differ only in style, text path and
						// row.
						Style = global::LearnEnglish.GlobalStaticResources.Typo01,
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
						TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
						Margin = new global::Windows.UI.Xaml.Thickness(10, 0, 10, 8),
						},
		(ctx) => {ctx.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "Survey.Title", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Row 1 is under the close button. The span of 2 keeps the centered text centered
				// across the full card width rather than in one half.
				global::Windows.UI.Xaml.Controls.Grid.SetRow(ctx, 1);
				global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(ctx, 2);
		}
		),
												SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.Controls.TextBlock() {

						Style = global::LearnEnglish.GlobalStaticResources.Typo18,
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
						TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
						Margin = new global::Windows.UI.Xaml.Thickness(10, 0, 10, 8),
						},
		(ctx) => {ctx.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "Survey.Question", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				global::Windows.UI.Xaml.Controls.Grid.SetRow(ctx, 2);
				global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(ctx, 2);
		}
		),
												SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Umbrella.View.Controls.ActiveButton() {

						// The first answer takes both its label and its command parameter from
						// Choices[0], so AnswerCommand receives the choice object itself, not its
						// label.
						Style = global::LearnEnglish.GlobalStaticResources.SurveyActiveButtonStyle,
						Margin = new global::Windows.UI.Xaml.Thickness(16, 16, 8, 16),
						Height = 48,
						},
		(ctx) => {ctx.SetBinding(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "Survey.Choices[0].Label", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				ctx.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "AnswerCommand", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				ctx.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "Survey.Choices[0]", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				global::Windows.UI.Xaml.Controls.Grid.SetRow(ctx, 3);
				global::Windows.UI.Xaml.Controls.Grid.SetColumn(ctx, 0);
		}
		),
												SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Umbrella.View.Controls.ActiveButton() {

						// The second answer mirrors the first, using Choices[1] in column 1. The
						// margins 16,16,8,16 and 8,16,16,16 give 16 at both outer edges and 8 plus
						// 8 between the buttons, so the middle gap equals the edges.
						Style = global::LearnEnglish.GlobalStaticResources.SurveyActiveButtonStyle,
						Margin = new global::Windows.UI.Xaml.Thickness(8, 16, 16, 16),
						Height = 48,
						},
		(ctx) => {ctx.SetBinding(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "Survey.Choices[1].Label", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				ctx.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "AnswerCommand", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				ctx.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = "Survey.Choices[1]", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				global::Windows.UI.Xaml.Controls.Grid.SetRow(ctx, 3);
				global::Windows.UI.Xaml.Controls.Grid.SetColumn(ctx, 1);
		}
		),
							},						},
					},
	(ctx) => {
						// The cast to Brush throws InvalidCastException if the resource holds
						// another type; the root background below has the same requirement.
						ctx.Background = (global::Windows.UI.Xaml.Media.Brush)global::LearnEnglish.GlobalStaticResources.Color04Brush;
	}
	)
						} ,
					},
	(rootCtx) => {
		// Registers the grid under the same name the animations pass to SetTargetName. The
		// assignment then stores the grid in _LayoutRootSubject before the state groups below are
		// built around that subject.
		nameScope.RegisterName("LayoutRoot", rootCtx);
		LayoutRoot = rootCtx;
		rootCtx.Background = (global::Windows.UI.Xaml.Media.Brush)global::LearnEnglish.GlobalStaticResources.SecondaryColor01Brush;
		// One group, States, holds three states that VisualStateManager selects by name.
		global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(rootCtx, new global::Windows.UI.Xaml.VisualStateGroup[]
						{
								SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
							new global::Windows.UI.Xaml.VisualStateGroup(){Name = "States",
								States =								{
								SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.VisualState() {
					
					// Default has no setters or storyboard, so entering it changes nothing on the
					// grid.
					Name = "Default",
						}, __ctx =>
{
	nameScope.RegisterName("Default", __ctx);
	Default = __ctx;
}
		)
									,
								SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.VisualState() {
					
					// Hidden turns hit testing off and fades opacity from 1 to 0. 2,000,000 ticks
					// of 100 ns each is 0.2 seconds.
					Name = "Hidden",
						Setters =						{
							new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_LayoutRootSubject, "IsHitTestVisible"), "False"),
						}, 
						Storyboard =						new global::Windows.UI.Xaml.Media.Animation.Storyboard(){
							Children =							{
							SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation() {
						// From = 1.0 makes the fade start fully opaque, even if the grid was at a
						// lower opacity when the state began.
						From = 1.0,
						To = 0.0,
						Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(2000000)),
						},
		(ctx) => {global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(ctx,"LayoutRoot");
				// The animation gets both a target name and the subject. The subject holds the
				// same grid that the root lambda stored.
				global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(ctx,_LayoutRootSubject);
				global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(ctx,"Opacity");
		}
		),
							},						},}, 
	__ctx =>
{
	nameScope.RegisterName("Hidden", __ctx);
	Hidden = __ctx;
}
		)
									,
								SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.VisualState() {
					
					// Visible is the reverse of Hidden: hit testing on, and opacity from 0 to 1
					// over the same 0.2 seconds.
					Name = "Visible",
						Setters =						{
							new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_LayoutRootSubject, "IsHitTestVisible"), "True"),
						}, 
						Storyboard =						new global::Windows.UI.Xaml.Media.Animation.Storyboard(){
							Children =							{
							SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.
				SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(
					new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation() {
						From = 0.0,
						To = 1.0,
						Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(2000000)),
						},
		(ctx) => {global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(ctx,"LayoutRoot");
				global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(ctx,_LayoutRootSubject);
				global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(ctx,"Opacity");
		}
		),
							},						},}, 
	__ctx =>
{
	nameScope.RegisterName("Visible", __ctx);
	Visible = __ctx;
}
		)
									,
								},
							}, __ctx =>
{
	// The group is registered and stored after its three states, whose lambdas ran while the
	// States collection was being filled.
	nameScope.RegisterName("States", __ctx);
	States = __ctx;
}
								),
						});
	}
					);

			// The scope is attached only to a non-null result; otherwise Build returns null.
			if (instance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(instance, nameScope);
			}
			return instance;
		}
		// Fields
		private global::Windows.UI.Xaml.Data.ElementNameSubject _LayoutRootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// The getter casts whatever the subject holds to Grid. A null in the subject comes back as
		/// null, since casting null to a reference type yields null.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid LayoutRoot
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_LayoutRootSubject.ElementInstance;
			}
			set
			{
				_LayoutRootSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DefaultSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Default, Hidden, Visible and States follow the same pattern, each with its own subject
		/// and its own cast.
		/// </summary>
		private global::Windows.UI.Xaml.VisualState Default
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_DefaultSubject.ElementInstance;
			}
			set
			{
				_DefaultSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Data.ElementNameSubject _HiddenSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualState Hidden
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_HiddenSubject.ElementInstance;
			}
			set
			{
				_HiddenSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Data.ElementNameSubject _VisibleSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualState Visible
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_VisibleSubject.ElementInstance;
			}
			set
			{
				_VisibleSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Data.ElementNameSubject _StatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualStateGroup States
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)_StatesSubject.ElementInstance;
			}
			set
			{
				_StatesSubject.ElementInstance = value;
			}
		}

		// End of fields
	} // End of class
} // End of namespace
