/*
 * Loads the call-log entries for one phone number into a bindable collection, in packs of 50 built
 * on a thread-pool thread. LoadCallLogItems walks a single enumerator across repeated Task.Run
 * calls. After each await it moves the finished pack from _callLogPack into CallLog and clears the
 * buffer. State becomes Loading when the load starts, Ready once any entry has been added, and
 * Empty at the end if no entry was found.
 */
using MobileSdk.WhoCalls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using WhoCalls.Droid.ContactDetails.ViewModel;
using WhoCalls.Droid.Tools;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic.Tools;

namespace WhoCalls
{
    public class ContactDetailsCallLogViewModel : NotificationObject
    {
        public enum ContactDetailsCallLogState
        {
            Loading,
            Empty,
            Ready
        }

        private string _phoneNumber;
        private ContactDetailsCallLogState _state;

        /// <summary>
        /// Number of entries converted per background step; each pack reaches CallLog as one batch
        /// of Add calls.
        /// </summary>
        private const int CallLogLoadPackSize = 50;
        private ObservableCollection<Droid.ContactDetails.ViewModel.ContactCallLogItemViewModel> _callLog = new ObservableCollection<Droid.ContactDetails.ViewModel.ContactCallLogItemViewModel>();
        /// <summary>
        /// Buffer filled inside Task.Run and drained after the await, so CallLog itself is changed
        /// only outside the background work.
        /// </summary>
        private readonly System.Collections.Generic.List<ContactCallLogItemViewModel> _callLogPack = new System.Collections.Generic.List<ContactCallLogItemViewModel>();

        /// <summary>
        /// True only while LoadCallLogItems is running. Its changes raise no notification.
        /// </summary>
        public bool IsCallLogLoading
        {
            get { return _isCallLogLoading; }
        }

        public ObservableCollection<Droid.ContactDetails.ViewModel.ContactCallLogItemViewModel> CallLog { get => _callLog; }

        public ContactDetailsCallLogViewModel(string phoneNumber)
        {
            _phoneNumber = phoneNumber;
        }

        private bool _isCallLogLoading;

        /// <summary>
        /// The enumerator is created inside the first Task.Run and then reused by later iterations.
        /// It is moved to its first item before LoadCallLogPack is called, because that method
        /// reads Current before it advances.
        /// </summary>
        public async Task LoadCallLogItems()
        {
            _isCallLogLoading = true;
            var callLog = DroidServiceProvider.Instance.CallLogManager.GetCallLog(_phoneNumber).AsEnumerable();
            _callLog.Clear();
            State = ContactDetailsCallLogState.Loading;
            bool hasItems = true;
            System.Collections.Generic.IEnumerator<ICallLogItem> iterator = null;
            while (hasItems)
            {
                await Task.Run(() =>
                {
                    if (iterator == null)
                    {
                        iterator = callLog.GetEnumerator();
                        hasItems = iterator.MoveNext();
                        if (!hasItems)
                            return;
                    }
                    hasItems = LoadCallLogPack(iterator, CallLogLoadPackSize);
                });
                foreach (var item in _callLogPack)
                    _callLog.Add(item);
                _callLogPack.Clear();
                if (_callLog.Count > 0)
                    State = ContactDetailsCallLogState.Ready;
            }
            if(_callLog.Count == 0)
                State = ContactDetailsCallLogState.Empty;
            _isCallLogLoading = false;
        }

        /// <summary>
        /// Adds Current, then advances, until packSize items are added or MoveNext fails, and
        /// returns whether more items remain. With 120 entries and a size of 50, the calls return
        /// true, true, then false after entries 101 to 120. With exactly 50 entries, the first call
        /// returns false.
        /// </summary>
        private bool LoadCallLogPack(System.Collections.Generic.IEnumerator<ICallLogItem> iterator, int packSize)
        {
            bool result = true;
            for (var i = 0; result && i < packSize; result = iterator.MoveNext(), i++)
                _callLogPack.Add(new ContactCallLogItemViewModel(iterator.Current));
            return result;
        }

        public ContactDetailsCallLogState State
        {
            get => _state;
            private set
            {
                _state = value;
                NotifyPropertyChanged("State");
            }
        }
    }
}
