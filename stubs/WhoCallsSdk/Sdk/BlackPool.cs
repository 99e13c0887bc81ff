// Stand-in for the maker's WhoCalls SDK (MobileSdk.WhoCalls): the black pool, the user's ranges of spam numbers
// (<DataDirectory>/sdk/black-pool.json). Range ends are given as phone numbers (any form the contact manager takes)
// and kept as the digits of their E164 form; a range holds the numbers between its ends, both included.
using System;
using System.Collections.Generic;
using System.Linq;
using MobileSdk.WhoCalls.Managers;

namespace MobileSdk.WhoCalls.Managers
{
	public partial interface IBlackPoolManager
	{
		// Adds the range, or changes the comment and data of the range with these ends.
		void Add (string from, string to, string comment, string userData);
		void Remove (string from, string to);
		// The range with these ends, or null.
		IBlackPoolRange GetEntry (string from, string to);
		// The ranges that contain the number.
		ICollection<IBlackPoolRange> GetIntersectedEntries (string phoneNumber);
		// The ranges that overlap the range from..to.
		ICollection<IBlackPoolRange> GetIntersectedEntries (string from, string to);
		// All ranges, in the order they were added.
		IBlackPoolRange[] GetBlackPoolRanges ();
		void AddListener (IBlackPoolRangeListener listener);
		void RemoveListener (IBlackPoolRangeListener listener);
	}
}

namespace MobileSdk.WhoCalls
{
	sealed class BlackPoolRange : Java.Lang.Object, IBlackPoolRange
	{
		internal BlackPoolRange (RangeRecord r)
		{
			LongPhoneNumberFrom = r.From;
			LongPhoneNumberTo = r.To;
			Comment = r.Comment;
			UserData = r.UserData;
		}

		public long LongPhoneNumberFrom { get; }
		public long LongPhoneNumberTo { get; }
		public string Comment { get; }
		public string UserData { get; }

		public override string ToString () => $"+{LongPhoneNumberFrom}..+{LongPhoneNumberTo}";
	}

	sealed class BlackPoolManager : Java.Lang.Object, IBlackPoolManager
	{
		public void Add (string from, string to, string comment, string userData)
		{
			var (low, high) = Ends (from, to);
			var s = WhoCallsSdk.State;
			bool added;
			RangeRecord record;
			lock (s) {
				record = s.Ranges.FirstOrDefault (r => r.From == low && r.To == high);
				added = record == null;
				if (added)
					s.Ranges.Add (record = new RangeRecord { From = low, To = high });
				record.Comment = comment;
				record.UserData = userData;
				s.SaveRanges ();
			}
			var range = new BlackPoolRange (record);
			Notify (s, l => { if (added) l.OnAdd (range); else l.OnUpdate (range); });
		}

		public void Remove (string from, string to)
		{
			var (low, high) = Ends (from, to);
			var s = WhoCallsSdk.State;
			RangeRecord record;
			lock (s) {
				record = s.Ranges.FirstOrDefault (r => r.From == low && r.To == high);
				if (record == null)
					return;
				s.Ranges.Remove (record);
				s.SaveRanges ();
			}
			var range = new BlackPoolRange (record);
			Notify (s, l => l.OnRemove (range));
		}

		public IBlackPoolRange GetEntry (string from, string to)
		{
			var (low, high) = Ends (from, to);
			return Select (WhoCallsSdk.State, r => r.From == low && r.To == high).FirstOrDefault ();
		}

		public ICollection<IBlackPoolRange> GetIntersectedEntries (string phoneNumber) => Containing (WhoCallsSdk.State, WhoCallsSdk.ToE164 (phoneNumber));

		public ICollection<IBlackPoolRange> GetIntersectedEntries (string from, string to)
		{
			var (low, high) = Ends (from, to);
			return Select (WhoCallsSdk.State, r => r.From <= high && low <= r.To);
		}

		public IBlackPoolRange[] GetBlackPoolRanges () => Select (WhoCallsSdk.State, r => true);

		public void AddListener (IBlackPoolRangeListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.RangeListeners.Add (listener);
		}

		public void RemoveListener (IBlackPoolRangeListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.RangeListeners.Remove (listener);
		}

		internal static IBlackPoolRange[] Containing (SdkState s, string e164)
		{
			var number = WhoCallsSdk.ToLong (e164);
			return number < 0 ? new IBlackPoolRange[0] : Select (s, r => r.From <= number && number <= r.To);
		}

		static IBlackPoolRange[] Select (SdkState s, Func<RangeRecord, bool> predicate)
		{
			lock (s)
				return s.Ranges.Where (predicate).Select (r => (IBlackPoolRange) new BlackPoolRange (r)).ToArray ();
		}

		static (long, long) Ends (string from, string to)
		{
			long a = WhoCallsSdk.ToLong (WhoCallsSdk.ToE164 (from)), b = WhoCallsSdk.ToLong (WhoCallsSdk.ToE164 (to));
			if (a < 0 || b < 0)
				throw new ArgumentException ($"Not a range of phone numbers: {from}..{to}");
			return a <= b ? (a, b) : (b, a);
		}

		static void Notify (SdkState s, Action<IBlackPoolRangeListener> call)
		{
			var listeners = s.Snapshot (s.RangeListeners);
			WhoCallsSdk.OnMainThread (() => {
				foreach (var listener in listeners)
					call (listener);
			});
		}
	}
}
