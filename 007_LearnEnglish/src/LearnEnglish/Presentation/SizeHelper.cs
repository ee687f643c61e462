/*
 * Converts byte counts to whole megabytes.
 */
namespace LearnEnglish.Presentation
{
	public static class SizeHelper
	{
		public static long ToMb(this long size)
		{
			// Integer division truncates, e.g. 5,000,000 gives 4882 and then 4.
			return size / 1024 / 1024;
		}
	}
}
