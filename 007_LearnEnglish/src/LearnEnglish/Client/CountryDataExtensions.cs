/*
 * Provides WithId for CountryData and for Uno.Option<CountryData>. Each overload creates a new
 * CountryData.Builder, from the entity through its constructor or from the option through
 * Builder.FromOption. It sets the id from a value or a string selector and returns the builder.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	public static class CountryDataExtensions
	{
		#region id
			
		public static global::LearnEnglish.Client.CountryData.Builder WithId(this global::LearnEnglish.Client.CountryData entity, string value) =>
			new global::LearnEnglish.Client.CountryData.Builder(entity).WithId(value);
		public static global::LearnEnglish.Client.CountryData.Builder WithId(this global::LearnEnglish.Client.CountryData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.CountryData.Builder(entity).WithId(valueSelector);

		/// <summary>
		/// The option overloads let a caller start from an optional country without unwrapping it.
		/// </summary>
		public static global::LearnEnglish.Client.CountryData.Builder WithId(this Uno.Option<global::LearnEnglish.Client.CountryData> optionEntity, string value) =>
			global::LearnEnglish.Client.CountryData.Builder.FromOption(optionEntity).WithId(value);
		public static global::LearnEnglish.Client.CountryData.Builder WithId(this Uno.Option<global::LearnEnglish.Client.CountryData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.CountryData.Builder.FromOption(optionEntity).WithId(valueSelector);
		#endregion
	}
}
