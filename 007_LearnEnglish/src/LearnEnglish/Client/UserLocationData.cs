namespace LearnEnglish.Client
{
	#pragma warning restore CS0109 // Remove unnecessary warning from user.
	/// <summary>
	/// Defines the information of the user location.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[Uno.GeneratedImmutableAttribute]
	[Uno.ImmutableAttribute]
	[Uno.GeneratedEqualityAttribute]
	[Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.UserLocationData.Builder))]
	public class UserLocationData : global::System.IEquatable<global::LearnEnglish.Client.UserLocationData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.UserLocationData>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;

		public static readonly global::LearnEnglish.Client.UserLocationData Default = new LearnEnglish.Client.UserLocationData();

		/// <summary>
		/// Gets the city of the IP.
		/// </summary>
		[Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string City { get; }
		/// <summary>
		/// Gets the coutry of the IP.
		/// </summary>
		[Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string Country { get; }
		/// <summary>
		/// Gets the Region of the IP.
		/// </summary>
		[Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string Region { get; }

		#region constructors
		/// <summary>
		/// Creates a new instance of <c>LearnEnglish.Client.UserLocationData</c>.
		/// </summary>
		protected UserLocationData() : base()
		{
		}
		/// <summary>
		/// Creates a new instance of <c>LearnEnglish.Client.UserLocationData</c>.
		/// </summary>
		public UserLocationData(global::LearnEnglish.Client.UserLocationData.Builder builder) : base()
		{
			if (builder is null) throw new global::System.ArgumentNullException(nameof(builder));

			this.City = builder.City;
			this.Country = builder.Country;
			this.Region = builder.Region;
		}
		#endregion

		public static implicit operator global::LearnEnglish.Client.UserLocationData.Builder(global::LearnEnglish.Client.UserLocationData original) => new global::LearnEnglish.Client.UserLocationData.Builder(original);

		public static implicit operator global::LearnEnglish.Client.UserLocationData(global::LearnEnglish.Client.UserLocationData.Builder builder) => builder.ToImmutable();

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
		public static bool Equals(global::LearnEnglish.Client.UserLocationData a, global::LearnEnglish.Client.UserLocationData b)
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
		public bool Equals(global::LearnEnglish.Client.UserLocationData other)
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
			return this.Equals(other as global::LearnEnglish.Client.UserLocationData);
		}

		private bool InnerEquals(global::LearnEnglish.Client.UserLocationData other)
		{
			if (other.GetHashCode() != this.GetHashCode()) return false;
			if (!string.Equals(this.City, other.City)) return false;
			if (!string.Equals(this.Country, other.Country)) return false;
			if (!string.Equals(this.Region, other.Region)) return false;
			return true;
		}

		/// <summary>
		/// Compares two instances to see if they are equal.
		/// </summary>
		/// <param name="a">the first instance</param>
		/// <param name="b">the second instance</param>
		/// <returns><c>true</c> if they are equal, otherwise <c>false</c></returns>
		public static bool operator ==(global::LearnEnglish.Client.UserLocationData a, global::LearnEnglish.Client.UserLocationData b) => global::LearnEnglish.Client.UserLocationData.Equals(a, b);

		/// <summary>
		/// Compares two instances to see if they are different.
		/// </summary>
		/// <param name="a">the first instance</param>
		/// <param name="b">the second instance</param>
		/// <returns><c>false</c> if they are equal, otherwise <c>true</c></returns>
		public static bool operator !=(global::LearnEnglish.Client.UserLocationData a, global::LearnEnglish.Client.UserLocationData b) => !global::LearnEnglish.Client.UserLocationData.Equals(a, b);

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
			if (City != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(City) * 223469) ^ hashCode;
			}
			if (Country != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Country) * 224743) ^ hashCode;
			}
			if (Region != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Region) * 225961) ^ hashCode;
			}
			return hashCode;
		}

		public bool KeyEquals(object other) => this.KeyEquals(other as LearnEnglish.Client.UserLocationData);

		/// <summary>
		/// Compares to see whether this instance is the same as another instance based on the [Key] properties only.
		/// </summary>
		/// <param name="other"> the instance to compare</param>
		/// <returns><c>true</c> if they are intrinsically equal according to their [Key] properties, otherwise <c>false</c></returns>
		/// <remarks>
		/// This method is used to verify the equality of keys, for instance in a dictionary.
		/// It is a lot quicker to use this method in a dictionary when fetching or inserting instead of <see cref="Equals(UserLocationData)"/>.
		/// </remarks>
		public bool KeyEquals(global::LearnEnglish.Client.UserLocationData other)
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

		private bool InnerKeyEquals(global::LearnEnglish.Client.UserLocationData other)
		{
			if (other.GetKeyHashCode() != this.GetKeyHashCode()) return false;
			if (!string.Equals(this.City, other.City)) return false;
			if (!string.Equals(this.Country, other.Country)) return false;
			if (!string.Equals(this.Region, other.Region)) return false;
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
			if (City != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(City) * 223469) ^ hashCode;
			}
			if (Country != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Country) * 224743) ^ hashCode;
			}
			if (Region != null)
			{
				hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Region) * 225961) ^ hashCode;
			}
			return hashCode;
		}
		#endregion
		#region Builder
		public class Builder : global::Uno.IImmutableBuilder<global::LearnEnglish.Client.UserLocationData>
		{
			protected bool _isDirty = false;
			protected readonly global::LearnEnglish.Client.UserLocationData _original;
			protected global::LearnEnglish.Client.UserLocationData _cachedResult;

			/// <summary>
			/// Creates an instance of the builder.
			/// </summary>
			/// <param name="original">The original data, or null for none.</param>
			public Builder(global::LearnEnglish.Client.UserLocationData original)
			{
				_original = original ?? global::LearnEnglish.Client.UserLocationData.Default;
			}
			/// <summary>
			/// Creates an empty instance of the builder.
			/// </summary>
			public Builder()
			{
				_original = global::LearnEnglish.Client.UserLocationData.Default;
			}
			private string _City;
			private bool _isCitySet = false;
			private string _Country;
			private bool _isCountrySet = false;
			private string _Region;
			private bool _isRegionSet = false;
			private bool _isNone = false;

			/// <summary>
			/// Gets or sets the city of the IP.
			/// </summary>
			public string City
			{
				get
				{
					if (!this._isCitySet)
					{
						return _original.City;
					}
					return this._City;
				}
				set
				{
					var originalValue = this._original.City;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						this._isCitySet = false;
						this._City = default(string);
					}
					else
					{
						this._isCitySet = true;
						this._City = value;
						this._isDirty = true;
						this._isNone = false;
					}
					this._cachedResult = null;
				}
			}
			/// <summary>
			/// Gets or sets the coutry of the IP.
			/// </summary>
			public string Country
			{
				get
				{
					if (!this._isCountrySet)
					{
						return _original.Country;
					}
					return this._Country;
				}
				set
				{
					var originalValue = this._original.Country;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						this._isCountrySet = false;
						this._Country = default(string);
					}
					else
					{
						this._isCountrySet = true;
						this._Country = value;
						this._isDirty = true;
						this._isNone = false;
					}
					this._cachedResult = null;
				}
			}
			/// <summary>
			/// Gets or sets the Region of the IP.
			/// </summary>
			public string Region
			{
				get
				{
					if (!this._isRegionSet)
					{
						return _original.Region;
					}
					return this._Region;
				}
				set
				{
					var originalValue = this._original.Region;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						this._isRegionSet = false;
						this._Region = default(string);
					}
					else
					{
						this._isRegionSet = true;
						this._Region = value;
						this._isDirty = true;
						this._isNone = false;
					}
					this._cachedResult = null;
				}
			}

			/// <summary>
			/// Creates an intance of <c><see cref="global::LearnEnglish.Client.UserLocationData" />.</c>
			/// </summary>
			public global::LearnEnglish.Client.UserLocationData ToImmutable()
			{
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}

				if (_isDirty)
				{
					var newInstance = new global::LearnEnglish.Client.UserLocationData(this);
					if (!object.Equals(newInstance, this._original))
					{
						return this._cachedResult = newInstance;
					}
				}

				return this._cachedResult = this._original;
			}

			public global::LearnEnglish.Client.UserLocationData.Builder WithCity(string value)
			{
				this.City = value;
				return this;
			}

			public global::LearnEnglish.Client.UserLocationData.Builder WithCity(global::System.Func<string, string> valueSelector)
			{
				this.City = valueSelector(this.City);
				return this;
			}
			public global::LearnEnglish.Client.UserLocationData.Builder WithCountry(string value)
			{
				this.Country = value;
				return this;
			}

			public global::LearnEnglish.Client.UserLocationData.Builder WithCountry(global::System.Func<string, string> valueSelector)
			{
				this.Country = valueSelector(this.Country);
				return this;
			}
			public global::LearnEnglish.Client.UserLocationData.Builder WithRegion(string value)
			{
				this.Region = value;
				return this;
			}

			public global::LearnEnglish.Client.UserLocationData.Builder WithRegion(global::System.Func<string, string> valueSelector)
			{
				this.Region = valueSelector(this.Region);
				return this;
			}

			#region Option
			public static global::LearnEnglish.Client.UserLocationData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.UserLocationData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new global::LearnEnglish.Client.UserLocationData.Builder(value);
				}

				return new global::LearnEnglish.Client.UserLocationData.Builder { _isNone = true };
			}

			public global::Uno.Option<global::LearnEnglish.Client.UserLocationData> ToOptionImmutable()
				=> _isNone ? global::LearnEnglish.Client.UserLocationData.None : global::Uno.Option.Some(this.ToImmutable());

			public static implicit operator global::LearnEnglish.Client.UserLocationData.Builder(global::Uno.Option<global::LearnEnglish.Client.UserLocationData> original) => FromOption(original);
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.UserLocationData>(global::LearnEnglish.Client.UserLocationData.Builder builder) => builder.ToOptionImmutable();
			#endregion

		}
		#endregion

		public static readonly global::Uno.Option<global::LearnEnglish.Client.UserLocationData> None = global::Uno.Option.None<global::LearnEnglish.Client.UserLocationData>();
	}
}
