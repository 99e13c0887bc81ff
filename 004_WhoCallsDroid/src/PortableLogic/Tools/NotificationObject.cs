using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WhoCalls.PortableLogic.Tools
{
    public class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged(
#if Portable
									string propertyName = ""
#else
            [CallerMemberName] string propertyName = ""
#endif
)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
