/*
 * A list that also carries a `Key`, so it can be used wherever an `IGrouping` is expected.
 */
using System.Linq;
using System.Collections.Generic;

namespace WhoCalls
{
	class GroupedList<TKey, TElement> : List<TElement>, IGrouping<TKey, TElement>
	{
		public TKey Key { get; set; }
	}
}
