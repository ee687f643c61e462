using System;
using Uno;
using Uno.Collections;
using Uno.Extensions;
using Uno.Immutables;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// The builder exposes a read-only IsInternetReachable and no setter, so
	/// _isIsInternetReachableSet and _isDirty never become true here and ToImmutable returns the
	/// original instance.
	/// </summary>
	[global::Uno.ImmutableBuilderAttribute(typeof(NetworkStatus.Builder))]
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEqualityAttribute]
	[global::Uno.GeneratedImmutableAttribute]
	public sealed class NetworkStatus
		: System.IEquatable<NetworkStatus>
	{

		/// <summary>
		/// These two shared instances are private and nothing shown uses them; callers get new
		/// instances from the public constructor.
		/// </summary>
		private static readonly NetworkStatus _reachable = new NetworkStatus(true);
		private static readonly NetworkStatus _unreachable = new NetworkStatus(false);
		/// <summary>
		/// The parameterless constructor leaves the property initializer in force, so Default
		/// reports the internet as reachable.
		/// </summary>
		public static readonly NetworkStatus Default = new NetworkStatus();
		public static readonly Uno.Option<NetworkStatus> None = Uno.Option.None<NetworkStatus>();

		/// <summary>
		/// The hash is cached lazily; this is sound only because the single property never changes
		/// after construction.
		/// </summary>
		private int? _computedHashCode;

		
		/// <summary>
		/// A property provided by the Networks class
		/// </summary>
		[global::Uno.EqualityHashAttribute]
		public bool IsInternetReachable
		{
			get;
		} = true;


		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		/// <param name="isInternetReachable">A property provided by the Networks class.
		///</param>
		public NetworkStatus(bool isInternetReachable)
		{
			this.IsInternetReachable = isInternetReachable;
		}

		/// <summary>
		/// for serialization purposes. Should not be used outside of the serialization framework.
		/// </summary>
		protected NetworkStatus()
		{
		}

		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		/// <param name="builder">
		/// Initializes an instance from a builder. The builder will use its properties to build the immutable.
		/// Non-initialized properties will default to their original values if available, or use default values otherwise.
		/// </param>
		public NetworkStatus(Builder builder)
		{
			if (builder == null) throw new ArgumentNullException(nameof(builder));

			this.IsInternetReachable = builder.IsInternetReachable;
		}


		/// <summary>
		/// Determines equality with another instance of the same type
		/// </summary>
		/// <param name="other">other instance</param>
		/// <returns>True if equal</returns>
		public bool Equals(NetworkStatus other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			if (other == null)
			{
				return false;
			}

			return InnerEquals(other);
		}

		/// <summary>
		/// Determines equality with another instance of the same type
		/// </summary>
		/// <param name="other">other instance</param>
		/// <returns>True if equal</returns>
		public override bool Equals(object other)
		{
			return Equals(other as NetworkStatus);
		}


		private bool InnerEquals(NetworkStatus other)
		{
			// Comparing the cached hashes first rejects most unequal instances cheaply; equal
			// values always produce equal hashes, so no equal pair is rejected here.
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (this.IsInternetReachable != other.IsInternetReachable)
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// Gets (and caches) the hashcode for this instance
		/// </summary>
		/// <returns>The computed hashcode</returns>
		public override int GetHashCode()
		{
			// Two threads may both compute the hash on first use; the result is the same either
			// way, so the race is harmless.
			return (_computedHashCode ?? (_computedHashCode = ComputeHashCode())).Value;
		}

		/// <summary>
		/// Computes a hash code
		/// </summary>
		/// <returns>A hash code unique with respect to the instance's value.</returns>
		private int ComputeHashCode()
		{
			unchecked // integer overflow is intentional
			{
				// With unchecked arithmetic the product wraps on overflow instead of throwing.
				// Only two values can result, one for true and one for false.
				int hashCode = 104729;
				hashCode = (IsInternetReachable.GetHashCode() * 223469) ^ hashCode;

				return hashCode;
			}
		}

		/// <summary>
		/// Immutable builder for the NetworkStatus instances
		/// </summary>
		public class Builder : IImmutableBuilder<NetworkStatus>
		{
			protected bool _isDirty;
			/// <summary>
			/// The object from which this builder was created
			/// </summary>
			protected readonly NetworkStatus _original;
			/// <summary>
			/// A cached object resulting from the last call to `ToImmutable`.
			/// </summary>
			protected NetworkStatus _cachedResult;

			private bool _IsInternetReachable;
			private bool _isIsInternetReachableSet;

			/// <summary>
			/// Gets construction-time value of IsInternetReachable
			/// </summary>
			public bool IsInternetReachable
			{
				get
				{
					if (!_isIsInternetReachableSet)
					{
						return _original.IsInternetReachable;
					}

					return _IsInternetReachable;
				}
			}

			/// <summary>
			/// gets the immutable representation of this builder
			/// </summary>
			/// <returns>immutable representation of this builder</returns>
			public NetworkStatus ToImmutable()
			{
				// Once a result is cached it is returned on every later call, even if the builder
				// were changed afterwards.
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}

				if (_isDirty)
				{
					var newResult = new NetworkStatus(this);

					// Only store and return the new result
					// if it is different then the existing one

					if (!object.Equals(newResult, _original))
					{
						// An equal new result is dropped in favour of _original, so an unchanged
						// builder hands back the same reference.
						return _cachedResult = newResult;
					}
				}

				// Nothing was built, return the original instance.
				return _cachedResult = _original;
			}
		}
	}
}
