/*
 * Immutable pair of integer offsets; both values are marked as the equality key.
 */
using System.Collections.Immutable;
using Uno;
using Uno.Equality;

namespace LearnEnglish.Client
{
	[GeneratedImmutable]
	public partial class VideoOffsetsData
	{
		[EqualityKey]
		public int FromStart { get; }

		[EqualityKey]
		public int Transcript { get; }
	}
}
