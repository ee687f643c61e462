using System;
using System.Reactive.Linq;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.ActiveCommands;
using Windows.System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;

namespace Umbrella.View.Extensions
{
	/// <summary>
	/// Attaches an active command to a button: a tap starts it with the button's CommandParameter.
	/// </summary>
	public static class ActiveButtonBaseBehavior
	{
		public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(IActiveCommand), typeof(ActiveButtonBaseBehavior),
			new PropertyMetadata(null, OnCommandChanged));

		public static IActiveCommand GetCommand(DependencyObject element) => (IActiveCommand)element.GetValue(CommandProperty);

		public static void SetCommand(DependencyObject element, IActiveCommand value) => element.SetValue(CommandProperty, value);

		private static void OnCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (sender is ButtonBase button)
			{
				button.Click -= OnClick;
				button.Click += OnClick;
			}
		}

		private static void OnClick(object sender, RoutedEventArgs e)
		{
			var button = (ButtonBase)sender;
			GetCommand(button)?.StartExecute(button.CommandParameter);
		}
	}

	/// <summary>
	/// Attaches an active command to a list: a tap on an item starts it with the item.
	/// </summary>
	public static class ActiveListViewBaseBehavior
	{
		public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(IActiveCommand), typeof(ActiveListViewBaseBehavior),
			new PropertyMetadata(null, OnCommandChanged));

		public static IActiveCommand GetCommand(DependencyObject element) => (IActiveCommand)element.GetValue(CommandProperty);

		public static void SetCommand(DependencyObject element, IActiveCommand value) => element.SetValue(CommandProperty, value);

		private static void OnCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (sender is ListViewBase list)
			{
				list.IsItemClickEnabled = true;
				list.ItemClick -= OnItemClick;
				list.ItemClick += OnItemClick;
			}
		}

		private static void OnItemClick(object sender, ItemClickEventArgs e)
		{
			GetCommand((ListViewBase)sender)?.StartExecute(e.ClickedItem);
		}
	}

	/// <summary>
	/// The command a text box runs when the keyboard's enter (or "next"/"go") key is pressed in it.
	/// </summary>
	public static class TextBoxBehavior
	{
		public static readonly DependencyProperty EnterCommandProperty = DependencyProperty.RegisterAttached("EnterCommand", typeof(object), typeof(TextBoxBehavior),
			new PropertyMetadata(null, OnEnterCommandChanged));

		public static object GetEnterCommand(DependencyObject element) => element.GetValue(EnterCommandProperty);

		public static void SetEnterCommand(DependencyObject element, object value) => element.SetValue(EnterCommandProperty, value);

		private static void OnEnterCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (sender is TextBox textBox)
			{
				textBox.KeyDown -= OnKeyDown;
				textBox.KeyDown += OnKeyDown;
			}
		}

		/// <summary>
		/// The enter key starts an active command, or executes a command, when it can run (as its button does).
		/// </summary>
		private static void OnKeyDown(object sender, KeyRoutedEventArgs e)
		{
			if (e.Key != VirtualKey.Enter)
			{
				return;
			}
			switch (GetEnterCommand((TextBox)sender))
			{
				case IActiveCommand active:
					active.GetAndObserveCanExecute(null).FirstAsync().Where(canExecute => canExecute).Subscribe(_ => active.StartExecute(null));
					e.Handled = true;
					break;
				case ICommand command when command.CanExecute(null):
					command.Execute(null);
					e.Handled = true;
					break;
			}
		}
	}

	/// <summary>
	/// A control marked IsAutoFocus takes the focus once it is loaded.
	/// </summary>
	public static class ControlExtensions
	{
		public static readonly DependencyProperty IsAutoFocusProperty = DependencyProperty.RegisterAttached("IsAutoFocus", typeof(bool), typeof(ControlExtensions),
			new PropertyMetadata(false, OnIsAutoFocusChanged));

		public static bool GetIsAutoFocus(DependencyObject element) => (bool)element.GetValue(IsAutoFocusProperty);

		public static void SetIsAutoFocus(DependencyObject element, bool value) => element.SetValue(IsAutoFocusProperty, value);

		private static void OnLoaded(object sender, RoutedEventArgs e)
		{
			var control = (Control)sender;
			if (GetIsAutoFocus(control))
			{
				control.Focus(FocusState.Programmatic);
			}
		}

		private static void OnIsAutoFocusChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (sender is Control control && (bool)e.NewValue)
			{
				control.Loaded -= OnLoaded;
				control.Loaded += OnLoaded;
			}
		}
	}
}
