/*
 * Declares the bindable settings of an expandable content control: whether it is opened, what its
 * header shows and with which template, and whether it should close on unload. The class adds no
 * behavior of its own, so these values take effect only through whatever template or style binds
 * to them.
 */
using Windows.UI.Xaml;

namespace Umbrella.View.Legacy.Controls
{
	public class Expander : Windows.UI.Xaml.Controls.ContentControl
	{
		#region Public API

		/// <summary>
		/// Defaults to false and is registered without a change callback, so setting it runs no
		/// code in this class.
		/// </summary>
		public static readonly DependencyProperty IsOpenedProperty = DependencyProperty.Register("IsOpened", typeof(bool), typeof(Expander), new PropertyMetadata(false));
		public bool IsOpened
		{
			get { return (bool)GetValue(IsOpenedProperty); }
			set { SetValue(IsOpenedProperty, value); }
		}

		public static readonly DependencyProperty HeaderContentProperty = DependencyProperty.Register("HeaderContent", typeof(object), typeof(Expander), new PropertyMetadata(null));
		public object HeaderContent
		{
			get { return GetValue(HeaderContentProperty); }
			set { SetValue(HeaderContentProperty, value); }
		}

		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(Expander), new PropertyMetadata(null));
		public DataTemplate HeaderTemplate
		{
			get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
			set { SetValue(HeaderTemplateProperty, value); }
		}

		public static readonly DependencyProperty AutoCloseOnUnloadProperty = DependencyProperty.Register("AutoCloseOnUnload", typeof(bool), typeof(Expander), new PropertyMetadata(false));
		public bool AutoCloseOnUnload
		{
			get { return (bool)GetValue(AutoCloseOnUnloadProperty); }
			set { SetValue(AutoCloseOnUnloadProperty, value); }
		}

		#endregion
	}
}
