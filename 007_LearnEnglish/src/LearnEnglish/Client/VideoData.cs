/*
 * Immutable description of a video: its stream URL and offsets, downloadable files looked up by a
 * string key, its segments and its transcript. Only SourceType and StreamUrl are marked as the
 * equality key.
 */
using System.Collections.Immutable;
using Uno;
using Uno.Equality;

namespace LearnEnglish.Client
{
	[GeneratedImmutable]
	public partial class VideoData
	{
		[EqualityKey]
		public string SourceType { get; }

		[EqualityKey]
		public string StreamUrl { get; }

		/// <summary>
		/// Offsets for the stream itself; each download carries its own offsets.
		/// </summary>
		public VideoOffsetsData StreamOffsets { get; }

		public ImmutableDictionary<string, VideoDownloadData> Downloads { get; }

		public ImmutableList<VideoSegmentData> Segments { get; }

		public ImmutableList<TranscriptItemData> Transcript { get; }
	}
}
