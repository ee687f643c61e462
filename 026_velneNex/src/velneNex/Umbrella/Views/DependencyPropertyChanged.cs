/*
 * Carries one dependency-property change notification. The old value and the sender are write-only
 * and kept in private fields, so consumers can read only the new value.
 */
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Uno.Extensions;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;

namespace velneNex.Umbrella.Views
{
	public class DependencyPropertyChanged<T>
	{
		private T _oldValue;
		private object _sender;

		public T OldValue
		{
			set { _oldValue = value; }
		}
		public T NewValue
		{
			get;
			set;
		}
		public object Sender
		{
			set { _sender = value; }
		}
	}
}
