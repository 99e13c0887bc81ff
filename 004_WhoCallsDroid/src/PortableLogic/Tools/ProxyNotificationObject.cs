/*
 * Re-raises an inner object's property changes as this object's own, keeping the property name.
 */
using System.ComponentModel;

namespace WhoCalls.PortableLogic.Tools
{
    public class ProxyNotificationObject : NotificationObject
    {
        protected void InnerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(e.PropertyName);
        }
    }
}
