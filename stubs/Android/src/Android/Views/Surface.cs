// Stand-in for the drawing surfaces a video player renders to (Surface, SurfaceView, TextureView, ISurfaceHolder),
// Android.Media.PlaybackParams and the parcel types of Android.OS. Nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public class Surface : Java.Lang.Object
	{
	}

	public interface ISurfaceHolder : IJavaObject
	{
	}

	/// <summary>
	/// No surface is created or drawn to here; Android's SurfaceView makes a drawing surface and
	/// exposes its holder.
	/// </summary>
	public class SurfaceView : View
	{
		public SurfaceView(Context context)
			: base(context)
		{
		}
	}

	public class TextureView : View
	{
		public TextureView(Context context)
			: base(context)
		{
		}
	}
}

namespace Android.Media
{
	public sealed class PlaybackParams : Java.Lang.Object
	{
	}
}

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	public sealed class Parcel : Java.Lang.Object
	{
	}

	public interface IParcelableCreator : IJavaObject
	{
	}
}

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public sealed class IntDefAttribute : Attribute
	{
		public string Type { get; set; }

		public string[] Fields { get; set; }

		public bool Flag { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}
