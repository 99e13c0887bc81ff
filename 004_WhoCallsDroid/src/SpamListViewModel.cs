/*
 * Backs the spam list screen with one observable list that mixes blocked contacts and blocked
 * number ranges. OnAppearing reloads both kinds on a worker thread and subscribes to contact and
 * range change events; each event reloads only its own kind. OnDisappearing removes those same
 * subscriptions, so the two calls must stay paired. Each reload reads its source off the UI
 * thread, then on the main thread removes the old items of that kind and appends the new ones.
 * Select and Add open the spammer page, and their can-execute check returns false until Init
 * clears the in-progress flag.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using MobileSdk.WhoCalls;
using WhoCalls.Droid.Localization;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.PortableLogic.Tools;
using Xamarin.Forms;

namespace WhoCalls
{
    class SpamListViewModel : NotificationObject, IDisposable
    {
        /// <summary>
        /// Set whenever a spammer page is launched and cleared only by Init, so a second launch is
        /// refused in between.
        /// </summary>
        bool _showSpamerPageInProgress;
        bool _isDisposed = false;

        public ICommand SpammerSelect { get; }
        public ICommand Add { get; }
        public ObservableCollection<SpammerItemViewModel> Spamers { get; } = new ObservableCollection<SpammerItemViewModel>();

        public SpamListState State
        {
            get
            {
                // Derived from the item count and re-announced on each collection change while the
                // page is shown, plus once after the appearing reloads.
                if (Spamers.Count <= 0)
                    return SpamListState.Empty;
                else
                    return SpamListState.HasSpamers;
            }
        }

        public bool VerticalLineVisible
        {
            // True only on screens taller than 580 device-independent pixels; read fresh on every
            // get.
            get => DroidServiceProvider.Instance.PlatformConfiguration.ScreenHeightInDP > 580;
        }

        ContactChangeListener _contactChangeListener = new ContactChangeListener();
        BlackPoolChangeListener _blackPoolChangeListener = new BlackPoolChangeListener();

        public SpamListViewModel()
        {
            // Both commands share one can-execute check, so while a spammer page is being opened
            // neither selecting a row nor adding starts another.
            SpammerSelect = new Command(OnItemSelected, CanShowSpamerPage);
            Add = new Command(ShowSpamerPage, CanShowSpamerPage);
        }

        public void OnAppearing()
        {
            Task.Run(() =>
            {
                UpdateSpammers();
                UpdateSpammerPools();
                NotifyPropertyChanged(nameof(State));
            });
            Spamers.CollectionChanged += OnCollectionChanged;
            _contactChangeListener.ContactChanged += OnContactChanged;
            _blackPoolChangeListener.Updated += OnBlackPoolChanged;
            _blackPoolChangeListener.Added += OnBlackPoolChanged;
            _blackPoolChangeListener.Removed += OnBlackPoolChanged;
        }

        public void OnDisappearing()
        {
            // Removes exactly the handlers added in OnAppearing, so repeated appear and disappear
            // cycles do not stack duplicate handlers.
            Spamers.CollectionChanged -= OnCollectionChanged;
            _contactChangeListener.ContactChanged -= OnContactChanged;
            _blackPoolChangeListener.Updated -= OnBlackPoolChanged;
            _blackPoolChangeListener.Added -= OnBlackPoolChanged;
            _blackPoolChangeListener.Removed -= OnBlackPoolChanged;
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(State));
        }
        public void Init()
        {
            _showSpamerPageInProgress = false;
        }

        bool CanShowSpamerPage(object __not_used__)
        {
            return CanShowSpamerPage();
        }

        bool CanShowSpamerPage()
        {
            return !_showSpamerPageInProgress;
        }

        void ShowSpamerPage()
        {
            _showSpamerPageInProgress = true;
            ViewLauncher.Instance.ShowSpamerPage(string.Empty);
        }

        public void OnItemSelected(object info)
        {
            // The parameter is cast to SpammerItemViewModel; its Model decides which overload
            // runs, and a model of any other type opens nothing.
            if (info == null)
                return;
            var spammer = ((SpammerItemViewModel)info).Model;
            if (spammer != null)
            {
                if (spammer is IContact)
                    ShowSpamerPage(spammer as IContact);
                else if (spammer is IBlackPoolRange)
                    ShowSpamerPage(spammer as IBlackPoolRange);
            }
        }

        void ShowSpamerPage(IBlackPoolRange pool)
        {
            _showSpamerPageInProgress = true;
            ViewLauncher.Instance.ShowSpamerPage(pool);
        }

        void ShowSpamerPage(IContact spammer)
        {
            // Private numbers open nothing and leave the in-progress flag clear, so other rows
            // stay selectable.
            if (!spammer.IsPrivateNumber)
            {
                _showSpamerPageInProgress = true;
                ViewLauncher.Instance.ShowSpamerPage(spammer);
            }
        }

        /// <summary>
        /// The changed number is not used; any contact change reloads the whole contact part of the
        /// list.
        /// </summary>
        void OnContactChanged(object sender, string number)
        {
            Task.Run(() =>
            {
                UpdateSpammers();
            });
        }

        void OnBlackPoolChanged(object sender, IBlackPoolRange e)
        {
            Task.Run(() =>
            {
                UpdateSpammerPools();
            });
        }

        /// <summary>
        /// Synchronized locks on this instance, so reads from the appearing task and change events
        /// run one at a time; the list edits are serialized by the main thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        void UpdateSpammers()
        {
            var spammers = DroidServiceProvider.Instance.BlackListManager.GetAll();
            Device.BeginInvokeOnMainThread(() =>
            {
                // Only contact items are removed, leaving range items in place; ToList snapshots
                // them so the collection is not changed while being enumerated.
                foreach (var toRemove in Spamers.Where((item) => item.Model is IContact).ToList())
                {
                    Spamers.Remove(toRemove);
                }

                // Adding from the last element to the first reverses the array, e.g. [A, B, C] is
                // appended as C, B, A after whatever items remain.
                for (int i = spammers.Length - 1; i >= 0; --i)
                {
                    Spamers.Add(new SpammerItemViewModel(spammers[i]));
                }
            });
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        void UpdateSpammerPools()
        {
            var spammerPools = DroidServiceProvider.Instance.BlackPoolManager.GetBlackPoolRanges();
            Device.BeginInvokeOnMainThread(() =>
            {
                // Same steps as UpdateSpammers but for range items: contacts stay, and the new
                // ranges are appended at the end in reverse array order.
                foreach (var toRemove in Spamers.Where((item) => item.Model is IBlackPoolRange).ToList())
                {
                    Spamers.Remove(toRemove);
                }

                for (int i = spammerPools.Length - 1; i >= 0; --i)
                {
                    Spamers.Add(new SpammerItemViewModel(spammerPools[i]));
                }
            });
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
