// Stand-in for the Uno utility libraries: marks the enum value that unknown input falls back to.
namespace Uno
{
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public sealed class FallbackValueAttribute : System.Attribute
	{
	}
}
