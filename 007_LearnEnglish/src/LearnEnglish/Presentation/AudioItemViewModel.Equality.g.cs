namespace LearnEnglish.Presentation
{
	// The equality half of AudioItemViewModel ([GeneratedEquality]): Lesson, Activity and Card are compared; Card is the key.
	partial class AudioItemViewModel : global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;
		private int? _computedKeyHashCode;

		public static bool Equals(AudioItemViewModel a, AudioItemViewModel b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}

			return a is not null
				? b is not null && a.InnerEquals(b)
				: b is null;
		}

		public bool Equals(AudioItemViewModel other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			return other is not null && InnerEquals(other);
		}

		public override global::System.Boolean Equals(global::System.Object other)
			=> Equals(other as AudioItemViewModel);

		private bool InnerEquals(AudioItemViewModel other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.LessonData>.Default.Equals(Lesson, other.Lesson))
			{
				return false;
			}

			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.ActivityData>.Default.Equals(Activity, other.Activity))
			{
				return false;
			}

			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.AudioListeningCardData>.Default.Equals(Card, other.Card))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(AudioItemViewModel a, AudioItemViewModel b)
			=> Equals(a, b);

		public static bool operator !=(AudioItemViewModel a, AudioItemViewModel b)
			=> !Equals(a, b);

		public override global::System.Int32 GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()) ?? default;

		private global::System.Int32 ComputeHashCode()
		{
			//Default value of hashcode is a big prime number.
			var hashCode = 104729;

			if ((object)Card != null)
			{
				hashCode = Card.GetHashCode() * 223469 ^ hashCode;
			}

			return hashCode;
		}

		public bool KeyEquals(global::System.Object other)
			=> KeyEquals(other as AudioItemViewModel);

		public bool KeyEquals(AudioItemViewModel other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			return other is not null && InnerKeyEquals(other);
		}

		private bool InnerKeyEquals(AudioItemViewModel other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}

			if ((object)Card == null)
			{
				if ((object)other.Card != null)
					return false;
			}
			else if (!((global::Uno.Equality.IKeyEquatable)Card).KeyEquals(other.Card))
				return false;

			return true;
		}

		public global::System.Int32 GetKeyHashCode()
			=> _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()) ?? default;

		private global::System.Int32 ComputeKeyHashCode()
		{
			//Default value of hashcode is a big prime number.
			var hashCode = 104729;

			if ((object)Card != null)
			{
				hashCode = ((global::Uno.Equality.IKeyEquatable)Card).GetKeyHashCode() * 223469 ^ hashCode;
			}

			return hashCode;
		}
	}
}
