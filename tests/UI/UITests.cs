using System.Collections.Generic;
using System.ComponentModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Xunit;

namespace Tests.UI
{
	public class UITests
	{
		/// <summary>A view model with one plain property and dynamic ones behind a string indexer, announced as "Item[name]".</summary>
		public class ViewModel : INotifyPropertyChanged
		{
			private string _title;
			private readonly Dictionary<string, object> _dynamic = new Dictionary<string, object>();

			public event PropertyChangedEventHandler PropertyChanged;

			public string Title
			{
				get => _title;
				set { _title = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title))); }
			}

			public object this[string name]
			{
				get => _dynamic.TryGetValue(name, out var value) ? value : null;
				set { _dynamic[name] = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs($"Item[{name}]")); }
			}
		}

		public class FirstPage : Page { }
		public class SecondPage : Page { }

		[Fact]
		public void Binding_follows_the_inherited_DataContext_both_ways()
		{
			var vm = new ViewModel { Title = "one" };
			var text = new TextBlock();
			var dynamicText = new TextBlock();
			var panel = new StackPanel { Children = { text, dynamicText } };
			text.SetBinding(TextBlock.TextProperty, new Binding { Path = "Title", Mode = BindingMode.TwoWay });
			dynamicText.SetBinding(TextBlock.TextProperty, new Binding { Path = "Score" });

			panel.DataContext = vm;
			Assert.Equal("one", text.Text);

			vm.Title = "two";
			vm["Score"] = "7";
			Assert.Equal("two", text.Text);
			Assert.Equal("7", dynamicText.Text);

			text.Text = "three";
			Assert.Equal("three", vm.Title);

			panel.Children.Remove(text);
			Assert.Null(text.DataContext);
		}

		[Fact]
		public void Style_value_yields_to_local_value_and_comes_back_when_cleared()
		{
			var text = new TextBlock { Style = new Style(typeof(TextBlock)) { Setters = { new Setter(TextBlock.FontSizeProperty, 20.0) } } };
			Assert.Equal(20.0, text.FontSize);
			text.FontSize = 30;
			Assert.Equal(30.0, text.FontSize);
			text.ClearValue(TextBlock.FontSizeProperty);
			Assert.Equal(20.0, text.FontSize);
		}

		[Fact]
		public void Frame_creates_pages_and_goes_back()
		{
			var frame = new Frame();
			Assert.True(frame.Navigate(typeof(FirstPage)));
			var first = frame.Content;
			frame.Navigate(typeof(SecondPage));

			Assert.IsType<SecondPage>(frame.Content);
			Assert.True(frame.CanGoBack);

			frame.GoBack();
			Assert.IsType<FirstPage>(frame.Content);
			Assert.False(frame.CanGoBack);
			Assert.True(frame.CanGoForward);
		}

		[Fact]
		public void XamlReader_builds_elements_with_bindings_and_names()
		{
			var root = (Grid)XamlReader.Load(
				"<Grid xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
				"<Grid.RowDefinitions><RowDefinition Height=\"Auto\" /><RowDefinition Height=\"*\" /></Grid.RowDefinitions>" +
				"<TextBlock x:Name=\"Label\" Grid.Row=\"1\" Margin=\"0,4,0,4\" Text=\"{Binding Title}\" />" +
				"</Grid>");
			root.DataContext = new ViewModel { Title = "hello" };

			var label = (TextBlock)root.FindName("Label");
			Assert.Equal("hello", label.Text);
			Assert.Equal(1, Grid.GetRow(label));
			Assert.Equal(4, label.Margin.Top);
			Assert.Equal(2, root.RowDefinitions.Count);
		}
	}
}
