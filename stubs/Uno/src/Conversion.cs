// Stand-in for the Uno utility libraries: value conversions that the container offers (Uno.Conversion),
// with custom strategies added on top of the default ones, and the reflection helper registered beside them (Uno.Reflection).
using System;
using System.Collections.Immutable;
using System.Globalization;

namespace Uno.Conversion
{
	public interface IConversionExtensions
	{
		/// <summary>The value converted to <paramref name="toType"/>: a custom strategy when one fits, else the framework's conversions.</summary>
		object Convert(object value, Type toType, CultureInfo culture = null);

		IConversionExtensions RegisterStrategy(Type fromType, Type toType, Func<object, object> strategy);
	}

	public class DefaultConversionExtensions : IConversionExtensions
	{
		private readonly bool _useInvariantCulture;
		private ImmutableList<(Type from, Type to, Func<object, object> strategy)> _strategies = ImmutableList<(Type, Type, Func<object, object>)>.Empty;

		/// <param name="useInvariantCulture">Whether conversions without a culture use the invariant one (else the current one).</param>
		public DefaultConversionExtensions(bool useInvariantCulture)
		{
			_useInvariantCulture = useInvariantCulture;
		}

		public IConversionExtensions RegisterStrategy(Type fromType, Type toType, Func<object, object> strategy)
		{
			_strategies = _strategies.Add((fromType, toType, strategy));
			return this;
		}

		public object Convert(object value, Type toType, CultureInfo culture = null)
		{
			if (value == null || toType.IsInstanceOfType(value))
			{
				return value;
			}
			foreach (var (from, to, strategy) in _strategies)
			{
				if (from.IsInstanceOfType(value) && toType.IsAssignableFrom(to))
				{
					return strategy(value);
				}
			}
			var target = Nullable.GetUnderlyingType(toType) ?? toType;
			culture = culture ?? (_useInvariantCulture ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture);
			return target.IsEnum
				? Enum.Parse(target, System.Convert.ToString(value, culture), ignoreCase: true)
				: System.Convert.ChangeType(value, target, culture);
		}
	}

	public static class ConversionExtensionsExtensions
	{
		public static IConversionExtensions RegisterCustomStrategy<TFrom, TTo>(this IConversionExtensions extensions, Func<TFrom, TTo> strategy) =>
			extensions.RegisterStrategy(typeof(TFrom), typeof(TTo), value => strategy((TFrom)value));
	}
}

namespace Uno.Reflection
{
	/// <summary>Reflection helpers the container hands out; the parts only register them and call none.</summary>
	public interface IReflectionExtensions
	{
	}

	public class DefaultReflectionExtensions : IReflectionExtensions
	{
	}
}

namespace Uno.Extensions
{
	using Microsoft.Practices.ServiceLocation;
	using Uno.Conversion;

	public static class ConversionExtensions
	{
		private static readonly IConversionExtensions _defaultConversions = new DefaultConversionExtensions(useInvariantCulture: true);

		/// <summary>Conversions of the value through the container's <see cref="IConversionExtensions"/> (when a locator is set and holds one), else the default ones.</summary>
		public static ConversionExtensionPoint Conversion(this object value) => new ConversionExtensionPoint(value);

		internal static IConversionExtensions Current
		{
			get
			{
				if (CommonServiceLocator.ServiceLocator.IsLocationProviderSet)
				{
					try
					{
						if (ServiceLocator.Current.GetInstance(typeof(IConversionExtensions)) is IConversionExtensions registered)
						{
							return registered;
						}
					}
					catch (CommonServiceLocator.ActivationException)
					{
					}
				}
				return _defaultConversions;
			}
		}
	}

	public readonly struct ConversionExtensionPoint
	{
		private readonly object _value;

		public ConversionExtensionPoint(object value)
		{
			_value = value;
		}

		public T To<T>() => (T)ConversionExtensions.Current.Convert(_value, typeof(T));

		public object To(Type toType) => ConversionExtensions.Current.Convert(_value, toType);
	}
}
