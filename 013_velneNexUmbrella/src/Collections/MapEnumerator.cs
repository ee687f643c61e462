/*
 * Lazily maps a non-generic source enumerator to TTo, converting each element through the
 * converter only when it is reached; Current holds the last converted value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using velneNex.Umbrella.Conversion;
using velneNex.Umbrella.Extensions;

namespace velneNex.Umbrella.Collections
{
	public sealed class MapEnumerator<TFrom, TTo> : IEnumerator<TTo>
	{
		private readonly IConverter<TFrom, TTo> _converter;
		private readonly IEnumerator _source;

		public MapEnumerator(IConverter<TFrom, TTo> converter, IEnumerator source)
		{
			_converter = converter;
			_source = source;
		}

		object IEnumerator.Current => Current;
		public TTo Current { get; private set; }

		public bool MoveNext()
		{
			if (_source.MoveNext())
			{
				// The cast to TFrom throws if a source element has another type; after the end or
				// Reset, Current goes back to default.
				Current = _converter.Convert((TFrom)_source.Current);
				return true;
			}
			else
			{
				Current = default(TTo);
				return false;
			}
		}

		public void Reset()
		{
			_source.Reset();
			Current = default(TTo);
		}

		public void Dispose()
		{
			(_source as IDisposable)?.Dispose();
		}
	}
}
