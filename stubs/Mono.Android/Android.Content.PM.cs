// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Content.PM.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	public enum Permission
	{
		Granted = 0,
		Denied = -1,
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x0080,
		ScreenSize = 0x0400,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	// The installed packages: the app itself (AndroidEnvironment.PackageName, VersionName) and those the host lists.
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();

		protected PackageManager () { }

		/// <summary>
		/// The flags are ignored, so Activities fills in no activity list as it does on Android;
		/// only the package name and version name are set.
		/// </summary>
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != null && packageName == AndroidEnvironment.PackageName)
				return new PackageInfo { PackageName = packageName, VersionName = AndroidEnvironment.VersionName };
			lock (AndroidEnvironment.InstalledPackages)
				if (packageName != null && AndroidEnvironment.InstalledPackages.TryGetValue (packageName, out var version))
					return new PackageInfo { PackageName = packageName, VersionName = version };
			throw new NameNotFoundException (packageName);
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Android.Util.AndroidException
		{
			public NameNotFoundException () { }
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}
