// Stand-in for the UI platform's bindable Android view (Uno.UI.Controls.BindableView): a view can announce the change of
// one of its plain properties, so bindings that read it follow the change.
using System.ComponentModel;

namespace Uno.UI.Controls
{
	public partial class BindableView : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
			=> PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
}
