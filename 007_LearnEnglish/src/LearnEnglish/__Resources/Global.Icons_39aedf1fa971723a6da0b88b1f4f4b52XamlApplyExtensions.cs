/// <summary>
/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
/// </summary>
internal static class Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions
{
	public static global::Windows.UI.Xaml.Shapes.Path Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(this global::Windows.UI.Xaml.Shapes.Path instance, global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0 handler)
	{
		handler(instance);
		return instance;
	}

	public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Shapes.Path instance);
}
