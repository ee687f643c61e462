// Stand-in for the support library's FileProvider: gives a content URI, under the given authority, for a file of the
// app so that another app can be granted to read it.
using System;
using Android.Content;

namespace Android.Support.V4.Content
{
	public class FileProvider : ContentProvider
	{
		public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
			=> Android.Net.Uri.Parse("content://" + authority + "/files/" + Uri.EscapeDataString(file.AbsolutePath.TrimStart('/')));
	}
}

namespace Android.Content
{
	public abstract class ContentProvider : Java.Lang.Object
	{
	}
}
