// Stand-in for the Uno utility libraries: key equality (two entities standing for the same thing, whatever their other values).
namespace Uno.Equality
{
	public enum KeyEqualityMode
	{
		Default,
		Auto,
		Enforce,
		Sensitive,
	}

	public interface IKeyEquatable
	{
		bool KeyEquals(object other);

		int GetKeyHashCode();
	}

	public interface IKeyEquatable<in T> : IKeyEquatable
	{
		bool KeyEquals(T other);
	}
}
