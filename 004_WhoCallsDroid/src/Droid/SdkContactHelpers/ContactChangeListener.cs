/*
 * Raises ContactChanged when the SDK reports a changed contact, optionally limited to one phone
 * number. Each constructor registers the instance with the ContactManager, and disposing
 * unregisters it. With an empty number the instance passes on every change, while a set number
 * passes only changes whose numbers match it under NumberMatch.
 */
using System;
using Java.Lang;
using MobileSdk.WhoCalls;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;

// ReSharper disable once CheckNamespace
namespace WhoCalls.Droid.SdkContactHelpers
{
    public sealed class ContactChangeListener : Java.Lang.Object, IContactListener
    {
        /// <summary>
        /// An empty value means no filter, and the empty constructor and the handle constructor
        /// both set it.
        /// </summary>
        private readonly string _phoneNumber;
        public event EventHandler<string> ContactChanged;

        public ContactChangeListener(string phoneNumber)
        {
            _phoneNumber = phoneNumber;
            DroidServiceProvider.Instance.ContactManager.AddListener(this);
        }
        
        public ContactChangeListener() : this(string.Empty)
        {
        }

        /// <summary>
        /// This constructor is the runtime's handle constructor, and it also registers with the
        /// ContactManager, with no number filter.
        /// </summary>
        public ContactChangeListener(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) : base(handle,
            ownership)
        {
            _phoneNumber = string.Empty;
            DroidServiceProvider.Instance.ContactManager.AddListener(this);
        }

        public void OnContactChanged(string phoneNumber)
        {
            // A null or empty filter accepts every change. Otherwise NumberMatch decides, so a
            // number written in another format can still count as the same number.
            if (string.IsNullOrEmpty(_phoneNumber)
                || PhoneNumberFormatServices.NumberMatch(_phoneNumber, phoneNumber))
            {
                // The event passes on the number the SDK reported, not the stored filter.
                ContactChanged?.Invoke(this, phoneNumber);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DroidServiceProvider.Instance.ContactManager.RemoveListener(this);
            }

            base.Dispose(disposing);
        }
    }
}
