/*
 * Converts between a flat object array of parameter values and value tuples: Construct reads
 * consecutive slots from a start offset into a tuple, and Deconstruct reads one item of a tuple,
 * by index, as an object. Nine-item tuples keep the last two items as a nested pair.
 */
using System;

namespace velneNex.Umbrella.Patterns.Feeds.Tuples
{
	/// <summary>
	/// Builds tuples from the values of the parameters of a feed (<see cref="ConstructTuple{TTuple}"/>).
	/// </summary>
	public static class Construct
	{
		/// <summary>
		/// A slot holding null or a value of another type gives default(T) instead of throwing;
		/// only an index past the array end throws. E.g. with p = {"a", 3}, Get&lt;int&gt;(p, 0)
		/// gives 0 and Get&lt;int&gt;(p, 1) gives 3.
		/// </summary>
		private static T Get<T>(object[] p, int i) => p[i] is T value ? value : default(T);

		public static T Cast<T>(object[] p, int i) => Get<T>(p, i);

		/// <summary>
		/// Items take slots i, i + 1 and so on; with i = 2 and a four-slot array, T1 reads p[2] and
		/// T2 reads p[3].
		/// </summary>
		public static (T1, T2) ValueTuple<T1, T2>(object[] p, int i) => (Get<T1>(p, i), Get<T2>(p, i + 1));

		public static (T1, T2, T3) ValueTuple<T1, T2, T3>(object[] p, int i) => (Get<T1>(p, i), Get<T2>(p, i + 1), Get<T3>(p, i + 2));

		public static (T1, T2, T3, T4) ValueTuple<T1, T2, T3, T4>(object[] p, int i) => (Get<T1>(p, i), Get<T2>(p, i + 1), Get<T3>(p, i + 2), Get<T4>(p, i + 3));

		public static (T1, T2, T3, T4, T5) ValueTuple<T1, T2, T3, T4, T5>(object[] p, int i) => (Get<T1>(p, i), Get<T2>(p, i + 1), Get<T3>(p, i + 2), Get<T4>(p, i + 3), Get<T5>(p, i + 4));

		public static (T1, T2, T3, T4, T5, T6) ValueTuple<T1, T2, T3, T4, T5, T6>(object[] p, int i) => (Get<T1>(p, i), Get<T2>(p, i + 1), Get<T3>(p, i + 2), Get<T4>(p, i + 3), Get<T5>(p, i + 4), Get<T6>(p, i + 5));

		public static (T1, T2, T3, T4, T5, T6, T7) ValueTuple<T1, T2, T3, T4, T5, T6, T7>(object[] p, int i) => (Get<T1>(p, i), Get<T2>(p, i + 1), Get<T3>(p, i + 2), Get<T4>(p, i + 3), Get<T5>(p, i + 4), Get<T6>(p, i + 5), Get<T7>(p, i + 6));

		/// <summary>
		/// A value tuple holds seven items before its Rest field, so T8 and T9 (slots i + 7 and i +
		/// 8) go into the Rest field as a pair.
		/// </summary>
		public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)> ValueTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(object[] p, int i)
			=> new ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>(Get<T1>(p, i), Get<T2>(p, i + 1), Get<T3>(p, i + 2), Get<T4>(p, i + 3), Get<T5>(p, i + 4), Get<T6>(p, i + 5), Get<T7>(p, i + 6), (Get<T8>(p, i + 7), Get<T9>(p, i + 8)));
	}

	/// <summary>
	/// Reads the items of tuples (<see cref="DeconstructTuple{TTuple}"/>).
	/// </summary>
	public static class Deconstruct
	{
		public static object Cast<T>(T value, int i) => value;

		/// <summary>
		/// Any index other than 0 gives Item2; for example, i = 5 returns the second item.
		/// </summary>
		public static object ValueTuple<T1, T2>((T1, T2) t, int i) => i == 0 ? t.Item1 : (object)t.Item2;

		/// <summary>
		/// The ITuple indexer boxes the item and throws IndexOutOfRangeException for an index
		/// outside 0 to 2.
		/// </summary>
		public static object ValueTuple<T1, T2, T3>((T1, T2, T3) t, int i) => ((System.Runtime.CompilerServices.ITuple)t)[i];

		public static object ValueTuple<T1, T2, T3, T4>((T1, T2, T3, T4) t, int i) => ((System.Runtime.CompilerServices.ITuple)t)[i];

		public static object ValueTuple<T1, T2, T3, T4, T5>((T1, T2, T3, T4, T5) t, int i) => ((System.Runtime.CompilerServices.ITuple)t)[i];
	}
}
