using System.Collections.Generic;
using MobileSdk.WhoCalls;

namespace WhoCalls.Droid.Tools
{
    internal static class CallLogIteratorExtensions
    {
        /// <summary>
        /// The calls the SDK's call-log iterator gives, read as they are enumerated.
        /// </summary>
        public static IEnumerable<ICallLogItem> AsEnumerable(this ICallLogIterator iterator)
        {
            // Lazy: the iterator advances only while the sequence is enumerated. A second
            // enumeration continues from where the iterator stands.
            while (iterator.HasNext)
                yield return iterator.Next();
        }
    }
}
