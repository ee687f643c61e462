namespace LearnEnglish.Client
{
	#pragma warning restore CS0109 // Remove unnecessary warning from user.
	/// <summary>
	/// Defines the information that is required for any Card type.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[Uno.GeneratedImmutableAttribute]
	[Uno.ImmutableAttribute]
	[Uno.GeneratedEqualityAttribute]
	[Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.ActivityCardBase.Builder))]
	public abstract class ActivityCardBase : global::System.IEquatable<global::LearnEnglish.Client.ActivityCardBase>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.ActivityCardBase>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;

		/// <summary>
		/// Gets the unique identifier of the card.
		/// </summary>
		[Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string Id { get; }
		/// <summary>
		/// Gets a number ment to be used when a calling migration in feed.
		/// </summary>
		public int Version { get; }
		/// <summary>
		/// Gets the title to send as analytics by starting the activity.
		/// </summary>
		public abstract string AnalyticsTitle { get; }

		#region constructors
		/// <summary>
		/// Creates a new instance of <c>LearnEnglish.Client.ActivityCardBase</c>.
		/// </summary>
		protected ActivityCardBase() : base()
		{
		}
		/// <summary>
		/// Creates a new instance of <c>LearnEnglish.Client.ActivityCardBase</c>.
		/// </summary>
		public ActivityCardBase(global::LearnEnglish.Client.ActivityCardBase.Builder builder) : base()
		{
			if (builder is null) throw new global::System.ArgumentNullException(nameof(builder));

			this.Id = builder.Id;
			this.Version = builder.Version;
		}
		#endregion


		#region Equality
		#pragma warning disable CS0809 // Obsolete member overrides non-obsolete member
		#if !NET461 && !__ANDROID__
		[global::System.Obsolete("Use the static Equals() method instead")] 
		#else
		/// <summary>
		/// Compares two instances to see if they are equal.
		/// </summary>
		/// <param name="a">the first instance</param>
		/// <param name="b">the second instance</param>
		/// <returns><c>true</c> if they are equal, otherwise <c>false</c></returns>
		#endif
		public static bool Equals(global::LearnEnglish.Client.ActivityCardBase a, global::LearnEnglish.Client.ActivityCardBase b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}
			if (a is null)
			{
				return b is null;
			}
			if (b is null)
			{
				return false;
			}

			return a.InnerEquals(b);
		}

		/// <summary>
		/// Compares to see whether this instance is the same as another instance.
		/// </summary>
		/// <param name="other"> the instance to compare</param>
		/// <returns><c>true</c> if they are equal, otherwise <c>false</c></returns>
		#if !NET461 && !__ANDROID__
		[global::System.Obsolete("Use the static Equals() method instead")] 
		#endif
		public bool Equals(global::LearnEnglish.Client.ActivityCardBase other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			if (other is null)
			{
				return false;
			}

			return this.InnerEquals(other);
		}

		#if !NET461 && !__ANDROID__
		[global::System.Obsolete("Use the static Equals() method instead")] 
		#endif
		public override bool Equals(object other)
		{
			return this.Equals(other as global::LearnEnglish.Client.ActivityCardBase);
		}

		private bool InnerEquals(global::LearnEnglish.Client.ActivityCardBase other)
		{
			if (other.GetHashCode() != this.GetHashCode()) return false;
			if (!string.Equals(this.Id, other.Id)) return false;
			if (this.Version != other.Version) return false;
			if (!string.Equals(this.AnalyticsTitle, other.AnalyticsTitle)) return false;
			return true;
		}

		/// <summary>
		/// Compares two instances to see if they are equal.
		/// </summary>
		/// <param name="a">the first instance</param>
		/// <param name="b">the second instance</param>
		/// <returns><c>true</c> if they are equal, otherwise <c>false</c></returns>
		public static bool operator ==(global::LearnEnglish.Client.ActivityCardBase a, global::LearnEnglish.Client.ActivityCardBase b) => global::LearnEnglish.Client.ActivityCardBase.Equals(a, b);

		/// <summary>
		/// Compares two instances to see if they are different.
		/// </summary>
		/// <param name="a">the first instance</param>
		/// <param name="b">the second instance</param>
		/// <returns><c>false</c> if they are equal, otherwise <c>true</c></returns>
		public static bool operator !=(global::LearnEnglish.Client.ActivityCardBase a, global::LearnEnglish.Client.ActivityCardBase b) => !global::LearnEnglish.Client.ActivityCardBase.Equals(a, b);

		/// <summary>
		/// Computes the hash code for this instance.
		/// </summary>
		/// <returns>the hash code</returns>
		public override int GetHashCode()
		{
			return _computedHashCode ??= this.ComputeHashCode();
		}

		private int ComputeHashCode()
		{
			var hashCode = 104729;
			if (Id != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
			}
			return hashCode;
		}

		public bool KeyEquals(object other) => this.KeyEquals(other as LearnEnglish.Client.ActivityCardBase);

		/// <summary>
		/// Compares to see whether this instance is the same as another instance based on the [Key] properties only.
		/// </summary>
		/// <param name="other"> the instance to compare</param>
		/// <returns><c>true</c> if they are intrinsically equal according to their [Key] properties, otherwise <c>false</c></returns>
		/// <remarks>
		/// This method is used to verify the equality of keys, for instance in a dictionary.
		/// It is a lot quicker to use this method in a dictionary when fetching or inserting instead of <see cref="Equals(ActivityCardBase)"/>.
		/// </remarks>
		public bool KeyEquals(global::LearnEnglish.Client.ActivityCardBase other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			if (other is null)
			{
				return false;
			}

			return this.InnerKeyEquals(other);
		}

		private bool InnerKeyEquals(global::LearnEnglish.Client.ActivityCardBase other)
		{
			if (other.GetKeyHashCode() != this.GetKeyHashCode()) return false;
			if (!string.Equals(this.Id, other.Id)) return false;
			return true;
		}

		/// <summary>
		/// Gets the key hash code of this instance.
		/// </summary>
		/// <returns>this key hash code</returns>
		/// <remarks>this method use the [Key] properties.</remarks>
		public int GetKeyHashCode()
		{
			return _computedKeyHashCode ??= this.ComputeKeyHashCode();
		}

		private int? _computedKeyHashCode = null;

		private int ComputeKeyHashCode()
		{
			var hashCode = 104729;
			if (Id != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
			}
			return hashCode;
		}
		#endregion
		#region Builder
		public abstract class Builder
		{
			protected bool _isDirty = false;
			protected readonly global::LearnEnglish.Client.ActivityCardBase _original;
			protected global::LearnEnglish.Client.ActivityCardBase _cachedResult;

			/// <summary>
			/// Creates an instance of the builder.
			/// </summary>
			/// <param name="original">The original data.</param>
			public Builder(global::LearnEnglish.Client.ActivityCardBase original)
			{
				_original = original ?? throw new global::System.ArgumentNullException(nameof(original));
			}
			private string _Id;
			private bool _isIdSet = false;
			private int _Version;
			private bool _isVersionSet = false;

			/// <summary>
			/// Gets or sets the unique identifier of the card.
			/// </summary>
			public string Id
			{
				get
				{
					if (!this._isIdSet)
					{
						return _original.Id;
					}
					return this._Id;
				}
				set
				{
					var originalValue = this._original.Id;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						this._isIdSet = false;
						this._Id = default(string);
					}
					else
					{
						this._isIdSet = true;
						this._Id = value;
						this._isDirty = true;
					}
					this._cachedResult = null;
				}
			}
			/// <summary>
			/// Gets or sets a number ment to be used when a calling migration in feed.
			/// </summary>
			public int Version
			{
				get
				{
					if (!this._isVersionSet)
					{
						return _original.Version;
					}
					return this._Version;
				}
				set
				{
					var originalValue = this._original.Version;
					if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(originalValue, value))
					{
						this._isVersionSet = false;
						this._Version = default(int);
					}
					else
					{
						this._isVersionSet = true;
						this._Version = value;
						this._isDirty = true;
					}
					this._cachedResult = null;
				}
			}

			public global::LearnEnglish.Client.ActivityCardBase.Builder WithId(string value)
			{
				this.Id = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityCardBase.Builder WithId(global::System.Func<string, string> valueSelector)
			{
				this.Id = valueSelector(this.Id);
				return this;
			}
			public global::LearnEnglish.Client.ActivityCardBase.Builder WithVersion(int value)
			{
				this.Version = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityCardBase.Builder WithVersion(global::System.Func<int, int> valueSelector)
			{
				this.Version = valueSelector(this.Version);
				return this;
			}
		}
		#endregion
	}
}
