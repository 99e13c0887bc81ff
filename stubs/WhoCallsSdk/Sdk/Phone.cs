// Stand-in for the maker's WhoCalls SDK (MobileSdk.WhoCalls): the phone manager and the call log.
// When the SDK's services start, the phone manager registers a receiver of "android.intent.action.PHONE_STATE"
// broadcasts with the extras "state" = RINGING / OFFHOOK / IDLE and "incoming_number" (the host's ring, answer and
// hangup send them). It tracks IsRinging / IsHandsetUp and calls its listeners: OnRinging(handsetIsUp, number, 0),
// OnOffhook(number, 0), OnIdle(wasRinging, handsetWasUp, 0), then OnCallsCompleted(the calls that ended), numbers in
// E164 form. Each ended call goes into the call log (<DataDirectory>/sdk/call-log.json): Incoming when it was answered,
// Missed when it wasn't, Rejected when TryEndCall ended it, Outgoing when the phone went off-hook without ringing.
// Listeners are called on the main thread (at once when the change comes on it, else posted to it).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using MobileSdk.WhoCalls.Managers;

namespace MobileSdk.WhoCalls.Managers
{
	public partial interface IPhoneManager
	{
		bool IsRinging { get; }
		// A call is going on.
		bool IsHandsetUp { get; }
		// Ends the ringing call (recorded as Rejected); false when nothing rings.
		bool TryEndCall ();
		void AddListener (IPhoneListener listener);
		void RemoveListener (IPhoneListener listener);
	}

	public partial interface ICallLogManager
	{
		// The calls with the number (all calls for null or ""), newest first.
		ICallLogIterator GetCallLog (string phoneNumber);
		void AddListener (ICallLogChangeListener listener);
		void RemoveListener (ICallLogChangeListener listener);
	}
}

namespace MobileSdk.WhoCalls
{
	sealed class PhoneManager : Java.Lang.Object, IPhoneManager
	{
		public bool IsRinging => WhoCallsSdk.State.Phone.IsRinging;
		public bool IsHandsetUp => WhoCallsSdk.State.Phone.IsHandsetUp;
		public bool TryEndCall () => WhoCallsSdk.State.Phone.TryEndCall ();

		public void AddListener (IPhoneListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.PhoneListeners.Add (listener);
		}

		public void RemoveListener (IPhoneListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.PhoneListeners.Remove (listener);
		}
	}

	sealed class PhoneStateReceiver : BroadcastReceiver
	{
		internal const string ActionPhoneState = "android.intent.action.PHONE_STATE";

		readonly SdkState state;

		internal PhoneStateReceiver (SdkState state) { this.state = state; }

		public override void OnReceive (Context context, Intent intent)
		{
			if (!state.IsCurrent) {
				// Left from an SDK of another data folder.
				context.UnregisterReceiver (this);
				return;
			}
			state.Phone.OnPhoneState (intent.GetStringExtra ("state"), intent.GetStringExtra ("incoming_number"));
		}
	}

	// The phone's calls as the PHONE_STATE broadcasts tell them.
	sealed class Telephony
	{
		sealed class Call
		{
			internal string Number;
			internal long Start, Answered;
			internal bool Outgoing;
		}

		readonly SdkState state;
		readonly List<Call> calls = new List<Call> ();

		internal Telephony (SdkState state) { this.state = state; }

		internal bool IsRinging { get; private set; }
		internal bool IsHandsetUp { get; private set; }

		internal void OnPhoneState (string phoneState, string incomingNumber)
		{
			var number = WhoCallsSdk.ToE164 (incomingNumber);
			var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			Action<IPhoneListener> call = null;
			CallRecord[] ended = null;
			bool wasRinging = false, handsetWasUp = false;
			lock (state) {
				switch (phoneState) {
				case "RINGING":
					if (IsRinging && (number.Length == 0 || calls.Any (c => c.Answered == 0 && c.Number == number)))
						return;
					calls.Add (new Call { Number = number, Start = now });
					var handsetUp = IsHandsetUp;
					IsRinging = true;
					call = l => l.OnRinging (handsetUp, number, 0);
					break;
				case "OFFHOOK":
					if (IsRinging) {
						foreach (var c in calls.Where (c => c.Answered == 0))
							c.Answered = now;
						number = calls.Last ().Number;
					} else if (!IsHandsetUp)
						calls.Add (new Call { Number = number, Start = now, Answered = now, Outgoing = true });
					else
						return;
					IsRinging = false;
					IsHandsetUp = true;
					call = l => l.OnOffhook (number, 0);
					break;
				case "IDLE":
					if (!IsRinging && !IsHandsetUp)
						return;
					(wasRinging, handsetWasUp) = (IsRinging, IsHandsetUp);
					ended = End (calls.ToList (), now, CallType.Missed);
					IsRinging = IsHandsetUp = false;
					break;
				default:
					return;
				}
			}
			Notify (call, ended, wasRinging, handsetWasUp);
		}

