// Stand-in for the Uno utility libraries: Disposable.Create/Empty, CompositeDisposable and CancellationDisposable of Uno.Disposables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Uno.Disposables
{
	public static class Disposable
	{
		public static IDisposable Empty { get; } = new ActionDisposable(null);

		/// <summary>Runs the action on the first Dispose only.</summary>
		public static IDisposable Create(Action dispose) => new ActionDisposable(dispose ?? throw new ArgumentNullException(nameof(dispose)));

		private sealed class ActionDisposable : IDisposable
		{
			private Action _dispose;

			public ActionDisposable(Action dispose)
			{
				_dispose = dispose;
			}

			public void Dispose() => Interlocked.Exchange(ref _dispose, null)?.Invoke();
		}
	}

	/// <summary>Disposes all its items together; an item added after the group was disposed is disposed at once.</summary>
	public sealed class CompositeDisposable : ICollection<IDisposable>, IDisposable
	{
		private readonly object _gate = new object();
		private List<IDisposable> _items;
		private bool _isDisposed;

		public CompositeDisposable()
		{
			_items = new List<IDisposable>();
		}

		public CompositeDisposable(params IDisposable[] disposables)
		{
			_items = new List<IDisposable>(disposables ?? throw new ArgumentNullException(nameof(disposables)));
		}

		public bool IsDisposed => _isDisposed;

		public int Count
		{
			get { lock (_gate) { return _items.Count; } }
		}

		public bool IsReadOnly => false;

		public void Add(IDisposable item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(nameof(item));
			}
			lock (_gate)
			{
				if (!_isDisposed)
				{
					_items.Add(item);
					return;
				}
			}
			item.Dispose();
		}

		/// <summary>Removes the item and disposes it; false when it was not in the group.</summary>
		public bool Remove(IDisposable item)
		{
			bool removed;
			lock (_gate)
			{
				removed = !_isDisposed && _items.Remove(item);
			}
			if (removed)
			{
				item.Dispose();
			}
			return removed;
		}

		public void Clear()
		{
			IDisposable[] items;
			lock (_gate)
			{
				items = _items.ToArray();
				_items.Clear();
			}
			foreach (var item in items)
			{
				item.Dispose();
			}
		}

		public bool Contains(IDisposable item)
		{
			lock (_gate) { return _items.Contains(item); }
		}

		public void CopyTo(IDisposable[] array, int arrayIndex)
		{
			lock (_gate) { _items.CopyTo(array, arrayIndex); }
		}

		public void Dispose()
		{
			IDisposable[] items;
			lock (_gate)
			{
				if (_isDisposed)
				{
					return;
				}
				_isDisposed = true;
				items = _items.ToArray();
				_items.Clear();
			}
			foreach (var item in items)
			{
				item.Dispose();
			}
		}

		public IEnumerator<IDisposable> GetEnumerator()
		{
			lock (_gate) { return ((IEnumerable<IDisposable>)_items.ToArray()).GetEnumerator(); }
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>A cancellation source that is cancelled when disposed.</summary>
	public sealed class CancellationDisposable : IDisposable
	{
		private readonly CancellationTokenSource _source = new CancellationTokenSource();

		public CancellationToken Token => _source.Token;

		public bool IsDisposed => _source.IsCancellationRequested;

		public void Dispose() => _source.Cancel();
	}
}
