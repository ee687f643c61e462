/*
 * Holds progress settings as a freezable property bag: each property reads its stored value by
 * name with a fallback default, and equality compares the lesson, activity and progress fields.
 */
using System;
using System.Collections.Immutable;
using velneNex.Umbrella.Patterns;
using Uno.Extensions;

namespace LearnEnglish.Business
{
	public class ProgressSettings : Freezable<ProgressSettings>
	{
		public global::System.DateTimeOffset LastUpdate
		{
			get { return Get(nameof(LastUpdate), DateTimeOffset.MinValue, true); }
			set { Set(value, nameof(LastUpdate)); }
		}

		public string LastLessonId
		{
			get { return Get(nameof(LastLessonId), string.Empty, true); }
			set { Set(value, nameof(LastLessonId)); }
		}

		public string LastActivityId
		{
			get { return Get(nameof(LastActivityId), string.Empty, true); }
			set { Set(value, nameof(LastActivityId)); }
		}

		public ImmutableList<Progress> Progress
		{
			get { return Get(nameof(Progress), ImmutableList<Progress>.Empty, true); }
			set { Set(value, nameof(Progress)); }
		}

		/// <summary>
		/// LastUpdate is left out, so two instances that differ only in update time compare equal.
		/// </summary>
		private static readonly Func<ProgressSettings, object[]> Fields =
			obj => new object[]
			{
				obj.LastLessonId,
				obj.LastActivityId,
				obj.Progress,
			};

		public static readonly ProgressSettings Default = new ProgressSettings();
		public ProgressSettings() : base(true) { }
		public ProgressSettings(ProgressSettings current) : base(current, false, true) { }

		/// <summary>
		/// Hashes only Progress, which Equals also compares, so equal instances hash alike.
		/// </summary>
		public override int GetHashCode() => Progress.GetHashCode();

		public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);
	}
}
