/*
 * Adapts the callback-based category lookup of ICloudInfo to C# delegates and tasks. Two nested
 * listeners bridge the Java callback interface: one hands on category ids, the other category
 * names. Both report an empty array on failure rather than an error. The task methods wrap a
 * listener in a TaskCompletionSource whose result is set from the callback.
 */
using MobileSdk.WhoCalls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WhoCalls.Droid
{
    internal class CloudInfoCategoriesManager
    {
        public delegate void Func(int[] categories);

        public delegate void StringsFunc(string[] categories);

        /// <summary>
        /// Derives from Java.Lang.Object so the SDK can hold it as a Java listener.
        /// </summary>
        private class Listener : Java.Lang.Object, ICloudInfoCategoriesListener
        {
            private Func _func;

            public Listener(Func func)
            {
                _func = func;
            }

            public void OnCategoriesReceived(IList<ICloudInfoCategory> list)
            {
                var categories = list.Select(item => item.Id).ToArray();
                _func(categories);
            }

            /// <summary>
            /// Failure is reported as an empty array, so callers cannot tell it apart from an empty
            /// category list.
            /// </summary>
            public void OnCategoriesReceiveFailed(Java.Lang.Exception exception)
            {
                _func(new int[0]);
            }
        }

        private class StringsListener : Java.Lang.Object, ICloudInfoCategoriesListener
        {
            private StringsFunc _func;

            public StringsListener(StringsFunc func)
            {
                _func = func;
            }

            public void OnCategoriesReceived(IList<ICloudInfoCategory> list)
            {
                var categories = list.Select(item => item.Name).ToArray();
                _func(categories);
            }

            public void OnCategoriesReceiveFailed(Java.Lang.Exception exception)
            {
                _func(new string[0]);
            }
        }

        public static void GetCategoriesAsync(ICloudInfo cloudInfo, Func func)
        {
            cloudInfo.GetCategoriesAsync(new Listener(func));
        }

        public static Task<string[]> GetCategoriesNamesTask(ICloudInfo cloudInfo)
        {
            // A null cloudInfo completes at once with a null array, whereas a failed lookup gives
            // an empty one.
            if (cloudInfo == null)
                return Task.FromResult<string[]>(null);
            var taskCompletionSource = new TaskCompletionSource<string[]>();
            cloudInfo.GetCategoriesAsync(new StringsListener(categories =>
            {
                // Awaiters resume only after the listener fires; if it never fires, the task never
                // completes.
                taskCompletionSource.SetResult(categories);
            }));
            return taskCompletionSource.Task;
        }

        public static Task<int[]> GetCategoriesTask(ICloudInfo cloudInfo)
        {
            // cloudInfo must not be null here, because it is dereferenced without a check.
            var taskCompletionSource = new TaskCompletionSource<int[]>();
            cloudInfo.GetCategoriesAsync(new Listener(categories =>
            {
                taskCompletionSource.SetResult(categories);
            }));
            return taskCompletionSource.Task;
        }
    }
}
