#pragma warning disable 1591

namespace LearnEnglish.__Resources {
    using System;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Markup;
    using Windows.UI.Xaml.Data;
    using Windows.UI.Xaml.Media;
    using Windows.UI.Xaml.Media.Animation;
    using Uno.UI;
    
    
    internal class _FadingContentControl_269c710407e3595cb460cca80e7bf1ab_FadingContentControlRDSC0 {
        
        private Windows.UI.Xaml.Data.ElementNameSubject _PART_ContentSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _PART_RootSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _HiddenSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _VisibleSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _VisibleStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        public Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            
            global::Windows.UI.Xaml.Controls.Border root = new global::Windows.UI.Xaml.Controls.Border();
            root.Name = "PART_Root";
            root.Background = (Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent;
            root.IsHitTestVisible = false;
            
            global::Windows.UI.Xaml.Controls.ContentControl content = new global::Windows.UI.Xaml.Controls.ContentControl();
            content.Name = "PART_Content";
            content.HorizontalContentAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch;
            content.VerticalContentAlignment = Windows.UI.Xaml.VerticalAlignment.Stretch;
            content.Opacity = 0;
            nameScope.RegisterName("PART_Content", content);
            PART_Content = content;
            content.SetBinding(Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Content", RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
            root.Child = content;
            
            nameScope.RegisterName("PART_Root", root);
            PART_Root = root;
            root.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "VerticalAlignment", RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
            root.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "HorizontalAlignment", RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
            
            global::Windows.UI.Xaml.VisualStateGroup[] groups = new global::Windows.UI.Xaml.VisualStateGroup[1];
            global::Windows.UI.Xaml.VisualStateGroup visibleStates = new global::Windows.UI.Xaml.VisualStateGroup();
            visibleStates.Name = "VisibleStates";
            
            global::Windows.UI.Xaml.VisualState hidden = new global::Windows.UI.Xaml.VisualState();
            hidden.Name = "Hidden";
            hidden.Setters.Add(new global::Windows.UI.Xaml.Setter(new Windows.UI.Xaml.TargetPropertyPath(this._PART_RootSubject, new Windows.UI.Xaml.PropertyPath("IsHitTestVisible")), (object)"False"));
            global::Windows.UI.Xaml.Media.Animation.Storyboard hiddenStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation fadeOut = new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation();
            fadeOut.To = 0;
            fadeOut.Duration = new Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000));
            global::Windows.UI.Xaml.Media.Animation.QuadraticEase fadeOutEase = new global::Windows.UI.Xaml.Media.Animation.QuadraticEase();
            fadeOutEase.EasingMode = Windows.UI.Xaml.Media.Animation.EasingMode.EaseIn;
            fadeOut.EasingFunction = fadeOutEase;
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(fadeOut, "PART_Content");
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(fadeOut, this._PART_ContentSubject);
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(fadeOut, "Opacity");
            hiddenStoryboard.Children.Add(fadeOut);
            hidden.Storyboard = hiddenStoryboard;
            nameScope.RegisterName("Hidden", hidden);
            Hidden = hidden;
            visibleStates.States.Add(hidden);
            
            global::Windows.UI.Xaml.VisualState visible = new global::Windows.UI.Xaml.VisualState();
            visible.Name = "Visible";
            visible.Setters.Add(new global::Windows.UI.Xaml.Setter(new Windows.UI.Xaml.TargetPropertyPath(this._PART_RootSubject, new Windows.UI.Xaml.PropertyPath("IsHitTestVisible")), (object)"True"));
            global::Windows.UI.Xaml.Media.Animation.Storyboard visibleStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation fadeIn = new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation();
            fadeIn.To = 1;
            fadeIn.Duration = new Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000));
            global::Windows.UI.Xaml.Media.Animation.QuadraticEase fadeInEase = new global::Windows.UI.Xaml.Media.Animation.QuadraticEase();
            fadeInEase.EasingMode = Windows.UI.Xaml.Media.Animation.EasingMode.EaseOut;
            fadeIn.EasingFunction = fadeInEase;
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(fadeIn, "PART_Content");
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(fadeIn, this._PART_ContentSubject);
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(fadeIn, "Opacity");
            visibleStoryboard.Children.Add(fadeIn);
            visible.Storyboard = visibleStoryboard;
            nameScope.RegisterName("Visible", visible);
            Visible = visible;
            visibleStates.States.Add(visible);
            
            nameScope.RegisterName("VisibleStates", visibleStates);
            VisibleStates = visibleStates;
            groups[0] = visibleStates;
            Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(root, groups);
            
            global::Windows.UI.Xaml.NameScope.SetNameScope(root, nameScope);
            return root;
        }
        
        private Windows.UI.Xaml.Controls.ContentControl PART_Content {
            get {
                return ((Windows.UI.Xaml.Controls.ContentControl)(this._PART_ContentSubject.ElementInstance));
            }
            set {
                this._PART_ContentSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.Controls.Border PART_Root {
            get {
                return ((Windows.UI.Xaml.Controls.Border)(this._PART_RootSubject.ElementInstance));
            }
            set {
                this._PART_RootSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.VisualState Hidden {
            get {
                return ((Windows.UI.Xaml.VisualState)(this._HiddenSubject.ElementInstance));
            }
            set {
                this._HiddenSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.VisualState Visible {
            get {
                return ((Windows.UI.Xaml.VisualState)(this._VisibleSubject.ElementInstance));
            }
            set {
                this._VisibleSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.VisualStateGroup VisibleStates {
            get {
                return ((Windows.UI.Xaml.VisualStateGroup)(this._VisibleStatesSubject.ElementInstance));
            }
            set {
                this._VisibleStatesSubject.ElementInstance = value;
            }
        }
    }
}

#pragma warning restore 1591
