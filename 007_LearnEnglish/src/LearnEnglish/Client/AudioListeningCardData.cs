/*
 * Defines an immutable listening-card record that adds an audio asset id, transcript HTML and
 * audio title to the fields of ActivityCardBase, with a nested Builder extending the base builder.
 * The constructor passes the builder to the base constructor, then copies the three own fields.
 * Equality checks the own fields ordinally and then calls the base class's Equals, but the hash
 * comes from the base hash alone. The Builder shares the base builder's original, dirty flag and
 * cached result, so own and inherited edits feed a single ToImmutable.
 */
namespace LearnEnglish.Client
{
	using System;
	using System.Collections.Immutable;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using Uno;
	using Uno.Extensions;

	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Uno.GeneratedImmutable]
	[global::Uno.Immutable]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilder(typeof(Builder))]
	public class AudioListeningCardData : global::LearnEnglish.Client.ActivityCardBase, global::System.IEquatable<global::LearnEnglish.Client.AudioListeningCardData>
	{
		/// <summary>
		/// Shared empty card made by the protected constructor. Builders fall back to it when given
		/// no original, and its own three fields are null.
		/// </summary>
		public static readonly global::LearnEnglish.Client.AudioListeningCardData Default = new global::LearnEnglish.Client.AudioListeningCardData();
		public static readonly global::Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> None = global::Uno.Option.None<global::LearnEnglish.Client.AudioListeningCardData>();
		private int? _computedHashCode;

		/// <summary>
		/// Reports AudioTitle as the analytics title, and is marked to be ignored by equality
		/// because it only repeats AudioTitle.
		/// </summary>
		[global::Uno.EqualityIgnore]
		public override global::System.String AnalyticsTitle => AudioTitle;

		public global::System.String AudioAssetId { get; }

		public global::System.String TranscriptHtml { get; }

		public global::System.String AudioTitle { get; }

		protected AudioListeningCardData()
		{
		}

		/// <summary>
		/// Copies the three own fields from the builder's getters, which fall back to the original
		/// card for any field that was not set.
		/// </summary>
		public AudioListeningCardData(Builder builder) : base(builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			AudioAssetId = builder.AudioAssetId;
			TranscriptHtml = builder.TranscriptHtml;
			AudioTitle = builder.AudioTitle;
		}

		/// <summary>
		/// Each conversion wraps this card in a fresh builder and leaves the card itself unchanged.
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.AudioListeningCardData.Builder(global::LearnEnglish.Client.AudioListeningCardData original)
		{
			return new global::LearnEnglish.Client.AudioListeningCardData.Builder(original);
		}

		public static implicit operator global::LearnEnglish.Client.AudioListeningCardData(global::LearnEnglish.Client.AudioListeningCardData.Builder builder)
		{
			return builder.ToImmutable();
		}

		/// <summary>
		/// Null-safe form behind == and !=. Two nulls are equal and a single null is not.
		/// </summary>
		public static bool Equals(global::LearnEnglish.Client.AudioListeningCardData a, global::LearnEnglish.Client.AudioListeningCardData b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}

			if (a is null)
			{
				return b is null;
			}

			return !(b is null) && a.InnerEquals(b);
		}

		public bool Equals(global::LearnEnglish.Client.AudioListeningCardData other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			if (other is null)
			{
				return false;
			}

			return InnerEquals(other);
		}

		public override bool Equals(object other)
		{
			return this.Equals(other as global::LearnEnglish.Client.AudioListeningCardData);
		}

		/// <summary>
		/// Rejects on differing hashes, then compares the three own strings ordinally, and only
		/// then asks the base class's Equals, so both levels must match.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.AudioListeningCardData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(AudioAssetId, other.AudioAssetId))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(TranscriptHtml, other.TranscriptHtml))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(AudioTitle, other.AudioTitle))
			{
				return false;
			}

			return base.Equals((global::LearnEnglish.Client.ActivityCardBase)other);
		}

		public static bool operator ==(global::LearnEnglish.Client.AudioListeningCardData a, global::LearnEnglish.Client.AudioListeningCardData b)
		{
			return global::LearnEnglish.Client.AudioListeningCardData.Equals(a, b);
		}

		public static bool operator !=(global::LearnEnglish.Client.AudioListeningCardData a, global::LearnEnglish.Client.AudioListeningCardData b)
		{
			return !global::LearnEnglish.Client.AudioListeningCardData.Equals(a, b);
		}

		public override int GetHashCode()
		{
			// Cached on the first call; the value depends only on the base class's hash.
			return _computedHashCode ?? (this._computedHashCode = ComputeHashCode()).Value;
		}

		/// <summary>
		/// Returns the base class's hash unchanged. Cards that differ only in AudioAssetId,
		/// TranscriptHtml or AudioTitle therefore share a hash and are separated only by
		/// InnerEquals.
		/// </summary>
		private int ComputeHashCode()
		{
			var hashCode = base.GetHashCode();

			return hashCode;
		}
		/// <summary>
		/// Hides the base builder's name. _original, _isDirty and _cachedResult are inherited from
		/// it and typed by the base class, which is why the getters and ToImmutable cast them.
		/// </summary>
		public new class Builder : global::LearnEnglish.Client.ActivityCardBase.Builder, global::Uno.IImmutableBuilder<AudioListeningCardData>
		{
			private global::System.String _AudioAssetId;
			private bool _isAudioAssetIdSet;
			private global::System.String _TranscriptHtml;
			private bool _isTranscriptHtmlSet;
			private global::System.String _AudioTitle;
			private bool _isAudioTitleSet;
			/// <summary>
			/// Set by FromOption and cleared by this type's own setters only; ToOptionImmutable
			/// reads it with the base builder's _isDirty, which the inherited setters also set.
			/// </summary>
			private bool _isNone;

			/// <summary>
			/// A null original becomes Default before it reaches the base constructor, so the base
			/// builder receives an AudioListeningCardData rather than null.
			/// </summary>
			public Builder(AudioListeningCardData original) : base(original ?? global::LearnEnglish.Client.AudioListeningCardData.Default)
			{
			}

			public Builder() : base(global::LearnEnglish.Client.AudioListeningCardData.Default)
			{
			}

			public global::System.String AudioAssetId
			{
				get
				{
					return _isAudioAssetIdSet ? _AudioAssetId : (_original as global::LearnEnglish.Client.AudioListeningCardData).AudioAssetId;
				}

				set
				{
					// Compares with the original's value. An equal value drops the override; a
					// different one stores it and marks the builder dirty and no longer None.
					var originalValue =((global::LearnEnglish.Client.AudioListeningCardData)_original).AudioAssetId;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isAudioAssetIdSet = false;
						_AudioAssetId = default(global::System.String);
					}
					else
					{
						_isAudioAssetIdSet = true;
						_AudioAssetId = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult= null;
				}
			}

			public global::System.String TranscriptHtml
			{
				get
				{
					return _isTranscriptHtmlSet ? _TranscriptHtml : (_original as global::LearnEnglish.Client.AudioListeningCardData).TranscriptHtml;
				}

				set
				{
					var originalValue =((global::LearnEnglish.Client.AudioListeningCardData)_original).TranscriptHtml;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isTranscriptHtmlSet = false;
						_TranscriptHtml = default(global::System.String);
					}
					else
					{
						_isTranscriptHtmlSet = true;
						_TranscriptHtml = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult= null;
				}
			}

			public global::System.String AudioTitle
			{
				get
				{
					return _isAudioTitleSet ? _AudioTitle : (_original as global::LearnEnglish.Client.AudioListeningCardData).AudioTitle;
				}

				set
				{
					var originalValue =((global::LearnEnglish.Client.AudioListeningCardData)_original).AudioTitle;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isAudioTitleSet = false;
						_AudioTitle = default(global::System.String);
					}
					else
					{
						_isAudioTitleSet = true;
						_AudioTitle = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult= null;
				}
			}

			public global::LearnEnglish.Client.AudioListeningCardData ToImmutable()
			{
				// _cachedResult is typed by the base class, so this as-cast yields null unless it
				// holds a card of this type, and the method then rebuilds.
				if (_cachedResult as global::LearnEnglish.Client.AudioListeningCardData is global::LearnEnglish.Client.AudioListeningCardData cached)
				{
					return cached;
				}

				if (_isDirty)
				{
					// The new card gets both inherited and own fields from this builder. If it
					// equals the original in all of them, it is dropped and the original is
					// returned and cached instead.
					var newInstance = new global::LearnEnglish.Client.AudioListeningCardData(this);
					if (!object.Equals(newInstance, _original))
					{
						return (global::LearnEnglish.Client.AudioListeningCardData)(_cachedResult = newInstance);
					}
				}

				return (global::LearnEnglish.Client.AudioListeningCardData)(_cachedResult = _original);
			}

			public Builder WithAudioAssetId(global::System.String value)
			{
				AudioAssetId = value;
				return this;
			}

			/// <summary>
			/// The selector receives the effective AudioAssetId: the override if one is set,
			/// otherwise the original's.
			/// </summary>
			public Builder WithAudioAssetId(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				AudioAssetId = valueSelector(AudioAssetId);
				return this;
			}

			public Builder WithTranscriptHtml(global::System.String value)
			{
				TranscriptHtml = value;
				return this;
			}

			public Builder WithTranscriptHtml(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				TranscriptHtml = valueSelector(TranscriptHtml);
				return this;
			}

			public Builder WithAudioTitle(global::System.String value)
			{
				AudioTitle = value;
				return this;
			}

			public Builder WithAudioTitle(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				AudioTitle = valueSelector(AudioTitle);
				return this;
			}

			public static Builder FromOption(Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new Builder(value);
				}
				else
				{
					// A builder from an empty Option stays None until any of its properties,
					// own or inherited, changes.
					return new Builder() { _isNone = true };
				}
			}

			/// <summary>
			/// On a builder from an empty Option, calling WithAudioTitle("Intro") yields Some of a
			/// card titled "Intro"; with no edits it yields None.
			/// </summary>
			public Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> ToOptionImmutable()
			{
				return _isNone && !_isDirty ? global::LearnEnglish.Client.AudioListeningCardData.None : global::Uno.Option.Some(this.ToImmutable());
			}

			public static implicit operator Builder(global::Uno.Option<global::LearnEnglish.Client.AudioListeningCardData> original) => FromOption(original);

			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.AudioListeningCardData>(Builder builder) => builder.ToOptionImmutable();
		}
	}
}
