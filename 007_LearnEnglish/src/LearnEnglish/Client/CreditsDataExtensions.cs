/*
 * Provides fluent WithId, WithVersion, WithTitle, WithLevel, WithSpeakers and WithCreditsHtml
 * entry points for CreditsData and for Uno.Option<CreditsData>. Each call starts a new
 * CreditsData.Builder, through its constructor for an entity or through Builder.FromOption for an
 * option. It then delegates to the builder's method of the same name and returns the builder. Most
 * properties are strings, but version is an int and speakers is an ImmutableList<SpeakerData>.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Each of the six regions holds the same four overloads: value or selector, on the entity or
	/// on an option of it.
	/// </summary>
	public static class CreditsDataExtensions
	{
		#region id
			
		/// <summary>
		/// The id is forwarded as given. No uniqueness or format check happens in this method.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithId(this global::LearnEnglish.Client.CreditsData entity, string value) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithId(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithId(this global::LearnEnglish.Client.CreditsData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithId(valueSelector);

		public static global::LearnEnglish.Client.CreditsData.Builder WithId(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, string value) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithId(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithId(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithId(valueSelector);
		#endregion
		#region version
			
		/// <summary>
		/// Version is an int on CreditsData, unlike the string version on ApiInfoData.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithVersion(this global::LearnEnglish.Client.CreditsData entity, int value) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithVersion(value);
		/// <summary>
		/// A selector such as v =&gt; v + 1 turns version 4 into 5. Because C# arithmetic is
		/// unchecked by default, int.MaxValue + 1 wraps to int.MinValue.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithVersion(this global::LearnEnglish.Client.CreditsData entity, Func<int, int> valueSelector) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithVersion(valueSelector);

		public static global::LearnEnglish.Client.CreditsData.Builder WithVersion(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, int value) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithVersion(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithVersion(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, Func<int, int> valueSelector) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
		#endregion
		#region title
			
		/// <summary>
		/// The title is a plain string, set through the same entity-to-builder path as the id.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithTitle(this global::LearnEnglish.Client.CreditsData entity, string value) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithTitle(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithTitle(this global::LearnEnglish.Client.CreditsData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithTitle(valueSelector);

		public static global::LearnEnglish.Client.CreditsData.Builder WithTitle(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, string value) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithTitle(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithTitle(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithTitle(valueSelector);
		#endregion
		#region level
			
		/// <summary>
		/// Level is taken as a free string. Nothing here restricts it to a fixed set of values.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithLevel(this global::LearnEnglish.Client.CreditsData entity, string value) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithLevel(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithLevel(this global::LearnEnglish.Client.CreditsData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithLevel(valueSelector);

		public static global::LearnEnglish.Client.CreditsData.Builder WithLevel(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, string value) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithLevel(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithLevel(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithLevel(valueSelector);
		#endregion
		#region speakers
			
		/// <summary>
		/// The speaker list is replaced as a whole by the list passed in.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithSpeakers(this global::LearnEnglish.Client.CreditsData entity, System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> value) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithSpeakers(value);
		/// <summary>
		/// The selector form suits editing the list in place. For example, list =&gt;
		/// list.Add(speaker) returns a new ImmutableList one element longer, and that new list is
		/// what the selector must return.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithSpeakers(this global::LearnEnglish.Client.CreditsData entity, Func<System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>, System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>> valueSelector) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithSpeakers(valueSelector);

		public static global::LearnEnglish.Client.CreditsData.Builder WithSpeakers(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> value) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithSpeakers(value);
		/// <summary>
		/// Lets a caller append or remove speakers on an optional credits object, with FromOption
		/// deciding what an empty option starts from.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithSpeakers(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, Func<System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>, System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>> valueSelector) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithSpeakers(valueSelector);
		#endregion
		#region credits_html
			
		/// <summary>
		/// The credits text is an HTML string, forwarded without parsing or escaping.
		/// </summary>
		public static global::LearnEnglish.Client.CreditsData.Builder WithCreditsHtml(this global::LearnEnglish.Client.CreditsData entity, string value) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithCreditsHtml(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithCreditsHtml(this global::LearnEnglish.Client.CreditsData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.CreditsData.Builder(entity).WithCreditsHtml(valueSelector);

		public static global::LearnEnglish.Client.CreditsData.Builder WithCreditsHtml(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, string value) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithCreditsHtml(value);
		public static global::LearnEnglish.Client.CreditsData.Builder WithCreditsHtml(this Uno.Option<global::LearnEnglish.Client.CreditsData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.CreditsData.Builder.FromOption(optionEntity).WithCreditsHtml(valueSelector);
		#endregion
	}
}
