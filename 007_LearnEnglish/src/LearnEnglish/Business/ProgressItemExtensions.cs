/*
 * Adds fluent With* extensions to ProgressItem and to Option<ProgressItem>. Each extension opens a
 * ProgressItem.Builder and sets one field. A plain item goes through new
 * ProgressItem.Builder(entity), and an option goes through ProgressItem.Builder.FromOption. The
 * builder's matching method is then called and the builder is returned, so several fields can be
 * set in one chain. The six fields are Id, LessonId, Type, VersionAsString, Status and Value. Each
 * comes in four overloads: a value or a selector, on an entity or on an option.
 */
using System;
using System.Collections.Immutable;
using Uno;

namespace LearnEnglish.Business
{
	
	/// <summary>
	/// Every field in this builder takes strings, including status and version. Progress, by
	/// contrast, takes int for Status and Version, so values moved between the two types need
	/// converting.
	/// </summary>
	public static class ProgressItemExtensions
	{
		/// <summary>
		/// For example, item.WithId("x").WithValue("y") first builds new ProgressItem.Builder(item)
		/// and sets Id to "x". It then calls WithValue("y") on that same builder and returns it.
		/// </summary>
		public static ProgressItem.Builder WithId(this ProgressItem entity, string value)
		{
			return new ProgressItem.Builder(entity).WithId(value);
		}
		public static ProgressItem.Builder WithId(this ProgressItem entity, Func<string, string> valueSelector)
		{
			return new ProgressItem.Builder(entity).WithId(valueSelector);
		}
		/// <summary>
		/// Option receivers let callers skip unwrapping. ProgressItem.Builder.FromOption sets what
		/// the builder starts from when the option holds no item.
		/// </summary>
		public static ProgressItem.Builder WithId(this Option<ProgressItem> optionEntity, string value)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithId(value);
		}
		public static ProgressItem.Builder WithId(this Option<ProgressItem> optionEntity, Func<string, string> valueSelector)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithId(valueSelector);
		}
		
		public static ProgressItem.Builder WithLessonId(this ProgressItem entity, string value)
		{
			return new ProgressItem.Builder(entity).WithLessonId(value);
		}
		public static ProgressItem.Builder WithLessonId(this ProgressItem entity, Func<string, string> valueSelector)
		{
			return new ProgressItem.Builder(entity).WithLessonId(valueSelector);
		}
		public static ProgressItem.Builder WithLessonId(this Option<ProgressItem> optionEntity, string value)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithLessonId(value);
		}
		public static ProgressItem.Builder WithLessonId(this Option<ProgressItem> optionEntity, Func<string, string> valueSelector)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithLessonId(valueSelector);
		}
		
		public static ProgressItem.Builder WithType(this ProgressItem entity, string value)
		{
			return new ProgressItem.Builder(entity).WithType(value);
		}
		public static ProgressItem.Builder WithType(this ProgressItem entity, Func<string, string> valueSelector)
		{
			return new ProgressItem.Builder(entity).WithType(valueSelector);
		}
		public static ProgressItem.Builder WithType(this Option<ProgressItem> optionEntity, string value)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithType(value);
		}
		public static ProgressItem.Builder WithType(this Option<ProgressItem> optionEntity, Func<string, string> valueSelector)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithType(valueSelector);
		}
		
		/// <summary>
		/// The version is passed as text. An int version taken from Progress must be turned into a
		/// string, for example 3 becomes "3", before it is passed here.
		/// </summary>
		public static ProgressItem.Builder WithVersionAsString(this ProgressItem entity, string value)
		{
			return new ProgressItem.Builder(entity).WithVersionAsString(value);
		}
		public static ProgressItem.Builder WithVersionAsString(this ProgressItem entity, Func<string, string> valueSelector)
		{
			return new ProgressItem.Builder(entity).WithVersionAsString(valueSelector);
		}
		public static ProgressItem.Builder WithVersionAsString(this Option<ProgressItem> optionEntity, string value)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithVersionAsString(value);
		}
		public static ProgressItem.Builder WithVersionAsString(this Option<ProgressItem> optionEntity, Func<string, string> valueSelector)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithVersionAsString(valueSelector);
		}
		
		/// <summary>
		/// Status is a string here and an int on Progress. Keep the two representations consistent
		/// when copying one into the other.
		/// </summary>
		public static ProgressItem.Builder WithStatus(this ProgressItem entity, string value)
		{
			return new ProgressItem.Builder(entity).WithStatus(value);
		}
		public static ProgressItem.Builder WithStatus(this ProgressItem entity, Func<string, string> valueSelector)
		{
			return new ProgressItem.Builder(entity).WithStatus(valueSelector);
		}
		public static ProgressItem.Builder WithStatus(this Option<ProgressItem> optionEntity, string value)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithStatus(value);
		}
		public static ProgressItem.Builder WithStatus(this Option<ProgressItem> optionEntity, Func<string, string> valueSelector)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithStatus(valueSelector);
		}
		
		/// <summary>
		/// The selector overload hands the Func to the builder's WithValue unchanged. How the
		/// selector is applied is up to the builder.
		/// </summary>
		public static ProgressItem.Builder WithValue(this ProgressItem entity, string value)
		{
			return new ProgressItem.Builder(entity).WithValue(value);
		}
		public static ProgressItem.Builder WithValue(this ProgressItem entity, Func<string, string> valueSelector)
		{
			return new ProgressItem.Builder(entity).WithValue(valueSelector);
		}
		public static ProgressItem.Builder WithValue(this Option<ProgressItem> optionEntity, string value)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithValue(value);
		}
		public static ProgressItem.Builder WithValue(this Option<ProgressItem> optionEntity, Func<string, string> valueSelector)
		{
			return ProgressItem.Builder.FromOption(optionEntity).WithValue(valueSelector);
		}
	}
}
