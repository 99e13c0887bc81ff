/*
 * Lets XAML declare several `StateCondition` children, each pairing a `State` value with a View,
 * and shows the view whose `State` matches the container's bound `State`. Setting `State` fires
 * `StateChanged` on the UI thread. That handler compares the values as strings, ignoring case,
 * hides the previous `Content` and makes the first matching view the new `Content`. A second
 * variant runs on a worker thread: it posts the `Content` swap to the main thread and fades the
 * views with `FadeToEx` unless power save mode is on.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using WhoCalls.PortableLogic;

namespace WhoCalls
{
    /// <summary>
    /// Because `Content` is the content property, a view nested in a `StateCondition` in XAML
    /// becomes its `Content`; only that `Content` is ever placed into the container.
    /// </summary>
    [ContentProperty("Content")]
    public class StateCondition : View
    {
        public object State { get; set; }

        public View Content { get; set; }
    }

	[ContentProperty("Conditions")]
    public class StateContainer : ContentView
    {
        /// <summary>
        /// Each change of value calls `StateChanged` with both the old and the new value.
        /// </summary>
        public static readonly BindableProperty StateProperty =
	        BindableProperty.Create(nameof(State), typeof(object), typeof(StateContainer), default(object),
                                    BindingMode.Default, propertyChanged: StateChanged);

        public static void Init() { }

        private static void StateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            Utils.AssertUiThread(nameof(StateChanged));

            // Values are passed on as strings, so an enum state such as `Mode.Busy` can match a
            // condition written as the text "busy".
            if (bindable is StateContainer container)
            {
                container.ChooseStateProperty(oldValue?.ToString(), newValue?.ToString());
            }
        }

        public object State
        {
            get { return GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        /// <summary>
        /// Filled from XAML through the `Conditions` content property; a null or empty list means
        /// there is nothing to choose from.
        /// </summary>
        public List<StateCondition> Conditions { get; set; } = new List<StateCondition>();

        private void ChooseStateProperty(string oldValue, string newValue)
        {
            // With no conditions, the current `Content` is left as it is and nothing is logged.
            if (Conditions == null || Conditions.Count == 0)
            {
                return;
            }

            Log.EnterMethod(nameof(ChooseStateProperty), oldValue, newValue);

            Utils.AssertUiThread(nameof(ChooseStateProperty));

	        try
            {
                // Captured before the loop so that the old view is hidden only once a match is
                // found; if nothing matches, the current view stays visible.
                var oldContent = Content;
                foreach (var stateCondition in Conditions)
                {
                    object cond = stateCondition.State;
                    // A null `newValue` never matches, because `Equals(null)` is false, and a
                    // condition with a null `State` is skipped.
                    if (cond != null && cond.ToString().Equals(newValue, StringComparison.OrdinalIgnoreCase))
                    {
                        if (oldContent != null)
                        {
                            oldContent.IsVisible = false;
                        }

                        var content = stateCondition.Content;
                        // `Content` is set and then made visible, because an earlier switch may
                        // have hidden this same view.
                        Content = content;
                        content.IsVisible = true;
                        // The first match wins; later conditions with the same `State` are
                        // ignored.
                        break;
                    }
                }
            }
            catch (Exception)
            {

            }
            Log.LeaveMethod(nameof(ChooseStateProperty), oldValue, newValue);
        }

        private void ChooseStateProperty2(string oldValue, string newValue)
        {
            if (Conditions == null || Conditions.Count == 0)
            {
                return;
            }

            Log.EnterMethod(nameof(ChooseStateProperty), oldValue, newValue);

            // Must run off the UI thread, because it blocks with `Thread.Sleep` and `Wait` while
            // the main thread applies the changes.
            Utils.AssertWorkingThread(nameof(ChooseStateProperty2));
            var cts = new CancellationTokenSource();
            var cancellationToken = cts.Token;

	        try
            {
                View oldContent = Content;
                foreach (var stateCondition in Conditions)
                {
                    object cond = stateCondition.State;
	                if (cond == null || !cond.ToString().Equals(newValue, StringComparison.OrdinalIgnoreCase)) continue;

	                View newContent = stateCondition.Content;
	                // `Content` is assigned on the main thread, and this thread checks every 5 ms
	                // until the assignment has taken effect.
	                Device.BeginInvokeOnMainThread(() => Content = newContent);
	                while (Content != newContent)
	                {
		                Thread.Sleep(5);
	                }

	                bool isPowerSaveMode = Utils.IsPowerSaveMode;

	                if (oldContent != null)
	                {
		                if (isPowerSaveMode)
		                {
			                oldContent.IsVisible = false;
		                }
		                else
		                {
			                // Fades the old view to 0 over 100 ms and waits at most 150 ms;
			                // opacity is then forced to 0 in case the animation had not finished.
			                FadeToEx(oldContent, 0, 100).Wait(150, cancellationToken);
			                oldContent.Opacity = 0;
			                oldContent.IsVisible = false;
			                Thread.Sleep(30);
		                }
	                }

	                // In power save mode the new view appears at full opacity with no fade.
	                // Otherwise it starts almost transparent and is faded to 1 over 200 ms, with a
	                // wait of up to 300 ms, and then forced to 1.
	                newContent.Opacity = isPowerSaveMode ? 1 : 0.0001;
	                newContent.IsVisible = true;
	                if (isPowerSaveMode)
	                {
		                break;
	                }

	                FadeToEx(newContent, 1.0, 200).Wait(300);
	                newContent.Opacity = 1;
	                break;
                }
            }
            catch (TaskCanceledException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }

            Log.LeaveMethod(nameof(ChooseStateProperty), oldValue, newValue);
        }

        /// <summary>
        /// Animates opacity from the current value to the target in 16 ms steps over `length` ms.
        /// The task completes with the animation's finished flag, which is true when the animation
        /// was cancelled. Using the handle name "FadeTo" means a new commit replaces any animation
        /// of that name already running on the view.
        /// </summary>
        public static Task<bool> FadeToEx(VisualElement view, double opacity, uint length = 250, Easing easing = null)
        {
            if (view == null)
                throw new ArgumentNullException(nameof(view));

            // A null easing falls back to linear.
            if (easing == null)
                easing = Easing.Linear;

            var tcs = new TaskCompletionSource<bool>();
            //we need to weakref the view to avoid circular reference through the Animation callback, if you pause the animation assigned to the callback this will leak memory.
            var weakView = new WeakReference<VisualElement>(view);
            new Animation(f =>
            {
                if (weakView.TryGetTarget(out var weakRefView))
                    weakRefView.Opacity = f;
            }, view.Opacity, opacity, easing).Commit(view, "FadeTo", 16, length, null, (f, a) => tcs.SetResult(a), null);

            return tcs.Task;
        }
    }
}
