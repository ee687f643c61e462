#pragma warning disable 1591

namespace LearnEnglish.__Resources {
    using System;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Markup;
    using Windows.UI.Xaml.Media;
    using Windows.UI.Xaml.Data;
    using Windows.UI.Xaml.Media.Animation;
    using Uno.UI;
    
    
    internal class _ExtendedSplashScreen_97e7b6ffd12eb22be21aa05e2883e884_ExtendedSplashScreenRDSC0 {
        
        private Windows.UI.Xaml.Data.ElementNameSubject _SplashScreenPresenterSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _ProgressRingSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _DismissedSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        private Windows.UI.Xaml.Data.ElementNameSubject _SplashScreenStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
        
        public Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            
            global::Windows.UI.Xaml.Controls.Grid rootGrid = new global::Windows.UI.Xaml.Controls.Grid();
            rootGrid.Name = "RootGrid";
            
            global::Windows.UI.Xaml.Controls.ContentPresenter presenter = new global::Windows.UI.Xaml.Controls.ContentPresenter();
            presenter.Name = "SplashScreenPresenter";
            nameScope.RegisterName("SplashScreenPresenter", presenter);
            SplashScreenPresenter = presenter;
            rootGrid.Children.Add(presenter);
            
            global::Windows.UI.Xaml.Controls.ProgressRing progressRing = new global::Windows.UI.Xaml.Controls.ProgressRing();
            progressRing.Name = "ProgressRing";
            progressRing.IsActive = true;
            progressRing.Height = 20;
            progressRing.Width = 20;
            progressRing.Margin = new Windows.UI.Xaml.Thickness(0, 350, 0, 0);
            progressRing.VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center;
            progressRing.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center;
            nameScope.RegisterName("ProgressRing", progressRing);
            ProgressRing = progressRing;
            progressRing.Foreground = (Windows.UI.Xaml.Media.Brush)global::LearnEnglish.GlobalStaticResources.Color05Brush;
            rootGrid.Children.Add(progressRing);
            
            nameScope.RegisterName("RootGrid", rootGrid);
            RootGrid = rootGrid;
            
            global::Windows.UI.Xaml.VisualStateGroup[] groups = new global::Windows.UI.Xaml.VisualStateGroup[1];
            global::Windows.UI.Xaml.VisualStateGroup splashScreenStates = new global::Windows.UI.Xaml.VisualStateGroup();
            splashScreenStates.Name = "SplashScreenStates";
            
            global::Windows.UI.Xaml.VisualTransition toDismissed = new global::Windows.UI.Xaml.VisualTransition();
            toDismissed.To = "Dismissed";
            global::Windows.UI.Xaml.Media.Animation.Storyboard transitionStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation fadeOut = new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation();
            fadeOut.To = 0;
            fadeOut.Duration = new Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(3000000));
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(fadeOut, "RootGrid");
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(fadeOut, this._RootGridSubject);
            Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(fadeOut, "Opacity");
            transitionStoryboard.Children.Add(fadeOut);
            toDismissed.Storyboard = transitionStoryboard;
            splashScreenStates.Transitions.Add(toDismissed);
            
            global::Windows.UI.Xaml.VisualState normal = new global::Windows.UI.Xaml.VisualState();
            normal.Name = "Normal";
            nameScope.RegisterName("Normal", normal);
            Normal = normal;
            splashScreenStates.States.Add(normal);
            
            global::Windows.UI.Xaml.VisualState dismissed = new global::Windows.UI.Xaml.VisualState();
            dismissed.Name = "Dismissed";
            dismissed.Setters.Add(new global::Windows.UI.Xaml.Setter(new Windows.UI.Xaml.TargetPropertyPath(this._RootGridSubject, new Windows.UI.Xaml.PropertyPath("Visibility")), (object)"Collapsed"));
            dismissed.Setters.Add(new global::Windows.UI.Xaml.Setter(new Windows.UI.Xaml.TargetPropertyPath(this._ProgressRingSubject, new Windows.UI.Xaml.PropertyPath("IsActive")), (object)"False"));
            nameScope.RegisterName("Dismissed", dismissed);
            Dismissed = dismissed;
            splashScreenStates.States.Add(dismissed);
            
            nameScope.RegisterName("SplashScreenStates", splashScreenStates);
            SplashScreenStates = splashScreenStates;
            groups[0] = splashScreenStates;
            Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(rootGrid, groups);
            
            global::Windows.UI.Xaml.NameScope.SetNameScope(rootGrid, nameScope);
            return rootGrid;
        }
        
        private Windows.UI.Xaml.Controls.ContentPresenter SplashScreenPresenter {
            get {
                return ((Windows.UI.Xaml.Controls.ContentPresenter)(this._SplashScreenPresenterSubject.ElementInstance));
            }
            set {
                this._SplashScreenPresenterSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.Controls.ProgressRing ProgressRing {
            get {
                return ((Windows.UI.Xaml.Controls.ProgressRing)(this._ProgressRingSubject.ElementInstance));
            }
            set {
                this._ProgressRingSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.Controls.Grid RootGrid {
            get {
                return ((Windows.UI.Xaml.Controls.Grid)(this._RootGridSubject.ElementInstance));
            }
            set {
                this._RootGridSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.VisualState Normal {
            get {
                return ((Windows.UI.Xaml.VisualState)(this._NormalSubject.ElementInstance));
            }
            set {
                this._NormalSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.VisualState Dismissed {
            get {
                return ((Windows.UI.Xaml.VisualState)(this._DismissedSubject.ElementInstance));
            }
            set {
                this._DismissedSubject.ElementInstance = value;
            }
        }
        
        private Windows.UI.Xaml.VisualStateGroup SplashScreenStates {
            get {
                return ((Windows.UI.Xaml.VisualStateGroup)(this._SplashScreenStatesSubject.ElementInstance));
            }
            set {
                this._SplashScreenStatesSubject.ElementInstance = value;
            }
        }
    }
}

#pragma warning restore 1591
