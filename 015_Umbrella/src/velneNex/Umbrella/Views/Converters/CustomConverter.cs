using System;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Views.Converters
{
    /// <summary>
    /// A simple converter that provide immediates ways to convert from one type to another with one-way or two-way casting.
    /// </summary>
    /// <typeparam name="TFrom">Type of the source value.</typeparam>
    /// <typeparam name="TTo">Type of the converted value.</typeparam>
    /// <remarks>
    /// The delegates should not have side effects.
    /// The value of "parameter" is always null.
    /// </remarks>
    internal class CustomConverter<TFrom, TTo> : IValueConverter
    {
        /// <summary>
        /// _convert is never null; the other three may be null, and the null handlers fall back to
        /// DefaultConvertNull.
        /// </summary>
        private readonly Func<TFrom, object, TTo> _convert;
        private readonly Func<TTo, object, TFrom> _convertBack;
        private readonly Func<object, object> _convertNull;
        private readonly Func<object, object> _convertBackNull;

        /// <param name="convert">Function to convert a value of type <typeparamref name="TFrom"/> into one of type <typeparamref name="TTo"/>.</param>
        /// <param name="convertBack">Optional function to convert a value of type <typeparamref name="TTo"/> into one of type <typeparamref name="TFrom"/>. When null, an exception will be thrown when attempting to convert back.</param>
        /// <param name="convertNull">Optional default value to use when converting a null value. By default, the return value will be null.</param>
        /// <param name="convertBackNull">Optional default value to use when going back a null value. This is useful in for default value on converter for TextBlock.Text. By default, the return value will be null.</param>
        public CustomConverter(
            Func<TFrom, TTo> convert,
            Func<TTo, TFrom> convertBack = null,
            Func<TTo> convertNull = null,
            Func<TFrom> convertBackNull = null
            )
            : this(
                  (value, parameter) => convert(value),
                  convertBack.SelectOrDefault<Func<TTo, TFrom>, Func<TTo, object, TFrom>>(cb => (value, parameter) => cb(value)),
                  convertNull.SelectOrDefault<Func<TTo>, Func<object, TTo>>(cb => parameter => cb()),
                  convertBackNull.SelectOrDefault<Func<TFrom>, Func<object, TFrom>>(cb => parameter => cb())
                  )
        {
        }

        /// <param name="convert">Function to convert a value to <typeparamref name="TTo"/>.</param>
        /// <param name="convertBack">Optional function to convert a value of type <typeparamref name="TTo"/> into <typeparamref name="TFrom"/>. When null, an exception will be thrown when attempting to convert back.</param>
        /// <param name="convertNull">Optional default value to use when converting a null value. By default, the return value will be null.</param>
        /// <param name="convertBackNull">Optional default value to use when going back a null value. This is useful in for default value on converter for TextBlock.Text. By default, the return value will be null.</param>
        public CustomConverter(
            Func<TFrom, object, TTo> convert,
            Func<TTo, object, TFrom> convertBack = null,
            Func<object, TTo> convertNull = null,
            Func<object, TFrom> convertBackNull = null
            )
        {
            // convertBack may be null; only convert is required.
            convert.Validation().NotNull(nameof(convert));

            _convert = convert;
            _convertBack = convertBack;
            // A missing null handler becomes DefaultConvertNull, which logs a warning on every
            // null input and returns null.
            _convertNull = convertNull.SelectOrDefault<Func<object, TTo>, Func<object, object>>(cb => p => cb(p), DefaultConvertNull);
            _convertBackNull = convertBackNull.SelectOrDefault<Func<object, TFrom>, Func<object, object>>(cb => p => cb(p), DefaultConvertNull);
        }

        /// <summary>
        /// Fallback for null input when no handler was given: warns and returns null.
        /// </summary>
        public object DefaultConvertNull(object parameter)
        {
            this.Log().Warn("CustomConverter - Null handling not initialized.");
            return null;
        }
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, string culture)
        {
            // Target type is checked before the null test, so a wrong target type throws even for
            // a null value.
            if (!targetType.IsAssignableFrom(typeof(TTo)))
            {
                throw new ArgumentException("{0} can't create an output of type {1}".InvariantCultureFormat(this, targetType.FullName), nameof(targetType));
            }

            // Null skips the TFrom type check; for a value-type TFrom a null input still reaches
            // the null handler instead of failing.
            if (value == null)
            {
                return _convertNull(parameter);
            }

            // Exact runtime check: a value that would only convert to TFrom, such as an int for a
            // long, is rejected.
            if (!(value is TFrom))
            {
                throw new ArgumentException("{0} can't process an input of type {1}".InvariantCultureFormat(this, value.GetType().FullName), nameof(value));
            }

            return _convert((TFrom)value, parameter);
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, string culture)
        {
            // Checked first, so a converter built without convertBack throws NotSupportedException
            // whatever the input.
            if (_convertBack == null)
            {
                throw new NotSupportedException();
            }

            if (!targetType.IsAssignableFrom(typeof(TFrom)))
            {
                throw new ArgumentException("{0}-ConvertBack() can't create an output of type {1}".InvariantCultureFormat(this, targetType.FullName), nameof(targetType));
            }

            // Null skips the TTo type check and goes to the back null handler.
            if (value == null)
            {
                return _convertBackNull(parameter);
            }

            if (!(value is TTo))
            {
                throw new ArgumentException("{0} can't process an input of type {1}".InvariantCultureFormat(this, value.GetType().FullName), nameof(value));
            }

            return _convertBack((TTo)value, parameter);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return "CustomConverter[{0}->{1}]".InvariantCultureFormat(typeof(TFrom).Name, typeof(TTo).Name);
        }
    }
}
