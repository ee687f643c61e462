/*
 * Provides fluent WithAudioAssetId, WithTranscriptHtml and WithAudioTitle entry points for
 * AudioListeningCardData and for Uno.Option<AudioListeningCardData>. Each method creates a new
 * AudioListeningCardData.Builder and calls the builder's method of the same name. It starts from
 * the entity through the builder constructor, or from the option through Builder.FromOption, and
 * returns the builder for further chaining. All three properties are strings.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Each region maps one property to four overloads, and every overload returns the builder
	/// rather than a finished card.
	/// </summary>
	public static class AudioListeningCardDataExtensions
	{
		#region audio_asset_id
			
		/// <summary>
		/// Only a reference to the audio asset is set here, as an id string. No asset lookup or
		/// check happens in this method.
		/// </summary>
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioAssetId(this global::LearnEnglish.Client.AudioListeningCardData entity, string value) =>
			new global::LearnEnglish.Client.AudioListeningCardData.Builder(entity).WithAudioAssetId(value);
		/// <summary>
		/// The selector form maps one string to another, so a caller can pass a transformation such
		/// as id =&gt; id.Trim() instead of a literal.
		/// </summary>
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioAssetId(this global::LearnEnglish.Client.AudioListeningCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AudioListeningCardData.Builder(entity).WithAudioAssetId(valueSelector);

		/// <summary>
		/// Lets code holding only an optional card start an edit directly. How an empty option
		/// behaves is settled in Builder.FromOption.
		/// </summary>
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioAssetId(this Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.AudioListeningCardData.Builder.FromOption(optionEntity).WithAudioAssetId(value);
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioAssetId(this Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AudioListeningCardData.Builder.FromOption(optionEntity).WithAudioAssetId(valueSelector);
		#endregion
		#region transcript_html
			
		/// <summary>
		/// The transcript is taken as an HTML string and is forwarded as given. Nothing here parses
		/// or escapes it.
		/// </summary>
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithTranscriptHtml(this global::LearnEnglish.Client.AudioListeningCardData entity, string value) =>
			new global::LearnEnglish.Client.AudioListeningCardData.Builder(entity).WithTranscriptHtml(value);
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithTranscriptHtml(this global::LearnEnglish.Client.AudioListeningCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AudioListeningCardData.Builder(entity).WithTranscriptHtml(valueSelector);

		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithTranscriptHtml(this Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.AudioListeningCardData.Builder.FromOption(optionEntity).WithTranscriptHtml(value);
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithTranscriptHtml(this Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AudioListeningCardData.Builder.FromOption(optionEntity).WithTranscriptHtml(valueSelector);
		#endregion
		#region audio_title
			
		/// <summary>
		/// The title overloads follow the same four-way split as the id and transcript regions.
		/// </summary>
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioTitle(this global::LearnEnglish.Client.AudioListeningCardData entity, string value) =>
			new global::LearnEnglish.Client.AudioListeningCardData.Builder(entity).WithAudioTitle(value);
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioTitle(this global::LearnEnglish.Client.AudioListeningCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AudioListeningCardData.Builder(entity).WithAudioTitle(valueSelector);

		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioTitle(this Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.AudioListeningCardData.Builder.FromOption(optionEntity).WithAudioTitle(value);
		public static global::LearnEnglish.Client.AudioListeningCardData.Builder WithAudioTitle(this Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AudioListeningCardData.Builder.FromOption(optionEntity).WithAudioTitle(valueSelector);
		#endregion
	}
}
