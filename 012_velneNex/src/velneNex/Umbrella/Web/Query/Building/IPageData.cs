using System.Collections;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// A result that is one page of items.
	/// </summary>
	public interface IPageData
	{
		IEnumerable Items { get; }
	}
}
