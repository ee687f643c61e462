/*
 * Backs a XAML page whose code does nothing beyond building the page's markup-declared element
 * tree when the page is constructed.
 */
using Microsoft.Extensions.Logging;
using UmbrellaReactive = Umbrella.Reactive;
using Windows.Data;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;
using Umbrella.Activities;
using Umbrella.Presentation;
using Umbrella.Query;
using System.Reactive.Linq;
using Umbrella.Presentation.Reactive;
using System.Collections.Immutable;
using UmbrellaReactiveCollections = Umbrella.Reactive.Collections;
using System.Reactive.Subjects;
using Umbrella.Presentation.Operators;
using Umbrella.Presentation.Singletons;
using Umbrella.Navigation;
using UmbrellaApp.Modules.Services;
using UmbrellaApp.Modules.Contracts;

namespace LearnEnglish.Views.Content
{
	public sealed partial class ProfilePage : Page
	{
		public ProfilePage()
		{
			// InitializeComponent is generated from the page's XAML and loads its element tree;
			// any named element from the markup stays null until this call has run.
			this.InitializeComponent();
		}
	}
}
