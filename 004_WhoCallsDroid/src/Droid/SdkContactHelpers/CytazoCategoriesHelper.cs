/*
 * Resolves Cytazo category data for an ICloudInfo by waiting synchronously on
 * CloudInfoCategoriesManager tasks, so its callers block until those tasks finish.
 * GetCytazoCategories looks up the categories group for the cloud info's timestamp. If no group
 * exists for that timestamp, it falls back to the newest timestamp known to the internal
 * CategoriesManager. getCytazoCategoresList returns the category names and never returns null.
 */
using MobileSdk.WhoCalls;
using MobileSdk.WhoCalls.Internals;
using SkiaSharp.Views.Forms;
using System.Threading.Tasks;
using WhoCalls.PlatformDependent.Droid;
using Java.Lang;
using Java.Util;

namespace WhoCalls.Droid.SdkContactHelpers
{
    public class CytazoCategoriesHelper
    {
        public static ICytazoCategoriesGroup GetCytazoCategories(ICloudInfo cloudInfo)
        {
            int[] categoryIds = null;

            {
                Task<int[]> task = CloudInfoCategoriesManager.GetCategoriesTask(cloudInfo);
                // Wait blocks the calling thread until the task completes, and a faulted task
                // throws here.
                task.Wait();
                categoryIds = task.Result;
            }

            // The category ids are checked only for null. The group itself is chosen by the cloud
            // info's timestamp, not by the ids.
            if (cloudInfo != null && categoryIds != null)
            {
                ICytazoCategoriesGroup cytazoCategoriesGroup = DroidServiceProvider.Instance.CategoriesManager.GetCytazoCategories(cloudInfo.Timestamp);

                if (cytazoCategoriesGroup == null)
                {
                    HashSet timeStampSet = CategoriesManagerInternal.CategoriesManager.TimestampCollection;
                    if ((timeStampSet != null) && (!timeStampSet.IsEmpty))
                    {
                        // The fallback picks the largest timestamp in the collection, and the
                        // result stays null when the collection is null or empty.
                        var maxTimeStamp = (int)Java.Util.Collections.Max(timeStampSet.ToArray());
                        cytazoCategoriesGroup = CategoriesManagerInternal.CategoriesManager.GetCytazoCategories(maxTimeStamp);
                    }
                }

                return cytazoCategoriesGroup;
            }
            else
            {
                return null;
            }
        }

        public static string[] getCytazoCategoresList(ICloudInfo cloudInfo)
        {
            string[] ret = null;

            {
                Task<string[]> task = CloudInfoCategoriesManager.GetCategoriesNamesTask(cloudInfo);
                task.Wait();
                ret = task.Result;
            }

            // A null or empty result becomes an empty array, so callers can iterate without a null
            // check.
            return ret != null && ret.Length > 0 ? ret : new string[0];
        }
    }
}
