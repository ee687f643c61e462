// Stand-in for the rest of Android.Content.Context that the app's binding metadata reads: the folders of the app are
// real folders in its folder on this machine; the package, assets, class loader and theme are plain objects.
using System;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual ApplicationInfo ApplicationInfo { get; } = new ApplicationInfo();
		public virtual AssetManager Assets { get; } = new AssetManager();
		public virtual Java.Lang.ClassLoader ClassLoader { get; } = new Java.Lang.ClassLoader();
		public virtual Java.IO.File CodeCacheDir => ContextWrapper.Folder("code_cache");
		public virtual Java.IO.File DataDir => new Java.IO.File(ContextWrapper.AppFolder);
		public virtual Java.IO.File ExternalCacheDir => ContextWrapper.Folder("external/cache");
		public virtual Java.IO.File NoBackupFilesDir => ContextWrapper.Folder("no_backup");
		public virtual Java.IO.File ObbDir => ContextWrapper.Folder("obb");
		public virtual bool IsDeviceProtectedStorage => false;
		public virtual bool IsRestricted => false;
		public virtual Java.Util.Concurrent.IExecutor MainExecutor { get; } = new MainThreadExecutor();
		public virtual Android.OS.Looper MainLooper => Android.OS.Looper.MainLooper;
		public virtual string PackageCodePath => AppContext.BaseDirectory;
		public virtual string PackageResourcePath => AppContext.BaseDirectory;
		public virtual PackageManager PackageManager { get; } = new PackageManager();
		public virtual Resources.Theme Theme { get; } = new Resources.Theme();
		/// <summary>
		/// Always null here, where Android gives the current system wallpaper as a drawable.
		/// </summary>
		public virtual Android.Graphics.Drawables.Drawable Wallpaper => null;
		public virtual int WallpaperDesiredMinimumHeight => Resources.DisplayMetrics.HeightPixels;
		public virtual int WallpaperDesiredMinimumWidth => Resources.DisplayMetrics.WidthPixels;

		sealed class MainThreadExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor
		{
		}
	}
}

namespace Android.Content.PM
{
	public class ApplicationInfo : Java.Lang.Object
	{
	}

	public class PackageManager : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object
	{
	}

	public partial class Resources
	{
		public class Theme : Java.Lang.Object
		{
		}
	}
}

namespace Java.Lang
{
	public class ClassLoader : Object
	{
	}
}
