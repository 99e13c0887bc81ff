/*
 * Holds one of three call-log list states (loading, empty, ready) and raises a "State" change
 * notification on every assignment, even when the value is unchanged.
 */
using WhoCalls.PortableLogic.Tools;

namespace WhoCalls
{
    public class ContactCallLogStateViewModel : NotificationObject
    {
        public enum CallLogListState
        {
            Loading,
            Empty,
            Ready
        }

        private CallLogListState _state;
        public CallLogListState State
        {
            get => _state;
            set
            {
                _state = value;
                NotifyPropertyChanged("State");
            }
        }
    }
}
