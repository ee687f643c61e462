// Stand-in for Java.Interop, the JNI layer under the Xamarin bindings. There is no Java VM on this machine: member
// lookups give made-up ids, calls into Java do nothing and return default values, object creation gives the peer
// a fresh handle.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// The reference type is dropped; only the handle is kept.
		/// </summary>
		public JniObjectReference(IntPtr handle, JniObjectReferenceType type)
			: this(handle)
		{
		}

		public IntPtr Handle { get; }

	}

	/// <summary>One argument of a JNI call, kept as its raw 64 bits (an unmanaged value, so calls can stackalloc them).</summary>
	public struct JniArgumentValue
	{
		readonly long _bits;

		public JniArgumentValue(IntPtr value) { _bits = (long)value; }
		public JniArgumentValue(bool value) { _bits = value ? 1 : 0; }
		public JniArgumentValue(sbyte value) { _bits = value; }
		public JniArgumentValue(char value) { _bits = value; }
		public JniArgumentValue(short value) { _bits = value; }
		public JniArgumentValue(int value) { _bits = value; }
		public JniArgumentValue(long value) { _bits = value; }
		public JniArgumentValue(float value) { _bits = BitConverter.SingleToInt32Bits(value); }
		public JniArgumentValue(double value) { _bits = BitConverter.DoubleToInt64Bits(value); }
		public JniArgumentValue(JniObjectReference value) { _bits = (long)value.Handle; }
	}

	public sealed class JniType
	{
		internal JniType(string name)
		{
			Name = name;
			PeerReference = new JniObjectReference(Java.Lang.Object.NewHandle());
		}

		public string Name { get; }

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType(jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods();
			InstanceFields = new JniInstanceFields();
			StaticMethods = new JniStaticMethods();
			StaticFields = new JniStaticFields();
		}

		public Type ManagedPeerType { get; }

		public JniType JniPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }
	}

	public sealed class JniInstanceMethods
	{
		public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference(Java.Lang.Object.NewHandle());

		public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

		public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

		public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
	}

	/// <summary>Java fields of the peers; with no VM they are kept here, per peer and field.</summary>
	public sealed class JniInstanceFields
	{
		/// <summary>
		/// Values are keyed by peer handle and field. A field reads as its default until it is set
		/// from .NET, because no Java constructor or initializer gives it a value, and a value
		/// stored with another type also reads as default.
		/// </summary>
		readonly Dictionary<(IntPtr, string), object> _values = new Dictionary<(IntPtr, string), object>();

		T Get<T>(string encodedMember, IJavaPeerable self)
		{
			lock (_values)
			{
				return _values.TryGetValue((self.Handle, encodedMember), out var value) && value is T t ? t : default;
			}
		}

		void Set(string encodedMember, IJavaPeerable self, object value)
		{
			lock (_values)
			{
				_values[(self.Handle, encodedMember)] = value;
			}
		}

		public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Get<bool>(encodedMember, self);
		public int GetInt32Value(string encodedMember, IJavaPeerable self) => Get<int>(encodedMember, self);
		public long GetInt64Value(string encodedMember, IJavaPeerable self) => Get<long>(encodedMember, self);
		public float GetSingleValue(string encodedMember, IJavaPeerable self) => Get<float>(encodedMember, self);
		public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => Get<JniObjectReference>(encodedMember, self);

		public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, long value) => Set(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, value);
	}

	public sealed class JniStaticMethods
	{
		public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => default;
		public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
	}

	public sealed class JniStaticFields
	{
		/// <summary>
		/// This always gives a null reference here; no static field is read.
		/// </summary>
		public JniObjectReference GetObjectValue(string encodedMember) => default;
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute(string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	/// <summary>Joins .NET events to one shared Java listener object (the implementor) per source.</summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor>(
			ref WeakReference implementor,
			Func<TImplementor> creator,
			Action<TInterface> setListener,
			Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
			{
				impl = creator();
				implementor = new WeakReference(impl, true);
				setListener(impl);
			}
			add(impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor>(
			ref WeakReference implementor,
			Func<TImplementor, bool> empty,
			Action<TInterface> unsetListener,
			Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
			{
				return;
			}
			remove(impl);
			if (empty(impl))
			{
				unsetListener(impl);
				impl.Dispose();
				implementor = null;
			}
		}
	}

	/// <summary>Table of the Java packages a binding covers and how it maps their class names to .NET types.</summary>
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> _packages = new Dictionary<string, Converter<string, Type>>();

		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
		{
			lock (_packages)
			{
				for (var i = 0; i < packages.Length; i++)
				{
					_packages[packages[i]] = lookups[i];
				}
			}
		}

		/// <summary>Finds the .NET type name for a Java class in a sorted "java/name:Managed.Name" table.</summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			var index = Array.BinarySearch(mappings, javaType, MappingComparer.Instance);
			if (index < 0)
			{
				return null;
			}
			var entry = mappings[index];
			return entry.Substring(entry.IndexOf(':') + 1);
		}

		sealed class MappingComparer : IComparer<string>
		{
			public static readonly MappingComparer Instance = new MappingComparer();

			public int Compare(string entry, string javaType)
			{
				var colon = entry.IndexOf(':');
				var key = colon < 0 ? entry : entry.Substring(0, colon);
				return string.CompareOrdinal(key, javaType);
			}
		}
	}
}
