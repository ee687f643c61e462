using Uno;
using Windows.UI.Xaml;

namespace LearnEnglish.CustomControls
{
	public partial class NGPageContentPresenter
	{
	}
}
