namespace LearnEnglish.__Resources
{
	/// <summary>
	/// The apply-and-return helper the generated templates chain on new elements (<c>new Border { ... }.Apply(c0 => { ... })</c>):
	/// runs the action on the element, then returns it.
	/// </summary>
	internal static class ApplyExtensions
	{
		public static T Apply<T>(this T instance, global::System.Action<T> action)
		{
			action(instance);
			return instance;
		}
	}
}
