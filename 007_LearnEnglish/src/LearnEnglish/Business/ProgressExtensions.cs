/*
 * Adds fluent With* extensions to Progress and to Option<Progress>. Each extension opens a
 * Progress.Builder and sets one field on it. Plain entities get a builder through new
 * Progress.Builder(entity), and options go through Progress.Builder.FromOption. The builder's own
 * With* method of the same name is then called on it. The builder is returned rather than a
 * Progress, so more With* calls chain on the builder itself. The six fields are Status, ItemId,
 * Value, LessonId, Version and Type, and each has four overloads.
 */
using System;
using System.Collections.Immutable;
using Uno;

namespace LearnEnglish.Business
{
	
	/// <summary>
	/// The four overloads for a field vary on two things. The receiver is either a Progress or an
	/// Option&lt;Progress&gt;. The argument is either a fixed value or a Func selector that is
	/// handed straight to the builder's matching overload.
	/// </summary>
	public static class ProgressExtensions
	{
		/// <summary>
		/// For example, progress.WithStatus(2) builds new Progress.Builder(progress) and then calls
		/// WithStatus(2) on that builder. Any later call such as .WithItemId("a") runs on the
		/// returned builder, not on progress.
		/// </summary>
		public static Progress.Builder WithStatus(this Progress entity, int value)
		{
			return new Progress.Builder(entity).WithStatus(value);
		}
		public static Progress.Builder WithStatus(this Progress entity, Func<int, int> valueSelector)
		{
			return new Progress.Builder(entity).WithStatus(valueSelector);
		}
		/// <summary>
		/// Lets code that has only an Option&lt;Progress&gt; start editing without unwrapping it
		/// first. Progress.Builder.FromOption decides how a missing value is treated.
		/// </summary>
		public static Progress.Builder WithStatus(this Option<Progress> optionEntity, int value)
		{
			return Progress.Builder.FromOption(optionEntity).WithStatus(value);
		}
		public static Progress.Builder WithStatus(this Option<Progress> optionEntity, Func<int, int> valueSelector)
		{
			return Progress.Builder.FromOption(optionEntity).WithStatus(valueSelector);
		}
		
		public static Progress.Builder WithItemId(this Progress entity, string value)
		{
			return new Progress.Builder(entity).WithItemId(value);
		}
		public static Progress.Builder WithItemId(this Progress entity, Func<string, string> valueSelector)
		{
			return new Progress.Builder(entity).WithItemId(valueSelector);
		}
		public static Progress.Builder WithItemId(this Option<Progress> optionEntity, string value)
		{
			return Progress.Builder.FromOption(optionEntity).WithItemId(value);
		}
		public static Progress.Builder WithItemId(this Option<Progress> optionEntity, Func<string, string> valueSelector)
		{
			return Progress.Builder.FromOption(optionEntity).WithItemId(valueSelector);
		}
		
		/// <summary>
		/// Value is a string while Status and Version are ints. A number meant for Value must be
		/// converted to text before it is passed here.
		/// </summary>
		public static Progress.Builder WithValue(this Progress entity, string value)
		{
			return new Progress.Builder(entity).WithValue(value);
		}
		public static Progress.Builder WithValue(this Progress entity, Func<string, string> valueSelector)
		{
			return new Progress.Builder(entity).WithValue(valueSelector);
		}
		public static Progress.Builder WithValue(this Option<Progress> optionEntity, string value)
		{
			return Progress.Builder.FromOption(optionEntity).WithValue(value);
		}
		public static Progress.Builder WithValue(this Option<Progress> optionEntity, Func<string, string> valueSelector)
		{
			return Progress.Builder.FromOption(optionEntity).WithValue(valueSelector);
		}
		
		public static Progress.Builder WithLessonId(this Progress entity, string value)
		{
			return new Progress.Builder(entity).WithLessonId(value);
		}
		public static Progress.Builder WithLessonId(this Progress entity, Func<string, string> valueSelector)
		{
			return new Progress.Builder(entity).WithLessonId(valueSelector);
		}
		public static Progress.Builder WithLessonId(this Option<Progress> optionEntity, string value)
		{
			return Progress.Builder.FromOption(optionEntity).WithLessonId(value);
		}
		public static Progress.Builder WithLessonId(this Option<Progress> optionEntity, Func<string, string> valueSelector)
		{
			return Progress.Builder.FromOption(optionEntity).WithLessonId(valueSelector);
		}
		
		/// <summary>
		/// Version takes an int here, whereas ProgressItem keeps its version as a string through
		/// WithVersionAsString. Code copying between the two types has to convert.
		/// </summary>
		public static Progress.Builder WithVersion(this Progress entity, int value)
		{
			return new Progress.Builder(entity).WithVersion(value);
		}
		public static Progress.Builder WithVersion(this Progress entity, Func<int, int> valueSelector)
		{
			return new Progress.Builder(entity).WithVersion(valueSelector);
		}
		public static Progress.Builder WithVersion(this Option<Progress> optionEntity, int value)
		{
			return Progress.Builder.FromOption(optionEntity).WithVersion(value);
		}
		public static Progress.Builder WithVersion(this Option<Progress> optionEntity, Func<int, int> valueSelector)
		{
			return Progress.Builder.FromOption(optionEntity).WithVersion(valueSelector);
		}
		
		public static Progress.Builder WithType(this Progress entity, string value)
		{
			return new Progress.Builder(entity).WithType(value);
		}
		public static Progress.Builder WithType(this Progress entity, Func<string, string> valueSelector)
		{
			return new Progress.Builder(entity).WithType(valueSelector);
		}
		public static Progress.Builder WithType(this Option<Progress> optionEntity, string value)
		{
			return Progress.Builder.FromOption(optionEntity).WithType(value);
		}
		public static Progress.Builder WithType(this Option<Progress> optionEntity, Func<string, string> valueSelector)
		{
			return Progress.Builder.FromOption(optionEntity).WithType(valueSelector);
		}
	}
}
