/*
 * Describes nine client data types to the Uno binding engine, with one static builder class per
 * type. Each builder either creates a new BindableType for its data type or, when given an
 * existing one, adds to that one. It then registers named properties, each with its declared type
 * and a getter lambda that casts the untyped instance and reads one member. Null is passed as the
 * last argument of every registration. The builders share no state and can be called in any order.
 * They link only by type: for example, LessonData's Video property is typed VideoData, which has
 * its own builder further down.
 */
using System;
using Uno.UI.DataBinding;
using Windows.UI.Xaml.Data;

namespace LearnEnglish
{
	internal static class MetadataBuilder_747
	{
		/// <summary>
		/// Passing null makes the two-argument overload allocate a fresh BindableType for
		/// LessonData instead of extending an existing one.
		/// </summary>
		internal static IBindableType Build() => Build(null);

		/// <summary>
		/// When parent is non-null it is reused as is, and the count and typeof below are never
		/// evaluated. A caller can therefore append LessonData's properties to a type it already
		/// built, and it gets that same object back.
		/// </summary>
		internal static IBindableType Build(BindableType parent)
		{
			// The first constructor argument, 19, equals the number of AddProperty calls that
			// follow in this method.
			var type = parent ?? new BindableType(19, typeof(global::LearnEnglish.Client.LessonData));

			// Each getter casts the instance to LessonData and reads one member, ignoring the
			// precedence argument. An instance of any other type would throw InvalidCastException
			// at the cast.
			type.AddProperty("Id", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Id, null);
			type.AddProperty("Version", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Version, null);
			type.AddProperty("Title", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Title, null);
			type.AddProperty("Level", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Level, null);
			// Collection members are registered with their exact ImmutableList type. The
			// SpeakerData elements are described separately by MetadataBuilder_748.
			type.AddProperty("Speakers", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Speakers, null);
			type.AddProperty("Assets", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Assets, null);
			type.AddProperty("ThumbnailAssetId", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).ThumbnailAssetId, null);
			type.AddProperty("Progression", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Progression, null);
			// Video is typed VideoData, whose own properties are registered by
			// MetadataBuilder_750.
			type.AddProperty("Video", typeof(global::LearnEnglish.Client.VideoData), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Video, null);
			type.AddProperty("SpeakersNames", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).SpeakersNames, null);
			type.AddProperty("HeroQuote", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).HeroQuote, null);
			type.AddProperty("HeroQuoteAuthor", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).HeroQuoteAuthor, null);
			type.AddProperty("HeroImageAssetId", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).HeroImageAssetId, null);
			type.AddProperty("ActivitiesBackgroundAssetId", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).ActivitiesBackgroundAssetId, null);
			type.AddProperty("WatchActivityCoverAssetId", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).WatchActivityCoverAssetId, null);
			// Before and After share the same ImmutableList of ActivityData type but are separate
			// registrations with separate getters.
			type.AddProperty("Before", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Before, null);
			type.AddProperty("After", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).After, null);
			type.AddProperty("Survey", typeof(global::LearnEnglish.Client.SurveyData), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).Survey, null);
			type.AddProperty("ActivitiesCount", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.LessonData)instance).ActivitiesCount, null);

			// Returns the freshly created type, or the caller's parent with these 19 properties
			// added.
			return type;
		}
	}

	internal static class MetadataBuilder_748
	{
		internal static IBindableType Build() => Build(null);

		/// <summary>
		/// Follows the same pattern as the LessonData builder: it reuses parent when one is given,
		/// otherwise it creates a new type sized 5 for SpeakerData.
		/// </summary>
		internal static IBindableType Build(BindableType parent)
		{
			// The count 5 matches the five AddProperty calls below.
			var type = parent ?? new BindableType(5, typeof(global::LearnEnglish.Client.SpeakerData));

			type.AddProperty("Firstname", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.SpeakerData)instance).Firstname, null);
			type.AddProperty("Lastname", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.SpeakerData)instance).Lastname, null);
			type.AddProperty("MiddleInitial", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.SpeakerData)instance).MiddleInitial, null);
			type.AddProperty("Title", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.SpeakerData)instance).Title, null);
			// FullName is registered the same way as the individual name parts, so a binding reads
			// it through the same cast-and-get lambda.
			type.AddProperty("FullName", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.SpeakerData)instance).FullName, null);

			return type;
		}
	}

	internal static class MetadataBuilder_749
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 7 equals the seven TranscriptItemData registrations that follow.
			var type = parent ?? new BindableType(7, typeof(global::LearnEnglish.Client.TranscriptItemData));

			type.AddProperty("Duration", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).Duration, null);
			type.AddProperty("Content", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).Content, null);
			// StartOfParagraph and IsEllipsis are the two bool properties here; Duration,
			// StartTime and DisplayTime are int.
			type.AddProperty("StartOfParagraph", typeof(bool), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).StartOfParagraph, null);
			type.AddProperty("StartTime", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).StartTime, null);
			type.AddProperty("DisplayTime", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).DisplayTime, null);
			// ViewingPoints elements are ViewingPointData, whose properties are registered by
			// MetadataBuilder_754.
			type.AddProperty("ViewingPoints", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).ViewingPoints, null);
			type.AddProperty("IsEllipsis", typeof(bool), (instance, precedence) => ((global::LearnEnglish.Client.TranscriptItemData)instance).IsEllipsis, null);

			return type;
		}
	}

	internal static class MetadataBuilder_750
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 6 equals the six VideoData registrations below.
			var type = parent ?? new BindableType(6, typeof(global::LearnEnglish.Client.VideoData));

			type.AddProperty("SourceType", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.VideoData)instance).SourceType, null);
			type.AddProperty("StreamUrl", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.VideoData)instance).StreamUrl, null);
			// StreamOffsets uses VideoOffsetsData, registered by MetadataBuilder_752. It is the
			// same type as the Offsets property of VideoDownloadData.
			type.AddProperty("StreamOffsets", typeof(global::LearnEnglish.Client.VideoOffsetsData), (instance, precedence) => ((global::LearnEnglish.Client.VideoData)instance).StreamOffsets, null);
			// Downloads is an ImmutableDictionary keyed by string, whose values are
			// VideoDownloadData described by MetadataBuilder_751.
			type.AddProperty("Downloads", typeof(global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>), (instance, precedence) => ((global::LearnEnglish.Client.VideoData)instance).Downloads, null);
			type.AddProperty("Segments", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>), (instance, precedence) => ((global::LearnEnglish.Client.VideoData)instance).Segments, null);
			// Transcript here is a list of TranscriptItemData, which MetadataBuilder_749
			// describes.
			type.AddProperty("Transcript", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>), (instance, precedence) => ((global::LearnEnglish.Client.VideoData)instance).Transcript, null);

			return type;
		}
	}

	internal static class MetadataBuilder_751
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 4 equals the four VideoDownloadData registrations below.
			var type = parent ?? new BindableType(4, typeof(global::LearnEnglish.Client.VideoDownloadData));

			type.AddProperty("DownloadUrl", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.VideoDownloadData)instance).DownloadUrl, null);
			// Size is registered as long, the only long property in this file.
			type.AddProperty("Size", typeof(long), (instance, precedence) => ((global::LearnEnglish.Client.VideoDownloadData)instance).Size, null);
			type.AddProperty("MimeType", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.VideoDownloadData)instance).MimeType, null);
			type.AddProperty("Offsets", typeof(global::LearnEnglish.Client.VideoOffsetsData), (instance, precedence) => ((global::LearnEnglish.Client.VideoDownloadData)instance).Offsets, null);

			return type;
		}
	}

	internal static class MetadataBuilder_752
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 2 equals the two VideoOffsetsData registrations below.
			var type = parent ?? new BindableType(2, typeof(global::LearnEnglish.Client.VideoOffsetsData));

			type.AddProperty("FromStart", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.VideoOffsetsData)instance).FromStart, null);
			// Transcript here is an int, unlike VideoData.Transcript, which is a list. The two
			// registrations live on different BindableTypes, so the shared name does not collide.
			type.AddProperty("Transcript", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.VideoOffsetsData)instance).Transcript, null);

			return type;
		}
	}

	internal static class MetadataBuilder_753
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 3 equals the Start, End and Duration registrations below.
			var type = parent ?? new BindableType(3, typeof(global::LearnEnglish.Client.VideoSegmentData));

			type.AddProperty("Start", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.VideoSegmentData)instance).Start, null);
			type.AddProperty("End", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.VideoSegmentData)instance).End, null);
			// Duration gets its own getter, separate from Start and End, and reads whatever the
			// VideoSegmentData member returns.
			type.AddProperty("Duration", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.VideoSegmentData)instance).Duration, null);

			return type;
		}
	}

	internal static class MetadataBuilder_754
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 5 equals the five ViewingPointData registrations, all of type string.
			var type = parent ?? new BindableType(5, typeof(global::LearnEnglish.Client.ViewingPointData));

			type.AddProperty("Type", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.ViewingPointData)instance).Type, null);
			type.AddProperty("CaptionAnchor", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.ViewingPointData)instance).CaptionAnchor, null);
			// ContentHtml is registered as a plain string. Nothing here parses or changes the
			// markup; the getter returns the member unchanged.
			type.AddProperty("ContentHtml", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.ViewingPointData)instance).ContentHtml, null);
			type.AddProperty("PreContext", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.ViewingPointData)instance).PreContext, null);
			type.AddProperty("PostContext", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.ViewingPointData)instance).PostContext, null);

			return type;
		}
	}

	internal static class MetadataBuilder_755
	{
		internal static IBindableType Build() => Build(null);

		internal static IBindableType Build(BindableType parent)
		{
			// The count 9 equals the nine AuthData registrations below.
			var type = parent ?? new BindableType(9, typeof(global::LearnEnglish.Client.AuthData));

			// IssuedAt and ExpireDate are registered as DateTimeOffset, and ExpiresIn further down
			// as int.
			type.AddProperty("IssuedAt", typeof(global::System.DateTimeOffset), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).IssuedAt, null);
			type.AddProperty("AccessToken", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).AccessToken, null);
			type.AddProperty("Claims", typeof(global::LearnEnglish.Client.ClaimsData), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).Claims, null);
			type.AddProperty("UserInfo", typeof(global::LearnEnglish.Client.UserData), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).UserInfo, null);
			type.AddProperty("ExpireDate", typeof(global::System.DateTimeOffset), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).ExpireDate, null);
			// AccessJwt and IdJwt are generic JwtData types parameterised by ClaimsData and
			// UserData, the same types registered above for Claims and UserInfo.
			type.AddProperty("AccessJwt", typeof(global::Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData>), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).AccessJwt, null);
			type.AddProperty("IdJwt", typeof(global::Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData>), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).IdJwt, null);
			// RefreshToken is registered like AccessToken, as a string read directly from the
			// instance.
			type.AddProperty("RefreshToken", typeof(string), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).RefreshToken, null);
			type.AddProperty("ExpiresIn", typeof(int), (instance, precedence) => ((global::LearnEnglish.Client.AuthData)instance).ExpiresIn, null);

			// Returns the new AuthData type, or the given parent with these nine properties
			// appended.
			return type;
		}
	}
}
