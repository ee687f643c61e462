// Stand-in for Android.Runtime, the Xamarin.Android JNI helpers (JNIEnv, JValue, JavaList, JavaArray, the Register
// attribute). There is no Java VM: strings, arrays and lists handed "to Java" are kept in a table under a made-up
// handle so that reading them back gives the same values; calls of Java methods do nothing and return default values.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public interface IJavaPeerable : IJavaObject
	{
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name)
		{
			Name = name;
		}

		public RegisterAttribute(string name, string signature, string connector)
			: this(name)
		{
		}

		public string Name { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>Resource ids of the libraries; here every library's ids are already final, so there is nothing to update.</summary>
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}

	/// <summary>The peer members of a binding type (same as the Java.Interop ones here).</summary>
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
			: base(jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>One argument of a JNI call, kept as its raw 64 bits (an unmanaged value, so calls can stackalloc them).</summary>
	public struct JValue
	{
		readonly long _bits;

		public JValue(IntPtr value) { _bits = (long)value; }
		public JValue(bool value) { _bits = value ? 1 : 0; }
		public JValue(int value) { _bits = value; }
		public JValue(long value) { _bits = value; }
		public JValue(float value) { _bits = BitConverter.SingleToInt32Bits(value); }
		public JValue(double value) { _bits = BitConverter.DoubleToInt64Bits(value); }
		public JValue(IJavaObject value) { _bits = (long)(value?.Handle ?? IntPtr.Zero); }
	}

	public static class JNINativeWrapper
	{
		/// <summary>Wraps a callback that Java would call; with no VM the callback is handed back as is.</summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		static readonly ConcurrentDictionary<IntPtr, object> _values = new ConcurrentDictionary<IntPtr, object>();

		static IntPtr Keep(object value)
		{
			if (value == null)
			{
				return IntPtr.Zero;
			}
			var handle = Java.Lang.Object.NewHandle();
			_values[handle] = value;
			return handle;
		}

		internal static object Read(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
			{
				return null;
			}
			_values.TryGetValue(handle, out var value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
			{
				_values.TryRemove(handle, out _);
			}
			return value;
		}

		internal static IntPtr KeepValue(object value) => Keep(value);

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Java.Lang.Object.NewHandle();

		public static IntPtr GetObjectClass(IntPtr jobject) => Java.Lang.Object.NewHandle();

		public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

		public static void DeleteGlobalRef(IntPtr jobject)
		{
		}

		public static void DeleteLocalRef(IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
			{
				_values.TryRemove(jobject, out _);
			}
		}

		public static bool IsInstanceOf(IntPtr jobject, IntPtr klass) => true;

		public static string GetClassNameFromInstance(IntPtr jobject)
			=> Java.Lang.Object.GetObject(jobject, JniHandleOwnership.DoNotTransfer, null)?.GetType().FullName ?? "java.lang.Object";

		public static IntPtr StartCreateInstance(string jniClassName, string signature) => Java.Lang.Object.NewHandle();

		public static void FinishCreateInstance(IntPtr instance, string signature)
		{
		}

		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

		public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewString(string text) => Keep(text);

		public static string GetString(IntPtr value, JniHandleOwnership transfer) => Read(value, transfer) as string;

		public static IntPtr NewArray<T>(T[] array) => Keep(array?.Clone());

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
			=> (Read(array_ptr, transfer) as Array)?.Clone() as Array;

		public static void CopyArray<T>(IntPtr src, T[] dest)
		{
			if (Read(src, JniHandleOwnership.DoNotTransfer) is T[] source)
			{
				Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
			}
		}

		public static void CopyArray<T>(T[] src, IntPtr dest)
		{
			if (src != null && Read(dest, JniHandleOwnership.DoNotTransfer) is T[] target)
			{
				Array.Copy(src, target, Math.Min(src.Length, target.Length));
			}
		}
	}

	/// <summary>A Java list seen from .NET: here a plain list, handed across under a handle.</summary>
	public class JavaList : ArrayList
	{
		public JavaList()
		{
		}

		public JavaList(IEnumerable items)
		{
			foreach (var item in items)
			{
				Add(item);
			}
		}

		public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : JNIEnv.KeepValue(new JavaList(items));

		public static JavaList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
			=> JNIEnv.Read(handle, transfer) is IEnumerable items ? new JavaList(items) : null;
	}

	public class JavaList<T> : List<T>
	{
		public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.KeepValue(new JavaList(items.Cast<object>()));
	}

	public class JavaArray<T> : List<T>
	{
		public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.KeepValue(items.ToArray());

		public static JavaArray<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JNIEnv.Read(handle, transfer) is IEnumerable items))
			{
				return null;
			}
			var array = new JavaArray<T>();
			array.AddRange(items.Cast<T>());
			return array;
		}
	}
}
