// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Util.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IDisposable
	{
	}
}
