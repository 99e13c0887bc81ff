// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Animation.
// A value animator runs on its looper, a frame every 16 ms, with Android's default accelerate-decelerate curve.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public class ValueAnimator : Java.Lang.Object
	{
		const long FrameMillis = 16;

		readonly float [] values;
		readonly List<IAnimatorUpdateListener> listeners = new List<IAnimatorUpdateListener> ();
		long duration = 300;
		long start;
		Handler handler;

		ValueAnimator (float [] values) { this.values = values; AnimatedValue = new Java.Lang.Float (values [0]); }

		public static ValueAnimator OfFloat (params float [] values) =>
			values != null && values.Length > 0 ? new ValueAnimator (values) : throw new Java.Lang.IllegalArgumentException ("no values");

		public Java.Lang.Object AnimatedValue { get; private set; }
		public bool IsRunning => handler != null;

		/// <summary>
		/// A negative duration is clamped to zero here, so the animation jumps straight to its last
		/// value; Android's ValueAnimator throws IllegalArgumentException instead.
		/// </summary>
		public ValueAnimator SetDuration (long duration) { this.duration = Math.Max (0, duration); return this; }
		public void AddUpdateListener (IAnimatorUpdateListener listener) => listeners.Add (listener);

		public void Start ()
		{
			// On a thread with no looper this stub falls back to the main looper, where Android
			// throws AndroidRuntimeException because animators may only run on looper threads.
			handler = new Handler (Looper.MyLooper () ?? Looper.MainLooper);
			start = Environment.TickCount64;
			handler.Post (Frame);
		}

		public void Cancel ()
		{
			handler?.RemoveCallbacks (Frame);
			handler = null;
		}

		void Frame ()
		{
			if (handler == null)
				return;
			var t = duration == 0 ? 1f : Math.Min (1f, (Environment.TickCount64 - start) / (float) duration);
			var eased = (float) (Math.Cos ((t + 1) * Math.PI) / 2 + 0.5);
			var span = eased * (values.Length - 1);
			var i = Math.Min ((int) span, values.Length - 2);
			AnimatedValue = new Java.Lang.Float (values.Length == 1 ? values [0] : t >= 1 ? values [values.Length - 1] : values [i] + (values [i + 1] - values [i]) * (span - i));
			foreach (var listener in listeners.ToArray ())
				listener.OnAnimationUpdate (this);
			if (t < 1)
				handler?.PostDelayed (Frame, FrameMillis);
			else
				handler = null;
		}

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", "", "Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker")]
		public interface IAnimatorUpdateListener : IJavaObject, IDisposable
		{
			void OnAnimationUpdate (ValueAnimator animation);
		}
	}
}
