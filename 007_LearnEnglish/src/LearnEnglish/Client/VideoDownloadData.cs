/*
 * Immutable record of one downloadable file of a video, with its URL as the equality key.
 */
using System.Collections.Immutable;
using Uno;
using Uno.Equality;

namespace LearnEnglish.Client
{
	[GeneratedImmutable]
	public partial class VideoDownloadData
	{
		[EqualityKey]
		public string DownloadUrl { get; }

		public long Size { get; }

		public string MimeType { get; }

		public VideoOffsetsData Offsets { get; }
	}
}
