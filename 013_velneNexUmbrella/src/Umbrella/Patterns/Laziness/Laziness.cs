namespace Umbrella.Patterns.Laziness
{
	/// <summary>
	/// Where a property is declared.
	/// </summary>
	public interface IPropertyMetadata
	{
		string Name { get; }

		string FileName { get; }

		int LineNumber { get; }
	}

	/// <summary>
	/// A property whose value is created on first read.
	/// </summary>
	public interface ILazyProperty<out T> : IPropertyMetadata
	{
		T Value { get; }
	}

	/// <summary>
	/// A lazy value which is created from its owner, once the owner is given.
	/// </summary>
	public interface ISupportLazyOwnership<in TOwner>
	{
		void SetOwner(TOwner owner);
	}
}
