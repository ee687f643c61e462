namespace LearnEnglish.Controls
{
	public partial class ToggleSwitch
	{
		partial void InitializeBinderPartial();

		/// <summary>
		/// Creates the switch's dependency property store, so that bindings set from the style (Checked, Enabled) hold values.
		/// </summary>
		private void InitializeBinder()
		{
			_ = Store;
			InitializeBinderPartial();
		}
	}
}
