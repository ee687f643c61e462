/*
 * Pairs a value with the cache policy it came under, with equality over both.
 */
using System.Diagnostics;
using velneNex.Umbrella.Web.Query.Cache;
using Uno.Extensions;

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	[DebuggerDisplay("V=\"{Value}\" [{CachePolicy}]")]
	public class ValueContext
	{
		static readonly System.Func<ValueContext, object[]> Fields = (obj) => new object[] { obj.Value, obj.CachePolicy };

		public ValueContext(object value, CachePolicy cachePolicy)
		{
			Value = value;
			CachePolicy = cachePolicy;
		}

		public object Value { get; }

		public CachePolicy CachePolicy { get; }

		/// <summary>
		/// Hashing on CachePolicy alone stays consistent with Equals, which also needs equal
		/// policies; Fields hands the Uno equality helper Value and CachePolicy to compare.
		/// </summary>
		public override int GetHashCode()
		{
			return CachePolicy.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return this.Equality().Equal(obj, Fields);
		}
	}
}
