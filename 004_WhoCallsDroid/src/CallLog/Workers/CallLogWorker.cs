/*
 * Runs the call-log and contact-details work on one lazily created worker. Callers post request
 * messages; OnMessage does the slow part and posts responses. OnAsyncRespone then hands each
 * response to its callback, or stores the loaded log and raises CallLogLoaded. The last loaded log
 * stays in CallLog and is reused when only one number is reloaded. A contact change rebuilds the
 * details for the callback registered for that number through SetResponseMethods, then reloads the
 * whole log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileSdk.WhoCalls;
using WhoCalls.Droid.Tools;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.Workers;

namespace WhoCalls.CallLog.Workers
{
    /// <summary>
    /// Loads the call log and builds contact details off the UI thread; answers on the UI thread.
    /// </summary>
    internal sealed class CallLogWorker : Worker<CallLogWorkerRequest, CallLogWorkerResponce>
    {
        static readonly object _instanceLock = new object();
        static CallLogWorker _instance;

        /// <summary>
        /// Maps an E.164 number to the one callback that wants that contact's rebuilt details. It
        /// is written by callers and read in OnMessage, so every access takes a lock on it.
        /// </summary>
        readonly Dictionary<string, Action<ContactDetailsViewModelChangedResponce>> _responseMethods =
            new Dictionary<string, Action<ContactDetailsViewModelChangedResponce>>();

        public static CallLogWorker Instance
        {
            get
            {
                // Each read of Instance creates the worker on first use, so callers need no
                // separate start call.
                TryStart();
                return _instance;
            }
        }

        /// <summary>
        /// Raised on the UI thread with the calls, newest first, each time the call log is loaded.
        /// </summary>
        public event EventHandler<IReadOnlyList<ICallLogItem>> CallLogLoaded;

        public IReadOnlyList<ICallLogItem> CallLog { get; private set; } = new ICallLogItem[0];

        public static void TryStart()
        {
            lock (_instanceLock)
            {
                if (_instance == null)
                    _instance = new CallLogWorker();
            }
        }

        /// <summary>
        /// Sets who gets the rebuilt contact details when the contact with this number changes (and no longer those of
        /// the number it was set for before).
        /// </summary>
        public void SetResponseMethods(string e164Number, Action<ContactDetailsViewModelChangedResponce> onContactDetailsChanged)
        {
            lock (_responseMethods)
            {
                // A callback is registered for at most one number: moving it from number A to
                // number B first drops the A entry. The keys are copied with ToList so the
                // dictionary is not changed while it is being enumerated.
                foreach (var earlier in _responseMethods.Where(p => p.Value == onContactDetailsChanged).Select(p => p.Key).ToList())
                    _responseMethods.Remove(earlier);
                _responseMethods[e164Number] = onContactDetailsChanged;
            }
        }

        protected override void OnMessage(CallLogWorkerRequest message)
        {
            switch (message)
            {
                case LoadConactDetailsRequest request:
                    SendAsyncRespone(new ContactDetailsLoadedResponce(new ContactDetailsViewModel(request.Contact), request.OnReady));
                    break;

                case ContactChangedRequest.ContactInstance request:
                    Action<ContactDetailsViewModelChangedResponce> onChanged;
                    lock (_responseMethods)
                        _responseMethods.TryGetValue(request.Contact.E164PhoneNumber, out onChanged);
                    if (onChanged != null)
                        SendAsyncRespone(new ContactDetailsViewModelChangedResponce(new ContactDetailsViewModel(request.Contact), onChanged));
                    // Runs whether or not a callback was found, and reloads the whole log rather
                    // than only this contact's number.
                    LoadCallLog(null);
                    break;

                case StartLoadCallLogRequest request:
                    // A delay of zero or less skips the wait. If the token is cancelled during the
                    // wait, Wait throws OperationCanceledException out of this handler and nothing
                    // is loaded.
                    if (request.MillisecondsDelay > 0)
                        Task.Delay(request.MillisecondsDelay, CancellationToken).Wait(CancellationToken);
                    LoadCallLog(request.ForNumber);
                    break;
            }
        }

        protected override void OnAsyncRespone(CallLogWorkerResponce message)
        {
            switch (message)
            {
                case ContactDetailsLoadedResponce responce:
                    responce.OnReady(responce.ViewModel);
                    break;

                case ContactDetailsViewModelChangedResponce responce:
                    responce.Target(responce);
                    break;

                case CallLogLoadedResponce responce:
                    // Stored before the event is raised, so handlers that read CallLog see the new
                    // list.
                    CallLog = responce.Calls;
                    CallLogLoaded?.Invoke(this, responce.Calls);
                    break;
            }
        }

        // The whole log, or the calls of one number merged into the log loaded before.
        void LoadCallLog(string forNumber)
        {
            // A null forNumber loads the whole log from the platform; otherwise only that number's
            // calls are loaded.
            var loaded = DroidServiceProvider.Instance.CallLogManager.GetCallLog(forNumber).AsEnumerable();
            var calls = forNumber == null
                ? loaded
                : CallLog.Where(c => c.PhoneNumber != forNumber).Concat(loaded);
            // ToArray runs the query here, so the response carries a finished list rather than a
            // lazy query over CallLog.
            SendAsyncRespone(new CallLogLoadedResponce(calls.OrderByDescending(c => c.Time).ToArray()));
        }
    }

    internal abstract class CallLogWorkerRequest : RequestMessage
    {
    }

    internal abstract class CallLogWorkerResponce : ResponseMessage
    {
    }

    /// <summary>
    /// Load the call log, after a delay; the whole log, or the calls of one number.
    /// </summary>
    internal sealed class StartLoadCallLogRequest : CallLogWorkerRequest
    {
        public StartLoadCallLogRequest(int millisecondsDelay, string forNumber = null)
        {
            MillisecondsDelay = millisecondsDelay;
            ForNumber = forNumber;
        }

        public int MillisecondsDelay { get; private set; }

        public string ForNumber { get; private set; }

        // Loads that queue up are done once: for one number if all were for it, else the whole log.
        public override bool TryAggregate(RequestMessage other)
        {
            // Only another load request merges into this one; any other request is refused.
            if (!(other is StartLoadCallLogRequest next))
                return false;

            // Example: queued loads of 100 ms for A and 500 ms for A become one 500 ms load for A.
            // Had the second been for B, ForNumber would become null and the whole log would load.
            MillisecondsDelay = Math.Max(MillisecondsDelay, next.MillisecondsDelay);
            if (ForNumber != next.ForNumber)
                ForNumber = null;
            return true;
        }
    }

    internal abstract class ContactChangedRequest : CallLogWorkerRequest
    {
        internal sealed class ContactInstance : ContactChangedRequest
        {
            public ContactInstance(IContact contact)
            {
                Contact = contact;
            }

            public IContact Contact { get; }
        }
    }

    internal sealed class LoadConactDetailsRequest : CallLogWorkerRequest
    {
        public LoadConactDetailsRequest(IContact contact, Action<ContactDetailsViewModel> onReady)
        {
            Contact = contact;
            OnReady = onReady;
        }

        public IContact Contact { get; }

        public Action<ContactDetailsViewModel> OnReady { get; }
    }

    internal sealed class ContactDetailsLoadedResponce : CallLogWorkerResponce
    {
        public ContactDetailsLoadedResponce(ContactDetailsViewModel viewModel, Action<ContactDetailsViewModel> onReady)
        {
            ViewModel = viewModel;
            OnReady = onReady;
        }

        public ContactDetailsViewModel ViewModel { get; }

        public Action<ContactDetailsViewModel> OnReady { get; }
    }

    internal sealed class ContactDetailsViewModelChangedResponce : CallLogWorkerResponce
    {
        public ContactDetailsViewModelChangedResponce(ContactDetailsViewModel viewModel, Action<ContactDetailsViewModelChangedResponce> target)
        {
            ViewModel = viewModel;
            Target = target;
        }

        public ContactDetailsViewModel ViewModel { get; }

        internal Action<ContactDetailsViewModelChangedResponce> Target { get; }
    }

    internal sealed class CallLogLoadedResponce : CallLogWorkerResponce
    {
        public CallLogLoadedResponce(IReadOnlyList<ICallLogItem> calls)
        {
            Calls = calls;
        }

        public IReadOnlyList<ICallLogItem> Calls { get; }
    }
}
