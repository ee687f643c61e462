namespace Umbrella.View
{
	/// <summary>
	/// Static resource lookup of this library, in the shape the XAML resources of the other
	/// libraries call. The library declares no resources of its own and builds on no other
	/// library's resources, so a lookup finds nothing here.
	/// </summary>
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name)
		{
			return null;
		}
	}
}
