/*
 * Builds a control's visual tree that shows a spinning ring and a localized loading message, then
 * switches to a Ready state that hides them and fades in the hosted content. Build creates a root
 * Grid holding the loading panel and a content presenter that starts fully transparent. It
 * registers each named element in one shared NameScope and stores it in a matching
 * ElementNameSubject field. Visual-state setters and the fade animation point at those subjects
 * rather than at elements, so they act on whatever instance each subject holds. The root Grid
 * takes its background and alignment from its templated parent and carries the WaitingStates
 * group.
 */
namespace LearnEnglish.__Resources
{
    using System;
    using Uno;
    using Uno.UI;
    using Uno.UI.DataBinding;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Data;
    using Windows.UI.Xaml.Media;
    using Windows.UI.Xaml.Shapes;
    using Windows.UI.Xaml.Markup;
    using Windows.UI.Xaml.Media.Animation;
    using Windows.UI.Xaml.Media.Imaging;
    using Windows.UI.Xaml.Controls.Primitives;
    using Windows.UI.Xaml.Input;
    using Windows.UI.Core;
    using Android.Views;
    using System.Runtime.CompilerServices;
    using Windows.UI.Xaml.Automation;

    /// <summary>
    /// Subject fields belong to the instance, so the states made by one Build share them with its
    /// elements; a second Build on the same instance repoints every subject at the newer elements.
    /// </summary>
    internal class _DelayControl_93e9914bc59fa66f49efe3aa39dad923_DelayControlRDSC1
    {
        /// <summary>
        /// Each name has a subject plus a typed property that reads and writes the subject's
        /// ElementInstance through a cast, so a subject holding an element of another type throws
        /// on read.
        /// </summary>
        private Windows.UI.Xaml.Data.ElementNameSubject _ProgressRingSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.Controls.ProgressRing ProgressRing { get => (Windows.UI.Xaml.Controls.ProgressRing)_ProgressRingSubject.ElementInstance; set { _ProgressRingSubject.ElementInstance = value; } }
        private Windows.UI.Xaml.Data.ElementNameSubject _LoadingPanelSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.Controls.StackPanel LoadingPanel { get => (Windows.UI.Xaml.Controls.StackPanel)_LoadingPanelSubject.ElementInstance; set { _LoadingPanelSubject.ElementInstance = value; } }
        private Windows.UI.Xaml.Data.ElementNameSubject _PART_ContentPresenterSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.Controls.ContentPresenter PART_ContentPresenter { get => (Windows.UI.Xaml.Controls.ContentPresenter)_PART_ContentPresenterSubject.ElementInstance; set { _PART_ContentPresenterSubject.ElementInstance = value; } }
        private Windows.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.Controls.Grid RootGrid { get => (Windows.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance; set { _RootGridSubject.ElementInstance = value; } }
        private Windows.UI.Xaml.Data.ElementNameSubject _ReadySubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.VisualState Ready { get => (Windows.UI.Xaml.VisualState)_ReadySubject.ElementInstance; set { _ReadySubject.ElementInstance = value; } }
        private Windows.UI.Xaml.Data.ElementNameSubject _WaitingSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.VisualState Waiting { get => (Windows.UI.Xaml.VisualState)_WaitingSubject.ElementInstance; set { _WaitingSubject.ElementInstance = value; } }
        private Windows.UI.Xaml.Data.ElementNameSubject _WaitingStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        private Windows.UI.Xaml.VisualStateGroup WaitingStates { get => (Windows.UI.Xaml.VisualStateGroup)_WaitingStatesSubject.ElementInstance; set { _WaitingStatesSubject.ElementInstance = value; } }

        /// <summary>
        /// Returns the root Grid with the name scope attached, handed to the caller as an Android
        /// view.
        /// </summary>
        public global::Android.Views.View Build()
        {
            // Every name below is registered here, and the scope is attached to the root at the
            // end so name lookups, such as the storyboard's target name, resolve within this tree.
            var nameScope = new global::Windows.UI.Xaml.NameScope();

            var rootGrid = new global::Windows.UI.Xaml.Controls.Grid() { Name = "RootGrid" };

            var loadingPanel = new global::Windows.UI.Xaml.Controls.StackPanel()
            { 
                Name = "LoadingPanel",
                VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
                Margin = new global::Windows.UI.Xaml.Thickness(20,20,20,20)
            };

            // The ring is 30 by 30 and active from the start, so it spins until the Ready state
            // sets IsActive to false.
            loadingPanel.Children.Add(
                new global::Windows.UI.Xaml.Controls.ProgressRing{ Name = "ProgressRing",Width = 30,Height = 30,IsActive = true,HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center }.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(ring =>
				{
                    nameScope.RegisterName("ProgressRing", ring);
                    this.ProgressRing = ring;
                    // Foreground comes from an app-wide static brush rather than the theme
                    // default.
                    ring.Foreground = (global::Windows.UI.Xaml.Media.Brush)global::LearnEnglish.GlobalStaticResources.Color05Brush;
                }) // DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply
            );
            // Text is looked up by key in the current view's resource loader, and the 12 top
            // margin spaces it below the ring.
            loadingPanel.Children.Add(
                new global::Windows.UI.Xaml.Controls.TextBlock{ Style = global::LearnEnglish.GlobalStaticResources.Typo18,
                Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("AVP_Loading/Text"),Margin = new global::Windows.UI.Xaml.Thickness(0,12,0,0),HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center }.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(text =>
				{
                    // Records the x:Uid on the element so localization tooling can match it to the
                    // same resource key prefix used for Text.
                    Uno.UI.Helpers.MarkupHelper.SetXUid(text, "AVP_Loading");
                }) // DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply
            );

            rootGrid.Children.Add(
                loadingPanel.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(panel =>
                {
                    nameScope.RegisterName("LoadingPanel", panel);
                    this.LoadingPanel = panel;
                }) // DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply
            );

            rootGrid.Children.Add(
                new global::Windows.UI.Xaml.Controls.ContentPresenter()
                { 
                    // Opacity 0 hides the content while it still takes layout space, and the Ready
                    // animation raises it to 1.
                    Name = "PART_ContentPresenter",
                    Opacity = 0d
                }.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(presenter =>
			    {
                    nameScope.RegisterName("PART_ContentPresenter", presenter);
                    this.PART_ContentPresenter = presenter;
                }) // DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply
            );

            var delayControl = rootGrid.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(grid =>
			{
                nameScope.RegisterName("RootGrid", grid);
                this.RootGrid = grid;
                // These three bindings copy Background, VerticalAlignment and HorizontalAlignment
                // from the templated parent, so setting them on the control restyles the root
                // Grid.
                grid.SetBinding(
                    global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, 
                    new global::Windows.UI.Xaml.Data.Binding 
                    { 
                        Path = "Background", 
                        RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                    }
                );
                grid.SetBinding(
                    global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, 
                    new global::Windows.UI.Xaml.Data.Binding 
                    { 
                        Path = "VerticalAlignment", 
                        RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                    }
                );
                grid.SetBinding(
                    global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, 
                    new global::Windows.UI.Xaml.Data.Binding 
                    { 
                        Path = "HorizontalAlignment", 
                        RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                    }
                );

                // A single state group means Ready and Waiting are mutually exclusive; entering
                // one leaves the other.
                var waitingStates = new global::Windows.UI.Xaml.VisualStateGroup { Name = "WaitingStates" };

                var readyState = new global::Windows.UI.Xaml.VisualState { Name = "Ready" };
                // Setter values are given as strings and converted to the target property type,
                // here a bool for IsActive and a Visibility for the panel.
                readyState.Setters.Add(
                    new global::Windows.UI.Xaml.Setter(
                        new global::Windows.UI.Xaml.TargetPropertyPath(_ProgressRingSubject, "IsActive"),
                        "False"
                    )
                );
                // Collapsing the panel also removes it from layout, so the presenter alone fills
                // the Grid.
                readyState.Setters.Add(
                    new global::Windows.UI.Xaml.Setter(
                        new global::Windows.UI.Xaml.TargetPropertyPath(_LoadingPanelSubject, "Visibility"),
                        "Collapsed"
                    )
                );
                readyState.Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
                {
                    Children = 
                    {
                        new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
                        {
                            // With no From value the animation starts at the current opacity,
                            // which is 0 on first entry from the initial tree.
                            To = 1d,
                            Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000L)),
                        }.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(animation =>
						{
                            // Both a target name and the subject are set, so the target can be
                            // found through the name scope or through the subject's current
                            // instance.
                            global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "PART_ContentPresenter");

                            global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, _PART_ContentPresenterSubject);

                            global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");

                        }) // DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply
                    }
                };
                waitingStates.States.Add(readyState.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(state =>
				{
                    nameScope.RegisterName("Ready", state);
                    this.Ready = state;
                }));
                // Waiting carries no setters or storyboard, so in it the elements keep their
                // initial values: ring active, panel visible, content transparent.
                waitingStates.States.Add(new global::Windows.UI.Xaml.VisualState { Name = "Waiting" }.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(state =>
				{
                    nameScope.RegisterName("Waiting", state);
                    this.Waiting = state;
                }));

                var localResources = new global::Windows.UI.Xaml.VisualStateGroup[]
                {
                    waitingStates.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(group =>
				    {
                        nameScope.RegisterName("WaitingStates", group);
                        this.WaitingStates = group;
                    })
                };

                // Attaching the group to the root Grid is what lets state changes on this tree
                // find Ready and Waiting.
                global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, localResources);
            }); // DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply

            // The name scope is attached only when the root is non-null.
            if (delayControl != null)
            {
                global::Windows.UI.Xaml.NameScope.SetNameScope(delayControl, nameScope);
            }

            // The returned Grid already contains the whole tree, its bindings and its visual
            // states.
            return delayControl;
        }
    }
}
