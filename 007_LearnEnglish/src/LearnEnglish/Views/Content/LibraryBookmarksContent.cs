/*
 * A sealed user control whose only code is a constructor that loads its declared XAML layout. It
 * keeps no fields or state and adds no behavior beyond what UserControl already provides.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Xaml;

namespace LearnEnglish.Views.Content
{
	public sealed partial class LibraryBookmarksContent : global::Windows.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LibraryBookmarksContent"/> class.
		/// </summary>
		public LibraryBookmarksContent()
		{
			// Builds the control's content from its XAML markup and attaches named elements. Any
			// constructor code that reads those elements must come after this call, or it finds
			// them unset.
			this.InitializeComponent();
		}
	}
}
