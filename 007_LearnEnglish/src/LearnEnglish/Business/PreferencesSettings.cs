/*
 * Holds the user's preferences (bookmarks, answered and skipped surveys, last update time,
 * Wi-Fi-only downloading, survey opt-in and download quality) as properties read and written by
 * key through the base class's Get and Set, each getter passing its own default value. Equals
 * compares all seven values listed in Fields, while hashing uses LastUpdate alone.
 */
using velneNex.Umbrella.Patterns;
using LearnEnglish.Business;
using System;
using System.Collections.Immutable;
using Uno.Extensions;

namespace LearnEnglish.Business
{
	public class PreferencesSettings : Freezable<PreferencesSettings>
	{
		/// <summary>
		/// Shared instance made with the parameterless constructor, so every property holds its
		/// default.
		/// </summary>
		public static readonly PreferencesSettings Default = new PreferencesSettings();

		public PreferencesSettings() : base(true) {}
		public PreferencesSettings(PreferencesSettings current) : base(current, false, true) { }

		public ImmutableList<string> Bookmarks
		{
			get => Get("Bookmarks", ImmutableList<string>.Empty, true);
			set => Set(value);
		}

		public ImmutableList<string> AnsweredSurveys
		{
			get => Get("AnsweredSurveys", ImmutableList<string>.Empty, true);
			set => Set(value);
		}

		public ImmutableList<string> SkippedSurveys
		{
			get => Get("SkippedSurveys", ImmutableList<string>.Empty, true);
			set => Set(value);
		}

		public DateTimeOffset LastUpdate
		{
			// The default of DateTimeOffset.MinValue means any real timestamp compares later than
			// it.
			get => Get("LastUpdate", DateTimeOffset.MinValue, true);
			set => Set(value);
		}

		public bool WifiOnlyDownload
		{
			get => Get("WifiOnlyDownload", true, true);
			set => Set(value);
		}

		public bool SurveysEnabled
		{
			get => Get("SurveysEnabled", true, true);
			set => Set(value);
		}

		public string DownloadQuality
		{
			get => Get("DownloadQuality", "highQuality", true);
			set => Set(value);
		}

		/// <summary>
		/// Only LastUpdate feeds the hash. This stays consistent with Equals, because instances it
		/// treats as equal always share LastUpdate. Instances that differ only in lists or flags
		/// share a hash and are told apart by Equals.
		/// </summary>
		public override int GetHashCode() => LastUpdate.GetHashCode();

		public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);

		/// <summary>
		/// Every field in this list is compared by Equals.
		/// </summary>
		static readonly Func<PreferencesSettings, object[]> Fields = obj => new object[]
		{
			obj.Bookmarks,
			obj.LastUpdate,
			obj.WifiOnlyDownload,
			obj.SurveysEnabled,
			obj.DownloadQuality,
			obj.AnsweredSurveys,
			obj.SkippedSurveys
		};
	}
}
