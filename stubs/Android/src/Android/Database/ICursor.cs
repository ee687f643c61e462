// Stand-in for Android.Database: a cursor over rows of named columns, read in memory.
using System;
using System.Collections.Generic;

namespace Android.Database
{
	public interface ICursor : Android.Runtime.IJavaObject
	{
		bool IsAfterLast { get; }
		int Count { get; }
		bool MoveToFirst();
		bool MoveToNext();
		int GetColumnIndex(string columnName);
		string GetString(int columnIndex);
		int GetInt(int columnIndex);
		long GetLong(int columnIndex);
		void Close();
	}

	/// <summary>A cursor over rows given as arrays of values, in the order of its column names.</summary>
	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] _columns;
		readonly List<object[]> _rows = new List<object[]>();
		int _position = -1;

		public MatrixCursor(string[] columnNames)
		{
			_columns = columnNames;
		}

		public void AddRow(object[] columnValues) => _rows.Add(columnValues);

		public int Count => _rows.Count;

		public bool IsAfterLast => _rows.Count == 0 || _position >= _rows.Count;

		public bool MoveToFirst()
		{
			_position = 0;
			return _rows.Count > 0;
		}

		public bool MoveToNext()
		{
			if (_position < _rows.Count)
			{
				_position++;
			}
			return _position < _rows.Count;
		}

		public int GetColumnIndex(string columnName) => Array.IndexOf(_columns, columnName);

		object Value(int columnIndex)
		{
			if (_position < 0 || _position >= _rows.Count)
			{
				throw new IndexOutOfRangeException("The cursor is not on a row.");
			}
			return _rows[_position][columnIndex];
		}

		public string GetString(int columnIndex) => Value(columnIndex)?.ToString();

		public int GetInt(int columnIndex) => Convert.ToInt32(Value(columnIndex) ?? 0);

		public long GetLong(int columnIndex) => Convert.ToInt64(Value(columnIndex) ?? 0L);

		/// <summary>
		/// Close empties the rows here, so Count becomes 0 and IsAfterLast turns true; Android's
		/// cursor is only marked closed.
		/// </summary>
		public void Close() => _rows.Clear();
	}
}
