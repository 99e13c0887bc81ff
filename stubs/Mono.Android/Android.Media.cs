// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Media.
// The app only imports the namespace; the audio manager stands for it.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/AudioManager", DoNotGenerateAcw = true)]
	public class AudioManager : Java.Lang.Object
	{
		protected AudioManager () { }
	}
}
