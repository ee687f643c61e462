/*
 * A sealed user control that holds no fields or state of its own. Its constructor does nothing but
 * load the XAML layout, and all other behavior comes from UserControl.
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
	public sealed partial class LibraryDownloadsContent : global::Windows.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LibraryDownloadsContent"/> class.
		/// </summary>
		public LibraryDownloadsContent()
		{
			// Loads the markup-defined visual tree and wires up named elements. Anything added
			// later that touches those elements must follow this line, since before it they are
			// not yet assigned.
			this.InitializeComponent();
		}
	}
}