		internal bool TryEndCall ()
		{
			CallRecord[] ended;
			bool idle;
			lock (state) {
				if (!IsRinging)
					return false;
				ended = End (calls.Where (c => c.Answered == 0).ToList (), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), CallType.Rejected);
				IsRinging = false;
				idle = !IsHandsetUp;
			}
			WhoCallsSdk.LogEvent ("Phone", "ended the ringing call from " + string.Join (", ", ended.Select (c => c.Number)));
			Notify (null, ended, true, false, idle);
			return true;
		}

		// Ends the calls, records them and answers their log records. Called under the lock.
		CallRecord[] End (List<Call> ending, long now, CallType unanswered)
		{
			var records = ending.Select (c => new CallRecord {
				Number = c.Number,
				Type = c.Outgoing ? CallType.Outgoing : c.Answered != 0 ? CallType.Incoming : unanswered,
				Time = c.Start,
				EndTime = now,
				Duration = c.Answered == 0 ? 0 : (int) ((now - c.Answered) / 1000),
			}).ToArray ();
			calls.RemoveAll (ending.Contains);
			state.Calls.AddRange (records);
			state.SaveCalls ();
			return records;
		}

		void Notify (Action<IPhoneListener> call, CallRecord[] ended, bool wasRinging, bool handsetWasUp, bool idle = true)
		{
			var phoneListeners = state.Snapshot (state.PhoneListeners);
			var logListeners = ended == null ? null : state.Snapshot (state.CallLogListeners);
			WhoCallsSdk.OnMainThread (() => {
				if (call != null)
					foreach (var l in phoneListeners)
						call (l);
				if (ended == null)
					return;
				foreach (var l in logListeners)
					l.OnCallLogChanged ();
				var items = ended.Select (r => (ICallLogItem) new CallLogItem (state, r)).ToArray ();
				foreach (var l in phoneListeners) {
					if (idle)
						l.OnIdle (wasRinging, handsetWasUp, 0);
					l.OnCallsCompleted (items);
				}
			});
		}
	}

	sealed class CallLogManager : Java.Lang.Object, ICallLogManager
	{
		public ICallLogIterator GetCallLog (string phoneNumber)
		{
			var s = WhoCallsSdk.State;
			var number = WhoCallsSdk.ToE164 (phoneNumber);
			lock (s)
				return new CallLogIterator (s, s.Calls.Where (c => number.Length == 0 || c.Number == number).Reverse ().ToList ());
		}

		public void AddListener (ICallLogChangeListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.CallLogListeners.Add (listener);
		}

		public void RemoveListener (ICallLogChangeListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.CallLogListeners.Remove (listener);
		}
	}

	sealed class CallLogIterator : Java.Lang.Object, ICallLogIterator
	{
		readonly SdkState state;
		readonly List<CallRecord> records;
		int next;

		internal CallLogIterator (SdkState state, List<CallRecord> records) { this.state = state; this.records = records; }

		public bool HasNext => next < records.Count;

		public ICallLogItem Next () => HasNext ? new CallLogItem (state, records [next++]) : throw new InvalidOperationException ("No more calls in the log.");
	}

	sealed class CallLogItem : Java.Lang.Object, ICallLogItem
	{
		readonly SdkState state;
		readonly CallRecord record;
		IContact contact;

		internal CallLogItem (SdkState state, CallRecord record) { this.state = state; this.record = record; }

		// The contact as it is when first asked for.
		public IContact Contact => contact ??= new Contact (state, record.Number);
		public string PhoneNumber => record.Number;
		public long Time => record.Time;
		public long EndTime => record.EndTime;
		public int Duration => record.Duration;
		public CallType CallType => record.Type;

		public override string ToString () => $"{record.Type} {record.Number} at {record.Time}";
	}
}
