/*
 * Receives taps from the native spam list and opens the spammer page. Add opens an empty page, and
 * a number opens the page for its contact. A range is looked up off the UI thread by its E.164
 * bounds and then shown from the main thread.
 */
using MobileSdk.WhoCalls;
using WhoCalls.PortableLogic;
using WhoCalls.PlatformDependent.Droid;
using Java.Lang;
using System.Threading.Tasks;
using Com.Daldario.Whocalls.Feature.Spam.List.View;

namespace WhoCalls
{
    internal class SpamListClick : Java.Lang.Object, ISpamListItemClickListener
    {
        public void OnAddClick()
        {
            ViewLauncher.Instance.ShowSpamerPage(string.Empty);
        }

        public void OnSpamNumberClick(string phoneNumber)
        {
            IContact contact = DroidServiceProvider.Instance.ContactManager.GetContact(phoneNumber);
            ViewLauncher.Instance.ShowSpamerPage(contact);
        }
  
        public void OnSpamRangeClick(string startNumber, string endNumber)
        {
            // The E.164 conversion and the range lookup run on a worker thread. Opening the page
            // is posted back to the main thread, because navigation belongs there.
            Task.Run(() =>
            {
                var from = PhoneNumberFormatServices.GetE164PhoneNumber(startNumber);
                var to = PhoneNumberFormatServices.GetE164PhoneNumber(endNumber);
                IBlackPoolRange range = DroidServiceProvider.Instance.BlackPoolManager.GetEntry(from, to);
                Utils.BeginInvokeOnMainThread(() => { ViewLauncher.Instance.ShowSpamerPage(range); });
            });
        }
    }
}
