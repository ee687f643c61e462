using System;
using System.Linq;
using Uno.Extensions;
using Uno.Extensions.Specialized;
using velneNex.Umbrella.Patterns.Feeds;

namespace velneNex.Umbrella.Conversion;

/// <summary>
/// A converter
/// </summary>
/// <typeparam name="TFrom">The source type used during convert operations.</typeparam>
/// <typeparam name="TTo">The target type used during convertback operations.</typeparam>
public interface IConverter<TFrom, TTo>
{
	/// <summary>
	/// Converts a gived value toward the target type.
	/// </summary>
	/// <param name="from">The value to convert.</param>
	/// <returns>The converted value</returns>
	TTo Convert(TFrom from);
	/// <summary>
	/// Converts a gived value from the target type.
	/// </summary>
	/// <param name="to">The value to convert back.</param>
	/// <returns>The converted back value</returns>
	TFrom ConvertBack(TTo to);
}
