namespace LearnEnglish.Controls
{
	public partial class ThreeStatesButton
	{
		/// <summary>
		/// The control has no element tree of its own: its looks are the ThreeStatesButton style
		/// (LearnEnglish.Shared/Styles/Controls/ThreeStatesButton.xaml), applied through the resources.
		/// </summary>
		private void InitializeComponent()
		{
			InitializeXamlOwner();
		}

		private void InitializeXamlOwner()
		{
		}
	}
}
