#pragma warning disable 612 // 'type' is obsolete - No alternative provided.
#pragma warning disable 618 // 'member' is obsolete - No alternative provided.
#pragma warning disable 67  // 'event' is never used.
#pragma warning disable 109 // 'member' new keyword not required.

using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Uno;
using Uno.Client;
using Uno.Collections;
using Uno.Core;
using Uno.Core.Comparison;
using Uno.Core.Diagnostics;
using Uno.Core.Extensions;
using Uno.Core.Extensions.Reactive;
using Uno.Core.Extensions.Specialized;
using Uno.Core.Threading;
using Uno.Disposables;
using Uno.Foundation;
using Uno.Foundation.Logging;
using Uno.Logging;
using Uno.Runtime.Serialization;
using Uno.Runtime.Serialization.Taffy;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Controls;
using Windows;
using Windows.ApplicationModel.Core;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.System;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Text;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Umbrella;
using Umbrella.AsyncMessaging;
using Umbrella.Xamarin;
using Umbrella.ActiveCommands;
using Umbrella.Activities;
using Umbrella.AsyncValue.Presentation;
using Umbrella.AsyncValue;
using Umbrella.Diagnostics;
using Umbrella.Environment.Hardware;
using Umbrella.Environment.Brightness;
using Umbrella.Diagnostics.UWP;
using Umbrella.Core;
using UmbrellaApp.Modules;
using UmbrellaApp.Modules.Views;
using Umbrella.Environment.ApplicationOrientation;
using Umbrella.Environment.ApplicationState;
using Umbrella.Environment.ApplicationViewState;
using Umbrella.Environment.Environment;
using Umbrella.Environment.Network;
using Umbrella.Environment.Permissions;
using Umbrella.Feeds.AsyncValue;
using Umbrella.Feeds.Payload;
using Umbrella.Feeds;
using Umbrella.Feeds.Presentation.UWP;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Notifications.Local;
using Umbrella.Notifications.Toast;
using Umbrella.Service.Diagnostics;
using Umbrella.Social.Email;
using Umbrella.Social.Review;
using Umbrella.Web.Browser;
using Umbrella.Web.Transfer;
using Umbrella.View;
using Umbrella.Persistence;
using Umbrella.Presentation;
using Umbrella.Presentation.Navigation;
using Umbrella.Presentation.UWP;
using Umbrella.Query;
using Umbrella.Query.UWP;
using Umbrella.Reactive;
using Umbrella.View.Activities;
using Umbrella.View.ApplicationModel;
using Umbrella.View.ApplicationModel.Core;
using Umbrella.View.ApplicationModel.Core.UWP;
using Microsoft.Practices.ServiceLocation;
using Environment = System.Environment;
using FormattedText = Uno.UI.FormattedText;
using NotifyCollectionChangedAction = System.Collections.Specialized.NotifyCollectionChangedAction;
#if !NET461
using Uno.UI.Controls;
using Uno.UI.DataBinding;
using Uno.UI.Extensions;
#endif

namespace LearnEnglish
{
    public sealed partial class GlobalStaticResources
    {
        public static Style Typo02
        {
            get
            {
                if(_Typo02Initialized)
                {
                    return __Typo02BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 20.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo02BackingField = instance;
                _Typo02Initialized = true;
                return __Typo02BackingField;
            }
        }

        public static Style Typo03
        {
            get
            {
                if(_Typo03Initialized)
                {
                    return __Typo03BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 16.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Medium));
                __Typo03BackingField = instance;
                _Typo03Initialized = true;
                return __Typo03BackingField;
            }
        }

        public static Style Typo04
        {
            get
            {
                if(_Typo04Initialized)
                {
                    return __Typo04BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 16.0));
                __Typo04BackingField = instance;
                _Typo04Initialized = true;
                return __Typo04BackingField;
            }
        }

        public static Style Typo08
        {
            get
            {
                if(_Typo08Initialized)
                {
                    return __Typo08BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo08BackingField = instance;
                _Typo08Initialized = true;
                return __Typo08BackingField;
            }
        }

        public static Style Typo09
        {
            get
            {
                if(_Typo09Initialized)
                {
                    return __Typo09BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Medium));
                __Typo09BackingField = instance;
                _Typo09Initialized = true;
                return __Typo09BackingField;
            }
        }

        public static Style Typo10
        {
            get
            {
                if(_Typo10Initialized)
                {
                    return __Typo10BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 15.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo10BackingField = instance;
                _Typo10Initialized = true;
                return __Typo10BackingField;
            }
        }

        public static Style Typo11
        {
            get
            {
                if(_Typo11Initialized)
                {
                    return __Typo11BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 16.0));
                instance.Setters.Add(new Setter(TextBlock.FontStyleProperty, FontStyle.Italic));
                __Typo11BackingField = instance;
                _Typo11Initialized = true;
                return __Typo11BackingField;
            }
        }

