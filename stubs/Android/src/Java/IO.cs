// Stand-in for Java.IO.File and RandomAccessFile over the files of this machine.
using System;

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File(string pathname)
		{
			Path = pathname ?? throw new ArgumentNullException(nameof(pathname));
		}

		public File(File parent, string child)
			: this(System.IO.Path.Combine(parent.Path, child))
		{
		}

		public string Path { get; }

		public string AbsolutePath => System.IO.Path.GetFullPath(Path);

		public string Name => System.IO.Path.GetFileName(Path);

		public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

		public override string ToString() => Path;
	}

	public class RandomAccessFile : Java.Lang.Object
	{
		readonly System.IO.StreamReader _reader;

		/// <summary>
		/// The mode is ignored and the file is opened read-only, so "rw" neither writes nor creates
		/// a missing file as Java does.
		/// </summary>
		public RandomAccessFile(string name, string mode)
		{
			try
			{
				_reader = new System.IO.StreamReader(new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
			}
			catch (System.IO.IOException e)
			{
				throw new FileNotFoundException(e.Message);
			}
			catch (UnauthorizedAccessException e)
			{
				throw new FileNotFoundException(e.Message);
			}
		}

		public string ReadLine() => _reader.ReadLine();

		public void Close() => _reader.Dispose();

		protected override void Dispose(bool disposing)
		{
			_reader.Dispose();
			base.Dispose(disposing);
		}
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message)
			: base(message)
		{
		}
	}
}
