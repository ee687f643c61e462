using System;
using System.Collections;
using System.Collections.Generic;
using Umbrella.Collections.Facades.Differential;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Extensions methods that add a number of useful diagnostic methods to any <see cref="IDifferentialCollectionNode"/>
	/// </summary>
	public static class DifferentialCollectionNodeExtensions 
	{
		/// <summary>
		/// Enumerate an <see cref="IDifferentialCollectionNode"/> with non-generic enumerator
		/// </summary>
		/// <param name="head">Head of the node chain</param>
		/// <returns>Enumerator</returns>
		public static IEnumerator GetEnumerator(this IDifferentialCollectionNode head)
		{
			// Every call returns a new enumerator that starts from the head it was given.
			return new Enumerator(head);
		}


		/// <summary>
		/// Enumerate an <see cref="IDifferentialCollectionNode"/> with generic enumerator
		/// </summary>
		/// <typeparam name="T">Type of collection</typeparam>
		/// <param name="head">Head of the node chain</param>
		/// <returns>Enumerator</returns>
		public static IEnumerator<T> GetEnumerator<T>(this IDifferentialCollectionNode head)
		{
			// Each item is exposed as T; no conversion can be seen at this point, so T has to
			// match what the node chain holds.
			return new Enumerator<T>(head);
		}
	}
}
