using System;

namespace velneNex.Umbrella.Binding
{
	/// <summary>
	/// Marks a type whose public properties a view binds to.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class BindableAttribute : Attribute
	{
	}
}
