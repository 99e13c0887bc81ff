using System.Collections.Generic;

namespace WhoCalls.Collections.Generic
{
    /// <summary>
    /// Dictionary of the portable logic (statistics parameters, request counters); passed on wherever a Dictionary is taken.
    /// </summary>
    public class DictionaryEx<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
