/*
 * Defines an immutable record of the API's name, environment, version and a string-to-bool
 * capability map, plus a nested Builder that edits a copy and produces new records. Properties are
 * assigned only in the Builder-taking constructor, which lets both hash codes be cached on first
 * use. Full equality compares all four properties. Key equality and both hashes use only Name,
 * Environment and Version. ToImmutable returns the builder's original record itself when nothing
 * ends up different from it.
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
	public class ApiInfoData : global::System.IEquatable<global::LearnEnglish.Client.ApiInfoData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.ApiInfoData>, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Shared empty record made by the protected constructor, so every property is null.
		/// Builders fall back to it when given no original, and its hash is the seed 104729 because
		/// every field is skipped.
		/// </summary>
		public static readonly global::LearnEnglish.Client.ApiInfoData Default = new global::LearnEnglish.Client.ApiInfoData();
		public static readonly global::Uno.Option<global::LearnEnglish.Client.ApiInfoData> None = global::Uno.Option.None<global::LearnEnglish.Client.ApiInfoData>();
		/// <summary>
		/// Filled by GetHashCode on the first call and reused after that; this holds because the
		/// properties are assigned only in the constructor.
		/// </summary>
		private int? _computedHashCode;
		private int? _computedKeyHashCode;

		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public global::System.String Name { get; }

		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public global::System.String Environment { get; }

		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public global::System.String Version { get; }

		/// <summary>
		/// Not an equality key and not part of either hash. It may be null, which GetCapability
		/// treats as having no capabilities.
		/// </summary>
		public global::System.Collections.Immutable.ImmutableDictionary<string, bool> Capabilities { get; }

		/// <summary>
		/// Derived from Capabilities rather than stored, and marked to be left out of equality and
		/// serialization. It yields null when the flag is absent, otherwise the stored true or
		/// false.
		/// </summary>
		[global::Uno.EqualityIgnore]
		[global::Umbrella.Web.Serialization.SerializationIgnore]
		public bool? StaticPublishingEnabled
		{
			get
			{
				return GetCapability("staticPublishing");
			}
		}

		/// <summary>
		/// Returns null for a null or whitespace key, a null map, or a key that is not present.
		/// Only a present key yields its bool, so callers must treat null as unknown rather than
		/// false.
		/// </summary>
		private bool? GetCapability(string key)
		{
			if (string.IsNullOrWhiteSpace(key) || Capabilities == null)
			{
				return null;
			}

			if (Capabilities.ContainsKey(key))
			{
				return Capabilities[key];
			}

			return null;
		}

		protected ApiInfoData()
		{
		}

		/// <summary>
		/// Copies the builder's effective values: each builder getter returns the edited value when
		/// one was set, otherwise the original's, so unchanged fields carry over.
		/// </summary>
		public ApiInfoData(Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			Name = builder.Name;
			Environment = builder.Environment;
			Version = builder.Version;
			Capabilities = builder.Capabilities;
		}

		public static implicit operator global::LearnEnglish.Client.ApiInfoData.Builder(global::LearnEnglish.Client.ApiInfoData original)
		{
			return new global::LearnEnglish.Client.ApiInfoData.Builder(original);
		}

		public static implicit operator global::LearnEnglish.Client.ApiInfoData(global::LearnEnglish.Client.ApiInfoData.Builder builder)
		{
			return builder.ToImmutable();
		}

		/// <summary>
		/// Null-safe comparison behind == and !=. Two nulls are equal and a single null is not; the
		/// same reference short-circuits before any field is read.
		/// </summary>
		public static bool Equals(global::LearnEnglish.Client.ApiInfoData a, global::LearnEnglish.Client.ApiInfoData b)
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

		public bool Equals(global::LearnEnglish.Client.ApiInfoData other)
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

		/// <summary>
		/// Anything that is not an ApiInfoData becomes null through the as-cast, so it compares
		/// unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			return this.Equals(other as global::LearnEnglish.Client.ApiInfoData);
		}

		/// <summary>
		/// Compares cached hashes first as a cheap reject. Records equal in every field always hash
		/// alike, so differing hashes prove inequality.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.ApiInfoData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Name, other.Name))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Environment, other.Environment))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Version, other.Version))
			{
				return false;
			}

			// Capabilities are compared only here, since the hash ignores them. Two records
			// differing only in capabilities share a hash and are told apart by this check alone.
			if (!global::Uno.Equality.ReadonlyDictionaryEqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, bool>, string, bool>.Default.Equals(Capabilities, other.Capabilities))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(global::LearnEnglish.Client.ApiInfoData a, global::LearnEnglish.Client.ApiInfoData b)
		{
			return global::LearnEnglish.Client.ApiInfoData.Equals(a, b);
		}

		public static bool operator !=(global::LearnEnglish.Client.ApiInfoData a, global::LearnEnglish.Client.ApiInfoData b)
		{
			return !global::LearnEnglish.Client.ApiInfoData.Equals(a, b);
		}

		public override int GetHashCode()
		{
			return _computedHashCode ?? (this._computedHashCode = ComputeHashCode()).Value;
		}

		/// <summary>
		/// Starts at 104729, and for each non-null string multiplies its ordinal hash by that
		/// field's own constant and XORs in the running value. With only Name set, the result is
		/// Ordinal.GetHashCode(Name) * 223469 ^ 104729; null fields leave the value untouched.
		/// </summary>
		private int ComputeHashCode()
		{
			var hashCode = 104729;

			if (Name != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Name) * 223469 ^ hashCode;
			}

			if (Environment != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Environment) * 224743 ^ hashCode;
			}

			if (Version != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Version) * 225961 ^ hashCode;
			}

			return hashCode;
		}

		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.ApiInfoData);
		}

		public bool KeyEquals(global::LearnEnglish.Client.ApiInfoData other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			if (other is null)
			{
				return false;
			}

			return InnerKeyEquals(other);
		}

		/// <summary>
		/// Same as InnerEquals minus Capabilities, so two records with equal Name, Environment and
		/// Version are key-equal even when their capability maps differ.
		/// </summary>
		private bool InnerKeyEquals(global::LearnEnglish.Client.ApiInfoData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Name, other.Name))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Environment, other.Environment))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Version, other.Version))
			{
				return false;
			}

			return true;
		}

		public int GetKeyHashCode()
		{
			return _computedKeyHashCode ?? (this._computedKeyHashCode = ComputeKeyHashCode()).Value;
		}

		private int ComputeKeyHashCode()
		{
			var hashCode = 104729;

			if (Name != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Name) * 223469 ^ hashCode;
			}

			if (Environment != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Environment) * 224743 ^ hashCode;
			}

			if (Version != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Version) * 225961 ^ hashCode;
			}

			return hashCode;
		}
		/// <summary>
		/// Mutable editor over one original record. It keeps a set-flag and a value per property
		/// and reads through to the original for any property that is not set.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<ApiInfoData>
		{
			protected bool _isDirty;
			/// <summary>
			/// Never null: a null original is replaced by Default, so getters can read from it
			/// without checks.
			/// </summary>
			protected readonly global::LearnEnglish.Client.ApiInfoData _original;
			protected global::LearnEnglish.Client.ApiInfoData _cachedResult;
			private global::System.String _Name;
			private bool _isNameSet;
			private global::System.String _Environment;
			private bool _isEnvironmentSet;
			private global::System.String _Version;
			private bool _isVersionSet;
			private global::System.Collections.Immutable.ImmutableDictionary<string, bool> _Capabilities;
			private bool _isCapabilitiesSet;
			/// <summary>
			/// True only for a builder made by FromOption from an empty Option. It is cleared by
			/// any setter that stores a value differing from the original.
			/// </summary>
			private bool _isNone;

			public Builder(global::LearnEnglish.Client.ApiInfoData original)
			{
				_original = original ?? global::LearnEnglish.Client.ApiInfoData.Default;
			}

			public Builder()
			{
				_original = global::LearnEnglish.Client.ApiInfoData.Default;
			}

			public global::System.String Name
			{
				get
				{
					return _isNameSet ? _Name : _original.Name;
				}

				// A value equal to the original clears the set-flag instead of storing a copy.
				// _isDirty is never reset, so ToImmutable still compares the rebuilt record with
				// the original before using it.
				set
				{
					var originalValue = _original.Name;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isNameSet = false;
						_Name = default(global::System.String);
					}
					else
					{
						_isNameSet = true;
						_Name = value;
						_isDirty = true;
						_isNone = false;
					}

					this._cachedResult = null;
				}
			}

			public global::System.String Environment
			{
				get
				{
					return _isEnvironmentSet ? _Environment : _original.Environment;
				}

				set
				{
					var originalValue = _original.Environment;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isEnvironmentSet = false;
						_Environment = default(global::System.String);
					}
					else
					{
						_isEnvironmentSet = true;
						_Environment = value;
						_isDirty = true;
						_isNone = false;
					}

					this._cachedResult = null;
				}
			}

			public global::System.String Version
			{
				get
				{
					return _isVersionSet ? _Version : _original.Version;
				}

				set
				{
					var originalValue = _original.Version;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isVersionSet = false;
						_Version = default(global::System.String);
					}
					else
					{
						_isVersionSet = true;
						_Version = value;
						_isDirty = true;
						_isNone = false;
					}

					this._cachedResult = null;
				}
			}

			public global::System.Collections.Immutable.ImmutableDictionary<string, bool> Capabilities
			{
				get
				{
					return _isCapabilitiesSet ? _Capabilities : _original.Capabilities;
				}

				set
				{
					var originalValue = _original.Capabilities;
					if (EqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, bool>>.Default.Equals(originalValue, value))
					{
						_isCapabilitiesSet = false;
						_Capabilities = default(global::System.Collections.Immutable.ImmutableDictionary<string, bool>);
					}
					else
					{
						_isCapabilitiesSet = true;
						_Capabilities = value;
						_isDirty = true;
						_isNone = false;
					}

					this._cachedResult = null;
				}
			}

			/// <summary>
			/// Setting Name to "x" and then back again leaves _isDirty true. The rebuilt record
			/// then equals the original, so the original instance itself is returned and cached.
			/// </summary>
			public global::LearnEnglish.Client.ApiInfoData ToImmutable()
			{
				if (this._cachedResult is global::LearnEnglish.Client.ApiInfoData cached)
				{
					return cached;
				}

				if (_isDirty)
				{
					var newInstance = new global::LearnEnglish.Client.ApiInfoData(this);
					if (!object.Equals(newInstance, _original))
					{
						return (this._cachedResult = newInstance);
					}
				}

				return (this._cachedResult = _original);
			}

			public Builder WithName(global::System.String value)
			{
				this.Name = value;
				return this;
			}

			public Builder WithName(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				this.Name = valueSelector(this.Name);
				return this;
			}

			public Builder WithEnvironment(global::System.String value)
			{
				this.Environment = value;
				return this;
			}

			public Builder WithEnvironment(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				this.Environment = valueSelector(this.Environment);
				return this;
			}

			public Builder WithVersion(global::System.String value)
			{
				this.Version = value;
				return this;
			}

			public Builder WithVersion(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				this.Version = valueSelector(this.Version);
				return this;
			}

			public Builder WithCapabilities(global::System.Collections.Immutable.ImmutableDictionary<string, bool> value)
			{
				this.Capabilities = value;
				return this;
			}

			public Builder WithCapabilities(global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<string, bool>, global::System.Collections.Immutable.ImmutableDictionary<string, bool>> valueSelector)
			{
				this.Capabilities = valueSelector(this.Capabilities);
				return this;
			}

			/// <summary>
			/// An Option holding a record yields a builder over that record. An empty Option yields
			/// a builder over Default that is marked as None.
			/// </summary>
			public static Builder FromOption(Uno.Option<global::LearnEnglish.Client.ApiInfoData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new Builder(value);
				}
				else
				{
					return new Builder() { _isNone = true };
				}
			}

			/// <summary>
			/// Setting a property to a value equal to Default's does not clear the None mark, so
			/// such a builder still returns None here.
			/// </summary>
			public Uno.Option<global::LearnEnglish.Client.ApiInfoData> ToOptionImmutable()
			{
				return _isNone ? global::LearnEnglish.Client.ApiInfoData.None : global::Uno.Option.Some(this.ToImmutable());
			}

			public static implicit operator Builder(global::Uno.Option<global::LearnEnglish.Client.ApiInfoData> original) => FromOption(original);

			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.ApiInfoData>(Builder builder) => builder.ToOptionImmutable();
		}
	}
}
