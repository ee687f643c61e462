/*
 * Holds the fields of an error reply as an immutable record, plus a Builder that stages changes
 * against an existing record and turns them into a new one. A Builder starts from an original
 * instance, or from Default, whose properties are all null. It keeps a value and a "set" flag per
 * property, and its reads fall back to the original until a property is changed. ToImmutable hands
 * back the original when nothing changed or when the built record equals it, and it caches its
 * result until the next setter call. Equality compares every field except Headers, while KeyEquals
 * and both hash codes use only Error and Code.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Uno.Extensions;
using Uno.UI.Data;
using Uno.UI.Xaml;
using Uno.Collections;
using Uno.Disposables;
using Uno;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Instances never change after construction, so both hash codes can be computed once and
	/// cached. The serialization names on the properties are the keys the serializer uses, and
	/// Headers carries an ignore marker instead of a name.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable()]
	[global::Uno.GeneratedImmutable()]
	[global::Uno.Immutable()]
	[global::Uno.GeneratedEquality()]
	[global::Uno.ImmutableBuilder(typeof(ServerErrorData.Builder))]
	public class ServerErrorData : global::System.IEquatable<ServerErrorData>, Uno.Equality.IKeyEquatable<ServerErrorData>
	{
		/// <summary>
		/// Built by the protected constructor, so every property is null; builders created without
		/// an original, or from a null one, start from it.
		/// </summary>
		public static readonly ServerErrorData Default = new ServerErrorData();
		
		/// <summary>
		/// Shared empty option returned by ToOptionImmutable when a builder came from an empty
		/// option and no property was changed afterwards.
		/// </summary>
		public static readonly global::Uno.Option<ServerErrorData> None = Uno.Option.None<ServerErrorData>();
		
		/// <summary>
		/// Error and Code alone feed the hash codes and KeyEquals, so two records with the same
		/// Error and Code but different Message are key-equal yet not Equals.
		/// </summary>
		[global::Uno.EqualityKey()]
		[global::Uno.Serialization.SerializationProperty("error")]		public string Error { get; }
		
		[global::Uno.Serialization.SerializationProperty("error_description")]		public string Description { get; }
		
		[global::Uno.EqualityKey()]
		[global::Uno.Serialization.SerializationProperty("code")]		public string Code { get; }
		
		[global::Uno.Serialization.SerializationProperty("message")]		public string Message { get; }
		
		[global::Uno.Serialization.SerializationProperty("target")]		public string Target { get; }
		
		[global::Uno.Serialization.SerializationProperty("details")]		public global::System.Collections.Immutable.ImmutableList<string> Details { get; }
		
		/// <summary>
		/// Two records differing only in Headers are Equals and have the same hash codes.
		/// </summary>
		[global::Uno.Serialization.SerializationIgnore()]
		[global::Uno.EqualityIgnore()]		public global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>> Headers { get; }
		
		protected ServerErrorData() {}
		
		/// <summary>
		/// Copies the builder's effective values, which are its overrides where set and the
		/// original's values otherwise.
		/// </summary>
		public ServerErrorData( ServerErrorData.Builder builder)
		{
			if (builder == null)
				throw new System.ArgumentNullException(nameof(builder));

			Error = builder.Error;
			Description = builder.Description;
			Code = builder.Code;
			Message = builder.Message;
			Target = builder.Target;
			Details = builder.Details;
			Headers = builder.Headers;
		}
		
		/// <summary>
		/// Each conversion makes a fresh Builder whose original is this record.
		/// </summary>
		public static implicit operator ServerErrorData.Builder(ServerErrorData original)
		{
			return new(original);
		}
		
		/// <summary>
		/// Goes through ToImmutable, so a builder where no setter ever changed a value yields its
		/// original instance rather than a copy.
		/// </summary>
		public static implicit operator ServerErrorData(ServerErrorData.Builder builder)
		{
			return builder.ToImmutable();
		}
		
		/// <summary>
		/// Null-aware comparison used by == and !=. Two nulls are equal, null against non-null is
		/// not, and the same reference is equal without reading any field.
		/// </summary>
		public static bool Equals(ServerErrorData a, ServerErrorData b)
		{
			if (ReferenceEquals(a, b))
				return true;

			if (a is null)
				return b is null;

			return b is not null && a.InnerEquals(b);
		}

		/// <inheritdoc cref="IEquatable{T}" />
		public bool Equals(ServerErrorData other)
		{
			if (ReferenceEquals(this, other))
				return true;

			if (other is null)
				return false;

			return InnerEquals(other);
		}

		/// <inheritdoc />
		public override bool Equals(object other) => Equals(other as ServerErrorData);

		/// <summary>
		/// Rejects early on differing cached hash codes, then compares each string ordinally
		/// (case-sensitive, culture-free) and Details through the Uno collection comparer; Headers
		/// is skipped.
		/// </summary>
		private bool InnerEquals( ServerErrorData other)
		{
			if (other.GetHashCode() != GetHashCode())
				return false;

			if (!StringComparer.Ordinal.Equals(Error, other.Error))
				return false;
			if (!StringComparer.Ordinal.Equals(Description, other.Description))
				return false;
			if (!StringComparer.Ordinal.Equals(Code, other.Code))
				return false;
			if (!StringComparer.Ordinal.Equals(Message, other.Message))
				return false;
			if (!StringComparer.Ordinal.Equals(Target, other.Target))
				return false;
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<string>, string>.Default.Equals(Details, other.Details))
				return false;

			return true;
		}
		
		public static bool operator ==(ServerErrorData a, ServerErrorData b)
		{
			return Equals(a, b);
		}
		
		public static bool operator !=(ServerErrorData a, ServerErrorData b)
		{
			return !Equals(a, b);
		}
		
		/// <summary>
		/// Null means the hash code is not computed yet; caching is possible because no property
		/// can change after construction.
		/// </summary>
		private int? _computedHashCode;

		public override int GetHashCode() => _computedHashCode ??= ComputeHashCode();

		/// <summary>
		/// Starts from a fixed seed and XORs in each non-null key field times its own constant, so
		/// with Error and Code both null the result is just 104729. Records differing only in other
		/// fields collide here and are told apart by InnerEquals.
		/// </summary>
		private int ComputeHashCode()
		{
			int hash = 104729;
			if (Error != null)
				hash = (StringComparer.Ordinal.GetHashCode(Error) * 223469) ^ hash;
			if (Code != null)
				hash = (StringComparer.Ordinal.GetHashCode(Code) * 224743) ^ hash;
			return hash;
		}

		private int? _computedKeyHashCode;

		/// <inheritdoc />
		public bool KeyEquals(object other) => KeyEquals(other as ServerErrorData);

		/// <inheritdoc />
		public bool KeyEquals(ServerErrorData other)
		{
			if (ReferenceEquals(this, other))
				return true;

			if (other is null)
				return false;

			return InnerKeyEquals(other);
		}

		/// <summary>
		/// Looks only at Error and Code, so two records match even if Message, Target, Details or
		/// Headers differ.
		/// </summary>
		private bool InnerKeyEquals(ServerErrorData other)
		{
			if(other.GetKeyHashCode() != GetKeyHashCode())
				return false;
			
			if (!StringComparer.Ordinal.Equals(Error, other.Error))
				return false;
			if (!StringComparer.Ordinal.Equals(Code, other.Code))
				return false;

			return true;
		}

		/// <inheritdoc />
		public int GetKeyHashCode() => _computedKeyHashCode ??= ComputeKeyHashCode();

		private int ComputeKeyHashCode()
		{
			int hash = 104729;
			if (Error != null)
				hash = (StringComparer.Ordinal.GetHashCode(Error) * 223469) ^ hash;
			if (Code != null)
				hash = (StringComparer.Ordinal.GetHashCode(Code) * 224743) ^ hash;
			return hash;
		}
		
		/// <summary>
		/// Each property has a backing value and a flag saying whether it overrides the original.
		/// _isDirty records that some property was once set to a differing value and is not cleared
		/// when that value is put back. _cachedResult holds the last ToImmutable result until a
		/// setter runs, and _isNone marks a builder made from an empty option.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<ServerErrorData>
		{
			protected bool _isDirty;
			protected readonly ServerErrorData _original;
			protected ServerErrorData _cachedResult;

			private string _Error;
			private bool _isErrorSet;
			private string _Description;
			private bool _isDescriptionSet;
			private string _Code;
			private bool _isCodeSet;
			private string _Message;
			private bool _isMessageSet;
			private string _Target;
			private bool _isTargetSet;
			private global::System.Collections.Immutable.ImmutableList<string> _Details;
			private bool _isDetailsSet;
			private global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>> _Headers;
			private bool _isHeadersSet;
			
			private bool _isNone = false;
			
			/// <summary>
			/// A null original falls back to Default, so the getters never read through null.
			/// </summary>
			public Builder(ServerErrorData original)
			{
				_original = original ?? ServerErrorData.Default;
			}

			public Builder()
			{
				_original =  ServerErrorData.Default;
			}
			
			[global::Uno.Serialization.SerializationProperty("error")]
			public string Error
			{
				get
				{
					if (!_isErrorSet)
					{
						return _original.Error;
					}

					return _Error;
				}
				// Assigning the original's value drops the override so the getter falls back to
				// the original. Any other value becomes an override and marks the builder dirty
				// and non-empty. Every assignment, even one that changes nothing, discards the
				// cached result, and every other setter works the same way.
				set
				{
					var temp = _original.Error;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isErrorSet = false;
						_Error = default;
					}
					else
					{
						_isErrorSet = true;
						_Error = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			[global::Uno.Serialization.SerializationProperty("error_description")]
			public string Description
			{
				get
				{
					if (!_isDescriptionSet)
					{
						return _original.Description;
					}

					return _Description;
				}
				set
				{
					var temp = _original.Description;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isDescriptionSet = false;
						_Description = default;
					}
					else
					{
						_isDescriptionSet = true;
						_Description = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			[global::Uno.Serialization.SerializationProperty("code")]
			public string Code
			{
				get
				{
					if (!_isCodeSet)
					{
						return _original.Code;
					}

					return _Code;
				}
				set
				{
					var temp = _original.Code;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isCodeSet = false;
						_Code = default;
					}
					else
					{
						_isCodeSet = true;
						_Code = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			[global::Uno.Serialization.SerializationProperty("message")]
			public string Message
			{
				get
				{
					if (!_isMessageSet)
					{
						return _original.Message;
					}

					return _Message;
				}
				set
				{
					var temp = _original.Message;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isMessageSet = false;
						_Message = default;
					}
					else
					{
						_isMessageSet = true;
						_Message = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			[global::Uno.Serialization.SerializationProperty("target")]
			public string Target
			{
				get
				{
					if (!_isTargetSet)
					{
						return _original.Target;
					}

					return _Target;
				}
				set
				{
					var temp = _original.Target;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isTargetSet = false;
						_Target = default;
					}
					else
					{
						_isTargetSet = true;
						_Target = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			[global::Uno.Serialization.SerializationProperty("details")]
			public global::System.Collections.Immutable.ImmutableList<string> Details
			{
				get
				{
					if (!_isDetailsSet)
					{
						return _original.Details;
					}

					return _Details;
				}
				// ImmutableList compares by reference here, so a new list holding the same strings
				// still counts as a change; ToImmutable then decides whether the result matches
				// the original.
				set
				{
					var temp = _original.Details;
					if (EqualityComparer<global::System.Collections.Immutable.ImmutableList<string>>.Default.Equals(temp, value))
					{
						_isDetailsSet = false;
						_Details = default;
					}
					else
					{
						_isDetailsSet = true;
						_Details = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			[global::Uno.Serialization.SerializationIgnore()]
			public global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>> Headers
			{
				get
				{
					if (!_isHeadersSet)
					{
						return _original.Headers;
					}

					return _Headers;
				}
				set
				{
					var temp = _original.Headers;
					if (EqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>>>.Default.Equals(temp, value))
					{
						_isHeadersSet = false;
						_Headers = default;
					}
					else
					{
						_isHeadersSet = true;
						_Headers = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			/// <summary>
			/// Headers are invisible to equality, so when the headers were changed a new record is
			/// always built so that it carries the new headers.
			/// </summary>
			public ServerErrorData ToImmutable()
			{
				var result = _cachedResult;
				if (!(result is null))
				{
					return result;
				}

				// Example: on a record with Error "x", setting Error to "y" and then back to "x"
				// leaves _isDirty true but no override. A new record is built, found Equals to the
				// original, and the original instance is returned and cached.
				if (_isDirty)
				{
					var immutable = new ServerErrorData(this);

					return _cachedResult = !_isHeadersSet && object.Equals(immutable, _original) ? _original : immutable;
				}

				// No setter ever changed a value, so the original itself, possibly Default, is the
				// result.
				return _cachedResult = _original;
			}
			
			public ServerErrorData.Builder WithError(string value)
			{
				Error = value;
				return this;
			}
			
			/// <summary>
			/// The selector receives the current effective value, and its result then goes through
			/// the setter's compare-with-original rule.
			/// </summary>
			public ServerErrorData.Builder WithError(Func<string, string> valueSelector)
			{
				Error = valueSelector(Error);
				return this;
			}
			
			public ServerErrorData.Builder WithDescription(string value)
			{
				Description = value;
				return this;
			}
			
			public ServerErrorData.Builder WithDescription(Func<string, string> valueSelector)
			{
				Description = valueSelector(Description);
				return this;
			}
			
			public ServerErrorData.Builder WithCode(string value)
			{
				Code = value;
				return this;
			}
			
			public ServerErrorData.Builder WithCode(Func<string, string> valueSelector)
			{
				Code = valueSelector(Code);
				return this;
			}
			
			public ServerErrorData.Builder WithMessage(string value)
			{
				Message = value;
				return this;
			}
			
			public ServerErrorData.Builder WithMessage(Func<string, string> valueSelector)
			{
				Message = valueSelector(Message);
				return this;
			}
			
			public ServerErrorData.Builder WithTarget(string value)
			{
				Target = value;
				return this;
			}
			
			public ServerErrorData.Builder WithTarget(Func<string, string> valueSelector)
			{
				Target = valueSelector(Target);
				return this;
			}
			
			public ServerErrorData.Builder WithDetails(global::System.Collections.Immutable.ImmutableList<string> value)
			{
				Details = value;
				return this;
			}
			
			public ServerErrorData.Builder WithDetails(Func<global::System.Collections.Immutable.ImmutableList<string>, global::System.Collections.Immutable.ImmutableList<string>> valueSelector)
			{
				Details = valueSelector(Details);
				return this;
			}
			
			public ServerErrorData.Builder WithHeaders(global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>> value)
			{
				Headers = value;
				return this;
			}
			
			public ServerErrorData.Builder WithHeaders(Func<global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>>, global::System.Collections.Immutable.ImmutableDictionary<string, global::System.Collections.Generic.IEnumerable<string>>> valueSelector)
			{
				Headers = valueSelector(Headers);
				return this;
			}
			
			/// <summary>
			/// An empty option gives a builder over Default flagged as none; a present value gives
			/// an ordinary builder over it.
			/// </summary>
			public static ServerErrorData.Builder FromOption(global::Uno.Option<ServerErrorData> original)
			{
				if (original.MatchSome(out var v))
				{
					return new(v);
				}

				return new() { _isNone = true };
			}
			
			/// <summary>
			/// Stays None only while no setter has changed a value; the first real change clears
			/// _isNone and the result becomes Some of the built record.
			/// </summary>
			public global::Uno.Option<ServerErrorData> ToOptionImmutable()
			{
				if (_isNone)
					return ServerErrorData.None;

				return global::Uno.Option.Some(ToImmutable());
			}
			
			public static implicit operator ServerErrorData.Builder(global::Uno.Option<ServerErrorData> original)
			{
				return FromOption(original);
			}
			
			public static implicit operator global::Uno.Option<ServerErrorData>(ServerErrorData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}	}	
}
