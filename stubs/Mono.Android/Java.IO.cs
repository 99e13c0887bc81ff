// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Java.IO.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject, IDisposable
	{
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string pathname) { path = pathname; }
		/// <summary>
		/// Path.Combine drops the parent when the child is rooted, so ("/a", "/b") gives "/b",
		/// where Java joins them to "/a/b"; the next constructor does the same.
		/// </summary>
		public File (File parent, string child) { path = System.IO.Path.Combine (parent.path, child); }
		public File (string parent, string child) { path = System.IO.Path.Combine (parent, child); }
		protected File () { }
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Path => path;
		/// <summary>
		/// GetFullPath also resolves "." and ".." segments, which Java's getAbsolutePath leaves in
		/// place.
		/// </summary>
		public virtual string AbsolutePath => System.IO.Path.GetFullPath (path);
		public virtual string Name => System.IO.Path.GetFileName (path);
		public virtual bool Exists () => System.IO.File.Exists (path) || System.IO.Directory.Exists (path);
		public virtual bool IsDirectory => System.IO.Directory.Exists (path);
		public override string ToString () => path;
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract class Writer : Java.Lang.Object, ICloseable
	{
		protected Writer () { }
		protected Writer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract void Write (char [] buffer, int offset, int count);
		public virtual void Write (string str) => Write (str.ToCharArray (), 0, str.Length);
		public abstract void Flush ();
		public abstract void Close ();
	}

	// Writes text (UTF-8) to a file; append opens at the end. A missing folder gives FileNotFoundException, as in Java.
	[Register ("java/io/FileWriter", DoNotGenerateAcw = true)]
	public class FileWriter : Writer
	{
		readonly System.IO.StreamWriter writer;

		public FileWriter (string fileName) : this (fileName, false) { }
		public FileWriter (string fileName, bool append)
		{
			System.IO.FileStream stream;
			try {
				stream = new System.IO.FileStream (fileName, append ? System.IO.FileMode.OpenOrCreate : System.IO.FileMode.Create, System.IO.FileAccess.Write);
			} catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
				throw new FileNotFoundException ($"{fileName}: {e.Message}");
			}
			if (append && stream.CanSeek)
				stream.Seek (0, System.IO.SeekOrigin.End);
			writer = new System.IO.StreamWriter (stream, new System.Text.UTF8Encoding (false));
		}

		public override void Write (char [] buffer, int offset, int count) => writer.Write (buffer, offset, count);
		public override void Write (string str) => writer.Write (str);
		public override void Flush () => writer.Flush ();
		public override void Close () => writer.Dispose ();

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				writer.Dispose ();
			base.Dispose (disposing);
		}
	}

	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed class FileDescriptor : Java.Lang.Object
	{
		public FileDescriptor () { }
		internal FileDescriptor (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object, ICloseable
	{
		protected OutputStream () { }
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public class FileOutputStream : OutputStream
	{
		protected FileOutputStream () { }
		protected FileOutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