        public static Style Typo12
        {
            get
            {
                if(_Typo12Initialized)
                {
                    return __Typo12BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo12BackingField = instance;
                _Typo12Initialized = true;
                return __Typo12BackingField;
            }
        }

        public static Style Typo13
        {
            get
            {
                if(_Typo13Initialized)
                {
                    return __Typo13BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color05Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo13BackingField = instance;
                _Typo13Initialized = true;
                return __Typo13BackingField;
            }
        }

        public static Style Typo14
        {
            get
            {
                if(_Typo14Initialized)
                {
                    return __Typo14BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14.0));
                __Typo14BackingField = instance;
                _Typo14Initialized = true;
                return __Typo14BackingField;
            }
        }

        public static Style Typo15
        {
            get
            {
                if(_Typo15Initialized)
                {
                    return __Typo15BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 20.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Medium));
                __Typo15BackingField = instance;
                _Typo15Initialized = true;
                return __Typo15BackingField;
            }
        }

        public static Style Typo16
        {
            get
            {
                if(_Typo16Initialized)
                {
                    return __Typo16BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Medium));
                __Typo16BackingField = instance;
                _Typo16Initialized = true;
                return __Typo16BackingField;
            }
        }

        public static Style Typo17
        {
            get
            {
                if(_Typo17Initialized)
                {
                    return __Typo17BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 16.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo17BackingField = instance;
                _Typo17Initialized = true;
                return __Typo17BackingField;
            }
        }

        public static Style Typo18
        {
            get
            {
                if(_Typo18Initialized)
                {
                    return __Typo18BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14.0));
                __Typo18BackingField = instance;
                _Typo18Initialized = true;
                return __Typo18BackingField;
            }
        }

        public static Style Typo19
        {
            get
            {
                if(_Typo19Initialized)
                {
                    return __Typo19BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12.0));
                __Typo19BackingField = instance;
                _Typo19Initialized = true;
                return __Typo19BackingField;
            }
        }

        public static Style Typo20
        {
            get
            {
                if(_Typo20Initialized)
                {
                    return __Typo20BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13.0));
                instance.Setters.Add(new Setter(TextBlock.HorizontalAlignmentProperty, HorizontalAlignment.Left));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Medium));
                __Typo20BackingField = instance;
                _Typo20Initialized = true;
                return __Typo20BackingField;
            }
        }

        public static Style Typo22
        {
            get
            {
                if(_Typo22Initialized)
                {
                    return __Typo22BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color03Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12.0));
                __Typo22BackingField = instance;
                _Typo22Initialized = true;
                return __Typo22BackingField;
            }
        }

        public static Style Typo23
        {
            get
            {
                if(_Typo23Initialized)
                {
                    return __Typo23BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 16.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo23BackingField = instance;
                _Typo23Initialized = true;
                return __Typo23BackingField;
            }
        }

        public static Style Typo25
        {
            get
            {
                if(_Typo25Initialized)
                {
                    return __Typo25BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14.0));
                instance.Setters.Add(new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Center));
                __Typo25BackingField = instance;
                _Typo25Initialized = true;
                return __Typo25BackingField;
            }
        }

        public static Style Typo26
        {
            get
            {
                if(_Typo26Initialized)
                {
                    return __Typo26BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 20.0));
                __Typo26BackingField = instance;
                _Typo26Initialized = true;
                return __Typo26BackingField;
            }
        }

        public static Style Typo28
        {
            get
            {
                if(_Typo28Initialized)
                {
                    return __Typo28BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color01Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13.0));
                instance.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                __Typo28BackingField = instance;
                _Typo28Initialized = true;
                return __Typo28BackingField;
            }
        }

        public static Style Typo29
        {
            get
            {
                if(_Typo29Initialized)
                {
                    return __Typo29BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color12Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 18.0));
                __Typo29BackingField = instance;
                _Typo29Initialized = true;
                return __Typo29BackingField;
            }
        }

        public static Style Typo30
        {
            get
            {
                if(_Typo30Initialized)
                {
                    return __Typo30BackingField;
                }
                Style instance = new Style(typeof(TextBlock));
                instance.BasedOn = DefaultTypo;
                instance.Setters.Add(new Setter(TextBlock.ForegroundProperty, new SetterValueProviderHandler(() => 
                {
                    return Color05Brush;
                })));
                instance.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13.0));
                __Typo30BackingField = instance;
                _Typo30Initialized = true;
                return __Typo30BackingField;
            }
        }
    }
}
