using System.Collections.ObjectModel;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Xunit;

namespace Tests.UI
{
	public class ItemsTests
	{
		private static DataTemplate NameTemplate() => new DataTemplate(() =>
		{
			var text = new TextBlock();
			text.SetBinding(TextBlock.TextProperty, new Binding { Path = "Length" });
			return text;
		});

		private static TextBlock[] Shown(ItemsControl list)
			=> list.VisualChildren.OfType<Panel>().Single().Children.Select(c => c.VisualChildren.OfType<TextBlock>().Single()).ToArray();

		[Fact]
		public void ItemsControl_shows_each_source_item_through_its_template_and_follows_changes()
		{
			var source = new ObservableCollection<string> { "a", "bbb" };
			var list = new ItemsControl { ItemTemplate = NameTemplate(), ItemsSource = source };
			Assert.Equal(new[] { "1", "3" }, Shown(list).Select(t => t.Text));

			source.Add("cc");
			source.RemoveAt(0);
			Assert.Equal(new[] { "3", "2" }, Shown(list).Select(t => t.Text));
			Assert.Equal("cc", Shown(list)[1].DataContext);
		}

		[Fact]
		public void Tapping_a_list_item_raises_ItemClick_and_selects_it()
		{
			var list = new ListView { ItemTemplate = NameTemplate(), ItemsSource = new[] { "a", "bb" }, IsItemClickEnabled = true };
			object clicked = null;
			list.ItemClick += (s, e) => clicked = e.ClickedItem;

			var second = (ListViewItem)list.VisualChildren.OfType<Panel>().Single().Children[1];
			second.PerformClick();

			Assert.Equal("bb", clicked);
			Assert.Equal("bb", list.SelectedItem);
			Assert.Equal(1, list.SelectedIndex);
			Assert.True(second.IsSelected);
		}
	}
}
