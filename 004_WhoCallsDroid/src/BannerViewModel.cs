/*
 * Builds one carousel banner from a product value. The constructor picks the localized texts and
 * the image for that product and wires up the tap command. A tap first reports the product to the
 * statistics. It then opens either the licence screen (Freemium) or the store page of the
 * product's first package name. LicenseOffer builds a new banner on each read, so it reads the
 * expiry flag at that moment.
 */
using System.Windows.Input;
using WhoCalls.Droid.Localization;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xamarin.Forms;

namespace WhoCalls
{
    /// <summary>
    /// A banner of the check-number carousel: the licence offer (Freemium) or another product of the maker.
    /// Tapping it opens the licence screen, or the product's page in the store.
    /// </summary>
    public class BannerViewModel
    {
        /// <summary>
        /// Prefix of a store page; OnBannerTap appends to it a package name read from the app's
        /// string-array resources.
        /// </summary>
        const string StoreUrl = "https://play.google.com/store/apps/details?id=";

        public BannerViewModel(KLProduct product, bool licenseExpired = false)
        {
            Product = product;
            // There is no default case, so a product other than these four keeps null texts but
            // still gets an image and a tap command.
            switch (product)
            {
                case KLProduct.Freemium:
                    BodyText = Localization.FreemiumPromoTitle;
                    // The expired flag changes only the button label; the body text stays the
                    // same.
                    ButtonText = licenseExpired ? Localization.FreemiumPromoButtonExpired : Localization.FreemiumPromoButton;
                    break;
                case KLProduct.KISAfull:
                    BodyText = Localization.KISAFullBannerText;
                    ButtonText = Localization.KISAFullBannerGoButtonText;
                    break;
                case KLProduct.KISApp:
                    BodyText = Localization.KISAPPBannerText;
                    ButtonText = Localization.KISAPPBannerGoButtonText;
                    break;
                case KLProduct.KPM:
                    BodyText = Localization.KPMBannerText;
                    ButtonText = Localization.KPMBannerGoButtonText;
                    break;
            }
            // The image name comes from the enum name, e.g. KLProduct.KPM gives "banner_kpm", so a
            // new product needs an image with a matching name.
            Image = PathToPlatformPathConverter.GetImageSourceFromGenericPath("banner_" + product.ToString().ToLowerInvariant());
            BannerTap = new Command(OnBannerTap);
        }

        /// <summary>
        /// The licence offer (the offline database comes with the licence).
        /// </summary>
        public static BannerViewModel LicenseOffer => new BannerViewModel(KLProduct.Freemium, Com.Daldario.Whocalls.AndroidFacade.IsLicenseExpired);

        public KLProduct Product { get; }

        public ImageSource Image { get; }

        public string BodyText { get; }

        public string ButtonText { get; }

        public double ButtonTextSize => Device.GetNamedSize(NamedSize.Medium, typeof(Label));

        public ICommand BannerTap { get; }

        void OnBannerTap()
        {
            // Reported before the branch, so every tap is counted whichever way it goes.
            WhoCallsStatSender.CarouselBannerTapped(Product.ToString());
            if (Product == KLProduct.Freemium)
            {
                ViewLauncher.Instance.ShowLicenseScreen();
                return;
            }

            // KPM reads kpm_packets and KISApp reads kis_packets. Every other non-Freemium
            // product, KISAfull among them, falls to kis_full_packets. Only element 0 of the array
            // is opened.
            var packages = Android.App.Application.Context.Resources.GetStringArray(Product == KLProduct.KPM
                ? Droid.Resource.Array.kpm_packets
                : Product == KLProduct.KISApp ? Droid.Resource.Array.kis_packets : Droid.Resource.Array.kis_full_packets);
            DroidServiceProvider.Instance.PlatformTools.OpenUrl(StoreUrl + packages[0]);
        }
    }
}
