// Stand-in for the UI platform's bindable Android view (Uno.UI.Controls.BindableView), members the app's own controls use:
// a view made in code takes the current Android context, and a subclass can hook the applying of its template.
namespace Uno.UI.Controls
{
	public partial class BindableView
	{
		public BindableView() : this(Uno.UI.ContextHelper.Current) { }

		/// <summary>Called once the view's template is applied; nothing to do in the base view.</summary>
		public virtual void OnApplyTemplate() { }
	}
}
