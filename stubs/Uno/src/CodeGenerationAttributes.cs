// Stand-in for the Uno code-generation attributes: markers read by the generators that wrote the *.g.cs / *.Generated.cs halves
// already in the repo (immutable builders, equality members, construct/dispose hooks). They carry their arguments only.
using System;
using Uno.Equality;

namespace Uno
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = true)]
	public sealed class GeneratedImmutableAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = true)]
	public sealed class ImmutableAttribute : Attribute
	{
	}

	/// <summary>Names the builder type of an immutable type.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = true)]
	public sealed class ImmutableBuilderAttribute : Attribute
	{
		public ImmutableBuilderAttribute(Type builderType)
		{
			BuilderType = builderType;
		}

		public Type BuilderType { get; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = true)]
	public sealed class GeneratedEqualityAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class EqualityKeyAttribute : Attribute
	{
		public EqualityKeyAttribute(KeyEqualityMode mode = KeyEqualityMode.Auto)
		{
			Mode = mode;
		}

		public KeyEqualityMode Mode { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class EqualityIgnoreAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class EqualityHashAttribute : Attribute
	{
	}

	/// <summary>Marks the method the generated constructor calls.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ConstructorMethodAttribute : Attribute
	{
	}

	/// <summary>Marks the method the generated Dispose calls.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class DisposeMethodAttribute : Attribute
	{
	}
}
