// Stand-in for the UI platform's resource dictionary helpers (Uno.UI): a lookup that answers null for a missing key,
// through the merged and theme dictionaries as TryGetValue does.
namespace Uno.UI
{
	public static class ResourceDictionaryExtensions
	{
		public static object UnoGetValueOrDefault(this Windows.UI.Xaml.ResourceDictionary dictionary, object key)
			=> dictionary.TryGetValue(key, out var value) ? value : null;
	}
}
