namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	/// <summary>
	/// View model for an async value of type <typeparamref name="T"/>.
	/// </summary>
	public interface IAsyncValueViewModel<T> : IAsyncValueViewModel
	{
	}
}
