// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespaces Java.Util and Java.Util.Zip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
	// A locale, as java.util.Locale; the default follows the process's UI culture ("en_US" when it has none).
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		static Locale @default;

		public Locale (string language) : this (language, "") { }
		/// <summary>
		/// Null arguments become empty strings and the case is kept as given, unlike
		/// java.util.Locale, which throws NullPointerException on null and lowercases the language
		/// and uppercases the country.
		/// </summary>
		public Locale (string language, string country) { Language = language ?? ""; Country = country ?? ""; }

		public static Locale Default {
			get {
				if (@default == null) {
					var culture = CultureInfo.CurrentUICulture;
					var parts = string.IsNullOrEmpty (culture.Name) ? new [] { "en", "US" } : culture.Name.Split ('-');
					@default = new Locale (parts [0], parts.Length > 1 ? parts [parts.Length - 1] : "");
				}
				return @default;
			}
			set => @default = value ?? throw new ArgumentNullException (nameof (value));
		}

		public string Language { get; }
		public string Country { get; }

		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;
		public override bool Equals (object obj) => obj is Locale l && l.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}

	// A set of Java objects, compared as Java compares them (Equals).
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class HashSet : Java.Lang.Object, IEnumerable
	{
		readonly HashSet<Java.Lang.Object> items = new HashSet<Java.Lang.Object> ();

		public HashSet () { }
		public HashSet (IEnumerable<Java.Lang.Object> items) { foreach (var item in items) Add (item); }

		public virtual bool Add (Java.Lang.Object item) => items.Add (item);
		public virtual bool Remove (Java.Lang.Object item) => items.Remove (item);
		public virtual bool Contains (Java.Lang.Object item) => items.Contains (item);
		public virtual void Clear () => items.Clear ();
		public virtual int Size () => items.Count;
		public virtual bool IsEmpty => items.Count == 0;
		public virtual Java.Lang.Object [] ToArray () => items.ToArray ();

		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/Collections", DoNotGenerateAcw = true)]
	public class Collections : Java.Lang.Object
	{
		Collections () { }

		// The greatest element by natural order (the elements must be comparable, as Java's boxed numbers are).
		public static Java.Lang.Object Max (ICollection coll)
		{
			Java.Lang.Object max = null;
			foreach (Java.Lang.Object item in coll)
				if (max == null || ((IComparable) item).CompareTo (max) > 0)
					max = item;
			// An empty collection throws InvalidOperationException here, where Java's
			// Collections.max throws NoSuchElementException.
			return max ?? throw new InvalidOperationException ("java.util.NoSuchElementException: the collection is empty");
		}
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar () { }
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object
	{
		protected TimeZone () { }
		protected TimeZone (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Zip
{
	/// <summary>
	/// No public constructor or member here, unlike java.util.zip.ZipFile, which opens an archive
	/// from a path.
	/// </summary>
	[Register ("java/util/zip/ZipFile", DoNotGenerateAcw = true)]
	public class ZipFile : Java.Lang.Object, Java.IO.ICloseable
	{
		protected ZipFile () { }
		protected ZipFile (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
