/*
 * Builds a visual tree: a Grid holding one ContentPresenter that starts fully transparent, plus a
 * WaitingStates group whose Ready state fades the presenter in. Build creates a NameScope. Each
 * element's callback registers its name in that scope and stores the element, through a private
 * property, in an ElementNameSubject field. The root Grid takes its Background and alignments from
 * the templated parent. The scope is attached to the root before the root is returned as an
 * Android view. Each call to Build makes a new tree and a new scope, but all calls write into the
 * same five subject fields.
 */
using System;
using Umbrella.View;
using Umbrella.View.Behaviors;
using Umbrella.View.Bindings;
using Umbrella.View.Commands;
using Umbrella.View.Controls;
using Umbrella.View.Properties;
using Umbrella.View.Validation;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Xaml;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
namespace LearnEnglish.__Resources
{
    /// <summary>
    /// An instance owns one set of subjects, so after a second Build call its properties point at
    /// the elements of the latest tree.
    /// </summary>
    internal class _DelayControl_93e9914bc59fa66f49efe3aa39dad923_DelayControlRDSC0
    {
        /// <summary>
        /// Returns the root Grid as an Android view; the cast at the end throws
        /// InvalidCastException if the root is not one.
        /// </summary>
        public global::Android.Views.View Build() 
        {
        // One scope is created per call, and every RegisterName below adds to it. It is attached
        // to the root at the end so the names resolve from this tree.
        global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();

        var nested_root_1 = DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
        { 
            Name = "RootGrid"
        }, instance =>
        {
            // Registering and assigning inside the callback makes the Grid reachable both by name
            // through the scope and through the RootGrid property.
            nameScope.RegisterName("RootGrid", instance);
            RootGrid = instance;
            // With the TemplatedParent relative source, the Grid's Background follows the
            // Background of the control this tree is applied to. The next two bindings do the same
            // for vertical and horizontal alignment.
            instance.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding
            { 
                Path = "Background", 
                RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
            });
            instance.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
            { 
                Path = "VerticalAlignment", 
                RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
            });
            instance.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
            { 
                Path = "HorizontalAlignment", 
                RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
            });


            // Opacity starts at 0, so the content stays invisible until the Ready storyboard
            // animates it. This presenter is the grid's only child.
            var nested_1_instance1 = DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(new global::Windows.UI.Xaml.Controls.ContentPresenter
            { 
                Name = "PART_ContentPresenter", 
                Opacity = 0
            }, presenter =>
            {
                nameScope.RegisterName("PART_ContentPresenter", presenter);
                // This assignment fills _PART_ContentPresenterSubject, the same object the Ready
                // animation is given below as its target.
                PART_ContentPresenter = presenter;
            });

            instance.Children.Add(nested_1_instance1);
            // The group is filled with its two states first and is attached to the grid only
            // further down, through SetVisualStateGroups.
            var nested_visualstates_1_visualstategroup1 = new global::Windows.UI.Xaml.VisualStateGroup
            { 
                Name = "WaitingStates"
            };
            // Ready carries one animation. 3,000,000 ticks of 100 ns each is 0.3 seconds, over
            // which Opacity moves from its current value to 1.
            nested_visualstates_1_visualstategroup1.States.Add(DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(new global::Windows.UI.Xaml.VisualState
            { 
                Name = "Ready", 
                Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard
                {
                    Children =
                    {
                        DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
                        { 
                            To = 1, 
                            Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000))
                        }, animation =>
                        {
                            // The target is set three ways: by the name PART_ContentPresenter, by
                            // the subject object rather than the presenter itself, and by the
                            // property name Opacity.
                            global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "PART_ContentPresenter");
                            global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, _PART_ContentPresenterSubject);
                            global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
                        })
                    }
                }
            }, state =>
            {
                nameScope.RegisterName("Ready", state);
                Ready = state;
            }));
            // Waiting has no storyboard, so entering it starts no animation of its own.
            nested_visualstates_1_visualstategroup1.States.Add(DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(new global::Windows.UI.Xaml.VisualState
            { 
                Name = "Waiting"
            }, state =>
            {
                nameScope.RegisterName("Waiting", state);
                Waiting = state;
            }));
            // The group array is attached only after both states are in it. The WaitingStates name
            // is registered in the group's own callback.
            global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(instance, new global::Windows.UI.Xaml.VisualStateGroup[]
            {
                DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(nested_visualstates_1_visualstategroup1, group =>
                {
                    nameScope.RegisterName("WaitingStates", group);
                    WaitingStates = group;
                })
            });
        }); 

        global::Windows.UI.Xaml.DependencyObject iobjRes = nested_root_1;
        // Attaching the scope lets the five names registered above (RootGrid,
        // PART_ContentPresenter, Ready, Waiting, WaitingStates) be looked up from the root. The
        // null check skips this if no root came back.
        if(iobjRes != null)
        {
            global::Windows.UI.Xaml.NameScope.SetNameScope(iobjRes, nameScope);
        }

        return (global::Android.Views.View)iobjRes;
        }

		/// <summary>
		/// Each element property writes to and reads from its subject. The getter casts
		/// ElementInstance back to the element type, so it throws InvalidCastException if the
		/// subject holds something else.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentPresenter PART_ContentPresenter
		{
            get { return (global::Windows.UI.Xaml.Controls.ContentPresenter)_PART_ContentPresenterSubject.ElementInstance; }
            set { _PART_ContentPresenterSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.Controls.Grid RootGrid
		{
            get { return (global::Windows.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance; }
            set { _RootGridSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualState Ready
		{
            get { return (global::Windows.UI.Xaml.VisualState)_ReadySubject.ElementInstance; }
            set { _ReadySubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualState Waiting
		{
            get { return (global::Windows.UI.Xaml.VisualState)_WaitingSubject.ElementInstance; }
            set { _WaitingSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualStateGroup WaitingStates
		{
            get { return (global::Windows.UI.Xaml.VisualStateGroup)_WaitingStatesSubject.ElementInstance; }
            set { _WaitingStatesSubject.ElementInstance = value; }
		}
		/// <summary>
		/// There is one subject per named element. Each is created with the instance and reused by
		/// every Build call.
		/// </summary>
		private ElementNameSubject _PART_ContentPresenterSubject = new ElementNameSubject();
		private ElementNameSubject _RootGridSubject = new ElementNameSubject();
		private ElementNameSubject _ReadySubject = new ElementNameSubject();
		private ElementNameSubject _WaitingSubject = new ElementNameSubject();
		private ElementNameSubject _WaitingStatesSubject = new ElementNameSubject();
    }
    
}
