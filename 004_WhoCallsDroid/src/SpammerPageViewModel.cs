/*
 * Backs the page that adds, shows, edits and deletes a blocked entry. An entry is either one
 * number, kept as a contact's blacklist state, or a number range, kept by the black pool manager.
 * The constructor chosen sets the starting mode: an empty number gives Create, a number gives
 * Edit, and a contact or range gives View. Save validates the numbers and turns them into E.164,
 * checks for clashes with existing entries and removes the entry's old form. It then writes on a
 * background task while navigating back; _saveLock and the progress flags stop runs from
 * overlapping.
 */
using WhoCalls.UITools;

namespace WhoCalls
{
	using System;
	using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Android.Support.Design.Widget;
    using Newtonsoft.Json;
	using PortableLogic;
    using global::WhoCalls.Droid;
    using Xamarin.Forms;
	using Droid.Localization;
    using MobileSdk.WhoCalls;
    using PlatformDependent.Droid;
    using Com.Daldario.Whocalls;
    using PortableLogic.Statistics;

    public class SpammerPageViewModel : ValidatableViewModelBase
    {
        /// <summary>
        /// Pairs a ModelType with its localized label for the type picker. ToString returns that
        /// label, so a picker that shows items by their string form displays it.
        /// </summary>
        public class ModelDataType
        {
            public ModelDataType(ModelType type)
            {
                Type = type;

                // A value other than Number or Pool leaves Name null.
                switch (Type)
                {
                    case ModelType.Number:
                        Name = Localization.PhoneNumberSpammerType;
                        break;

                    case ModelType.Pool:
                        Name = Localization.PoolSpammerType;
                        break;
                }
            }

            public ModelType Type { get; set; }
            public string    Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }

        public enum ModelType
        {
            Number = 0,
            Pool = 1
        }

        /// <summary>
        /// The constructors that load an existing entry overwrite this with Edit or View.
        /// </summary>
        private EditingMode _mode = EditingMode.Create;

        private ModelDataType _dataType;

        private ICommand _save;

        /// <summary>
        /// Serves as the action command while in View mode.
        /// </summary>
        private ICommand _changeMode;

        private bool _saveInProgress;

        /// <summary>
        /// These flags stop a second delete or back dialog from opening while one is still pending.
        /// </summary>
        private bool _deleteInProgress;

        private bool _exitInProgress;

        /// <summary>
        /// The entry's numbers as loaded, in E.164 form with a leading plus; they stay null in
        /// Create mode. They are used to tell whether the number was edited, and to remove the old
        /// entry on save or delete.
        /// </summary>
        private string _unmodifiedPhoneNumber;

        private string _unmodifiedPhoneNumberTo;

        private string _phoneNumberTo;

        private string _comment = string.Empty;

        /// <summary>
        /// Category ids, stored as a JSON array in the entry's user data, so [2, 5] is saved as
        /// "[2,5]".
        /// </summary>
        private List<int> _categories = new List<int>();

        /// <summary>
        /// Guards the check and set of _saveInProgress, which Save, AskIsOverwriteSpamer and
        /// NotifyAboutIntersections all reset.
        /// </summary>
        private object _saveLock = new object();

        #region Properties

        /// <summary>
        /// Holds Number and then Pool, built in the constructor; index 0 is the default type.
        /// </summary>
        public List<ModelDataType> ModelTypes { get; }

        public EditingMode Mode
        {
            get { return _mode; }

            set
            {
                // Setting the property raises notices for the action command, title and delete
                // flag; the constructors write _mode directly, which raises none.
                _mode = value;

                NotifyPropertyChanged(nameof(Mode));
                NotifyPropertyChanged(nameof(ActionCommand));
                NotifyPropertyChanged(nameof(SpamerPageTitle));

                NotifyPropertyChanged(nameof(CanDeleteSpamer));
            }
        }

        public ModelDataType ViewModelType
        {
            get
            {
                return _dataType;
            }

            set
            {
                _dataType = value;

                NotifyPropertyChanged(nameof(ViewModelType));
            }
        }

        public string PhoneNumber
        {
            // A null field reads as an empty string, so bindings never see null.
            get { return _phoneNumber ?? string.Empty; }
            set
            {
                // WasChanged is set only on a real change, so assigning the same text again does
                // not count as an unsaved edit for Back.
                if (_phoneNumber != value)
                {
                    WasChanged = true;
                }

                _phoneNumber = value;

                NotifyPropertyChanged(nameof(PhoneNumber));
            }
        }

        public string PhoneNumberTo
        {
            get { return _phoneNumberTo; }
            set
            {
                if (_phoneNumberTo != value)
                {
                    WasChanged = true;
                }

                _phoneNumberTo = value;

                NotifyPropertyChanged(nameof(PhoneNumberTo));
            }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                if (_comment != value)
                {
                    WasChanged = true;
                }

                _comment = value;

                NotifyPropertyChanged(nameof(Comment));
            }
        }

        public List<int> Categories
        {
            get { return _categories; }
            set
            {
                // Unlike the text fields, any assignment marks the page as changed, even one with
                // an equal list.
                WasChanged = true;
                _categories = value;

                NotifyPropertyChanged(nameof(Categories));
                // The selected flag and the button text are derived from the list, so they are
                // raised along with it.
                NotifyPropertyChanged(nameof(CategoriesSelected));
                NotifyPropertyChanged(nameof(CategoriesButtonText));
            }
        }

        /// <summary>
        /// False both for a null list and for an empty one.
        /// </summary>
        public bool CategoriesSelected => _categories is { Count: > 0 };

        public string SpamerPageTitle
        {
            get
            {
                // Only Create shows a title; any mode not listed also falls back to the add title.
                switch (_mode)
                {
                    case EditingMode.Create:
                        return Localization.AddSpamerTitile;
                    case EditingMode.View:
                    case EditingMode.Edit:
                        return string.Empty;
                }
                return Localization.AddSpamerTitile;
            }
        }

        public string CategoriesButtonText => CategoriesSelected ? Localization.EditCategories.ToUpper() : Localization.SelectCategoriesInvitation.ToUpper();

        public bool CanDeleteSpamer { get; private set; }

        #endregion Properties

        #region Icommands

        public ICommand SelectCategories { get; }

        public ICommand Delete { get; }

        /// <summary>
        /// One button serves two roles: in Create and Edit it saves, and in View it runs
        /// SwitchMode, which moves to Edit.
        /// </summary>
        public ICommand ActionCommand
        {
            get
            {
                switch (Mode)
                {
                    case EditingMode.Create:
                    case EditingMode.Edit:
                        return _save;

                    case EditingMode.View:
                        return _changeMode;
                }

                return _save;
            }
        }

        #endregion Icommands

        public ICommand GoBack { get; }

        /// <summary>
        /// Equals compares the string values. After Validate both sides are E.164, so
        /// "+15551230000" against "+15551230000" gives false.
        /// </summary>
        private bool IsPhoneNumberChanged => !Equals(_phoneNumber, _unmodifiedPhoneNumber);

        private bool IsPhoneNumberToChanged => !Equals(_phoneNumberTo, _unmodifiedPhoneNumberTo);

        public SpammerPageViewModel()
        {
            ModelTypes = new List<ModelDataType>
            {
                new ModelDataType(ModelType.Number),
                new ModelDataType(ModelType.Pool)
            };

            // The CanExecute predicates read the progress flags; Save, DeleteSpamer and Back also
            // check those flags themselves.
            _save = new Xamarin.Forms.Command(Save, () => !_saveInProgress);
            _changeMode = new Xamarin.Forms.Command(SwitchMode);

            Delete = new Xamarin.Forms.Command(DeleteSpamer, () => !_deleteInProgress);
            SelectCategories = new Xamarin.Forms.Command(DoCategoriesSelect);
            GoBack = new Xamarin.Forms.Command(Back, () => !_exitInProgress);

            _saveLock = new object();

            _mode = EditingMode.Create;
            // Number is the default entry type.
            _dataType = ModelTypes[0];
        }

        /// <summary>
        /// A null or empty number keeps Create mode with blank fields. Otherwise the contact's data
        /// is loaded and the page opens straight in Edit, with CanDeleteSpamer left false.
        /// </summary>
        public SpammerPageViewModel(string phoneNumber) : this()
        {
            Log.EnterMethod(nameof(SpammerPageViewModel), phoneNumber);
            
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return;
            }

            IContact spammer = DroidServiceProvider.Instance.ContactManager.GetContact(phoneNumber);
            
            InitSpammerFields(spammer);

            _mode = EditingMode.Edit;
            
            Log.LeaveMethod(nameof(SpammerPageViewModel), phoneNumber);
        }

        /// <summary>
        /// Opens an existing number in View mode with deleting allowed.
        /// </summary>
        public SpammerPageViewModel(IContact spammer) : this()
        {
            Log.EnterMethod(nameof(SpammerPageViewModel), spammer);
            
            InitSpammerFields(spammer);

            _mode = EditingMode.View;
            CanDeleteSpamer = true;
            
            Log.LeaveMethod(nameof(SpammerPageViewModel), spammer);
        }

        public SpammerPageViewModel(IBlackPoolRange pool) : this()
        {
            Log.EnterMethod(nameof(SpammerPageViewModel), pool);

            // E.164 strings are built by putting "+" in front of the stored values, so 15551230000
            // becomes "+15551230000".
            string startPoolNumber = "+" + pool.LongPhoneNumberFrom;
            string endPoolNumber = "+" + pool.LongPhoneNumberTo;
            // The display fields get the formatted form, while the unmodified copies keep E.164 so
            // later comparisons and removals match the stored range. Fields are written directly
            // so that loading does not set WasChanged.
            _phoneNumber = PhoneNumberFormatServices.GetFormattedPhoneNumber(startPoolNumber); 
            _phoneNumberTo = PhoneNumberFormatServices.GetFormattedPhoneNumber(endPoolNumber);
            _unmodifiedPhoneNumber = startPoolNumber;
            _unmodifiedPhoneNumberTo = endPoolNumber;
            _comment = pool.Comment;
            // An empty UserData keeps the initial empty category list; otherwise it is read as a
            // JSON array of ids.
            _categories = !string.IsNullOrEmpty(pool.UserData)
                              ? JsonConvert.DeserializeObject<List<int>>(pool.UserData)
                              : _categories;

            _mode = EditingMode.View;
            CanDeleteSpamer = true;
            ViewModelType = new ModelDataType(ModelType.Pool);
            
            Log.LeaveMethod(nameof(SpammerPageViewModel), pool);
        }

        /// <summary>
        /// Fills the number fields from the contact's E.164 number. The comment and categories are
        /// loaded only when the contact is blacklisted, so a contact in any other state opens with
        /// an empty comment and no categories.
        /// </summary>
        private void InitSpammerFields(IContact spammer)
        {
            Log.EnterMethod(nameof(InitSpammerFields), spammer);
            
            _phoneNumber = PhoneNumberFormatServices.GetFormattedPhoneNumber(spammer.E164PhoneNumber);
            _unmodifiedPhoneNumber = spammer.E164PhoneNumber;

            IUserProvidedInfo userInfo = spammer.UserProvidedInfo;
            if (userInfo.BlackWhiteState == BlackWhiteState.InBlackList)
            {
                _comment = userInfo.Comment;
                _categories = !string.IsNullOrEmpty(userInfo.UserData)
                                  ? JsonConvert.DeserializeObject<List<int>>(userInfo.UserData)
                                  : _categories;
            }

            ViewModelType = new ModelDataType(ModelType.Number);
            
            Log.LeaveMethod(nameof(InitSpammerFields), spammer);
        }

        private async void Save()
        {
            // The check and the set happen under the lock, so two quick taps cannot both pass;
            // View mode never saves.
            lock (_saveLock)
            {
                if (_saveInProgress || _mode == EditingMode.View)
                {
                    return;
                }

                _saveInProgress = true;
            }

            // Validate also rewrites _phoneNumber, and _phoneNumberTo for a range, to E.164, which
            // the checks below rely on.
            ValidationResult validationResult = Validate();
            if (validationResult.Result != ValidationResultCode.Success)
            {
                await ViewLauncher.Instance.DisplayAlertAsync(
                    Localization.ValidationErrorAttention,
                    validationResult.Reason,
                    Localization.Ok);
                
                lock (_saveLock)
                {
                    _saveInProgress = false;
                }

                return;
            }
    
            if (_dataType.Type == ModelType.Number) // when number type is selected, perform special checkings
            {
                // The prompt appears only when the target number is already blacklisted and
                // differs from the loaded one. If the user cancels, AskIsOverwriteSpamer has
                // already cleared _saveInProgress, so returning is enough.
                if (CheckIsSpammerExist())
                {
                    bool isOverwriteConfirmed = await AskIsOverwriteSpamer();
                    if (!isOverwriteConfirmed)
                    {
                        return;
                    }
                }

                // Clears the blacklist state of the loaded number, so changing the number moves
                // the entry rather than leaving the old number blocked too.
                RemovePreviousPhoneNumberFromSpamList();
            }
            else if(_dataType.Type == ModelType.Pool) // when pool type is selected, perform special checkings
            {
                // Any stored range that overlaps the new bounds blocks the save. The exception is
                // the range being edited in Edit mode, recognised by matching both original
                // bounds.
                IEnumerable<IBlackPoolRange> poolEntries = 
                    DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(_phoneNumber, _phoneNumberTo)
                        .Where(e => _mode != EditingMode.Edit
                                    || "+" + e.LongPhoneNumberFrom != _unmodifiedPhoneNumber
                                    || "+" + e.LongPhoneNumberTo != _unmodifiedPhoneNumberTo);
                
                if (poolEntries.Any())
                {
                    // NotifyAboutIntersections clears _saveInProgress after its alert.
                    await NotifyAboutIntersections();
                    return;
                }

                if (_mode == EditingMode.Edit)
                {
                    // The old range is removed before DoSave adds the new one, so an edited range
                    // cannot clash with itself.
                    RemovePreviousSpamerPoolFromSpamPool();
                }
            }

            lock (_saveLock)
            {
                // Only a new entry sends the add-to-spam statistic; new and edited entries both go
                // through the rate-us hook.
                if (_mode == EditingMode.Create)
                {
                    WhoCallsStatSender.AddNumberToSpam();
                    ProcessNumberForRateUs();
                }
                else if (_mode == EditingMode.Edit)
                {
                    ProcessNumberForRateUs();
                }

                // FIRE_AND_FOGET_PATTERN
                Utils.RunAsync(DoSave);
            }
             
            // Navigation is awaited without waiting for DoSave, and _saveInProgress is cleared
            // only after it returns.
            await ViewLauncher.Instance.NavigateBackAsync();

            lock (_saveLock)
            {
                _saveInProgress = false;
            }
        }

        private void ProcessNumberForRateUs()
        {
          // Passes the E.164 form of the first number to AndroidFacade; for a range, that is the
          // start number.
          var formatNumber = DroidServiceProvider.Instance.ContactManager.GetContact(_phoneNumber).E164PhoneNumber;
          AndroidFacade.OnSpamNumberAdded(formatNumber);
        }

        
        /// <summary>
        /// Take a range whose bounds become "+15551230000" and "+15551239999": long.Parse accepts
        /// the leading plus, and 15551230000 &lt; 15551239999, so it succeeds. Swapped or equal
        /// bounds fail with InvalidInterval, so a range needs at least two numbers.
        /// </summary>
        public override ValidationResult Validate()
        {
            // check correctness of first number
            ValidationResult validationResult = GetFormattedPhoneNumber(_phoneNumber, out string formattedPhoneNumber);
            // When the number is invalid, the raw text is kept, so the user still sees what they
            // typed.
            _phoneNumber = IsValidationResultSucceded(validationResult) ? formattedPhoneNumber : _phoneNumber;

            // A single number, or a first number that failed, needs no second check.
            if (_dataType.Type == ModelType.Number || !IsValidationResultSucceded(validationResult))
            {
                return validationResult;
            }

            // check correctness of second number
            if (_dataType.Type == ModelType.Pool)
            {
                validationResult = GetFormattedPhoneNumber(_phoneNumberTo, out formattedPhoneNumber);
                // The end number is rewritten the same way as the start, only when it is valid.
                _phoneNumberTo = IsValidationResultSucceded(validationResult) ? formattedPhoneNumber : _phoneNumberTo;
                if (IsValidationResultSucceded(validationResult))
                {
                    long from;
                    long to;
                    try
                    {
                        from = long.Parse(_phoneNumber);
                        to = long.Parse(_phoneNumberTo);
                        if (from >= to)
                        {
                            validationResult.Result = ValidationResultCode.Fail;
                            validationResult.Reason = Localization.InvalidInterval;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any parse failure is reported as an invalid interval instead of being
                        // thrown.
                        Log.Message(ex.ToString(), Severity.Debug);
                        validationResult.Result = ValidationResultCode.Fail;
                        validationResult.Reason = Localization.InvalidInterval;
                        return validationResult;
                    }
                }
                
                return validationResult;
            }

            return validationResult;
        }

        private bool IsValidationResultSucceded(ValidationResult result)
        {
            return result.Result == ValidationResultCode.Success;
        }

        /// <summary>
        /// Returns Success with an empty reason and the E.164 form as output. Otherwise it returns
        /// Fail with the formatting service's reason and a null output; FieldName is always the
        /// invalid-number label.
        /// </summary>
        private ValidationResult GetFormattedPhoneNumber(string phoneNumber, out string formattedPhoneNumber)
        {
            var validationResult = new ValidationResult
                                       {
                                           Result = ValidationResultCode.Success,
                                           Reason = string.Empty,
                                           FieldName = Localization.InvalidPhoneNumber
                                       };

            PhoneNumberFormatServices.ValidationResult res = PhoneNumberFormatServices.ValidateNumber(phoneNumber);
            if (res != PhoneNumberFormatServices.ValidationResult.Valid)
            {
                validationResult.Result = ValidationResultCode.Fail;
                validationResult.Reason = PhoneNumberFormatServices.GetValidationFailReason(res);
                formattedPhoneNumber = null;
            }
            else
            {
                formattedPhoneNumber = PhoneNumberFormatServices.GetE164PhoneNumber(phoneNumber);
            }

            return validationResult;
        }

        /// <summary>
        /// Returns the loaded number to no list state only if it is still blacklisted; the save is
        /// started without being awaited.
        /// </summary>
        private void RemovePreviousPhoneNumberFromSpamList()
        {
            IContact contact = DroidServiceProvider.Instance.ContactManager.GetContact(_unmodifiedPhoneNumber);

            if (contact.UserProvidedInfo.BlackWhiteState == BlackWhiteState.InBlackList)
            {
                IContactMutator changedValues = contact.UserProvidedInfo.Change();
                changedValues.SetBlackOrWhiteState(BlackWhiteState.None, true);
                changedValues.SaveAsync();
            }
        }

        private void RemovePreviousSpamerPoolFromSpamPool()
        {
            // Removes the range by its original bounds, not by the edited ones.
            DroidServiceProvider.Instance.BlackPoolManager
             .Remove(_unmodifiedPhoneNumber, _unmodifiedPhoneNumberTo);
        }

        /// <summary>
        /// Check is spammer exist, if not exist - return false, if exist - and modified new data - return true,
        /// new data is not modified - return false
        /// </summary>
        /// <returns>
        /// True, if continue saving, then dialog with modifying confirmation must be shown,
        /// or False - if spammer not exist or number not modified
        /// </returns>
        private bool CheckIsSpammerExist()
        {
            var contact = DroidServiceProvider.Instance.ContactManager.GetContact(_phoneNumber);
            
             // Editing an entry without changing its number never prompts. In Create mode the
             // original is null, so any target that is already blacklisted prompts.
             return contact.UserProvidedInfo.BlackWhiteState == BlackWhiteState.InBlackList && IsPhoneNumberChanged;
        }

        /// <summary>
        /// Cancelling clears _saveInProgress here, so Save only has to return.
        /// </summary>
        private async Task<bool> AskIsOverwriteSpamer()
        {
            bool result = await ViewLauncher.Instance.DisplayAlertAsync(
                Localization.OverwriteAttention,
                Localization.ReplaceSpamerConfirmation, 
                Localization.Ok,
                Localization.Cancel);
            
            lock (_saveLock)
            {
                if (result == false)
                {
                    _saveInProgress = false;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The alert only informs; the save is always abandoned afterwards.
        /// </summary>
        private async Task NotifyAboutIntersections()
        {
            await ViewLauncher.Instance.DisplayAlertAsync(
                Localization.PoolAlreadyExistsAttention,
                Localization.PoolExistenceConfirmation,
                Localization.Ok);
            lock (_saveLock)
            {
                _saveInProgress = false;
            }
        }

        /// <summary>
        /// Goes through the Mode property, so bindings see the new action command. Create goes to
        /// View, while View and Edit toggle.
        /// </summary>
        private void SwitchMode()
        {
            switch (Mode)
            {
                case EditingMode.Create:
                    Mode = EditingMode.View;
                    break;
                case EditingMode.View:
                    Mode = EditingMode.Edit;
                    break;
                case EditingMode.Edit:
                    Mode = EditingMode.View;
                    break;
            }
        }

        private void DoCategoriesSelect()
        {
            ViewLauncher.Instance.ShowCategoriesSelectionView(this);
        }

        private void DoSave()
        {
            // Runs on a worker thread through Utils.RunAsync, and the assert checks this.
            Utils.AssertWorkingThread(nameof(DoSave));
            
            // The placeholder invitation text counts as no comment, so it is never stored.
            if (_comment == Localization.CommentInvitation)
            {
                _comment = string.Empty;
            }

            if (_dataType.Type == ModelType.Number)
            {
                AddNumber();
            }
            else if (_dataType.Type == ModelType.Pool)
            {
                AddRange();
            }

            // After writing, the page is put back into View mode.
            Mode = EditingMode.View;
        }

        /// <summary>
        /// Sets the comment, categories and blacklist state on one mutator, then starts its save
        /// without awaiting it.
        /// </summary>
        private void AddNumber()
        {
            IContactMutator changedInfo = DroidServiceProvider.Instance.ContactManager.GetContact(_phoneNumber)
                                                    .UserProvidedInfo.Change();

            changedInfo.SetComment(_comment);
            changedInfo.SetUserData(JsonConvert.SerializeObject(_categories));
            changedInfo.SetBlackOrWhiteState(BlackWhiteState.InBlackList, true);

            changedInfo.SaveAsync();
        }

        private void AddRange()
        {
            // The bounds are in E.164 form here, because Validate ran earlier in Save.
            DroidServiceProvider.Instance.BlackPoolManager.Add(_phoneNumber, _phoneNumberTo, _comment, JsonConvert.SerializeObject(_categories));
        }

        private async void DeleteSpamer()
        {
            Log.EnterMethod(nameof(DeleteSpamer));
            
            // Works only on an existing entry; in Create mode it does nothing.
            if (_mode != EditingMode.Edit && _mode != EditingMode.View)
            {
                return;
            }

            // The flag is checked without the lock and stops a second tap while the confirmation
            // dialog is open.
            if (_deleteInProgress)
            {
                return;
            }

            _deleteInProgress = true;

            bool confirmed = true;

            // The same dialog is shown for both types, with a description chosen by entry type.
            if (_dataType.Type == ModelType.Number)
            {
                confirmed = await ViewLauncher.Instance.DisplayAlertAsync(
                    Localization.DeleteConfirmationTitle,
                    Localization.DeleteConfirmationDescription,
                    Localization.Delete,
                    Localization.Cancel);
            }
            else if (_dataType.Type == ModelType.Pool)
            {
                confirmed = await ViewLauncher.Instance.DisplayAlertAsync(
                    Localization.DeleteConfirmationTitle,
                    Localization.DeletePoolConfirmationDescription,
                    Localization.Delete,
                    Localization.Cancel);
            }

            if (!confirmed)
            {
                _deleteInProgress = false;
                return;
            }
            
            // The statistic is sent as soon as the user confirms, before the private-number check
            // below.
            WhoCallsStatSender.RemoveFromGlobalSpamListEvent();
            if (_dataType.Type == ModelType.Number)
            {
                // Uses the loaded number, so unsaved edits in the field do not change which entry
                // is deleted.
                IContact contact = DroidServiceProvider.Instance.ContactManager.GetContact(_unmodifiedPhoneNumber);
                // A private number is left untouched and the page stays open.
                if (contact.IsPrivateNumber)
                {
                    _deleteInProgress = false;
                    return;
                }

                IContactMutator changedInfo = contact.UserProvidedInfo.Change();
                changedInfo.SetComment(string.Empty);
                // Deleting a number moves it to the white list and clears its comment, rather than
                // returning it to no state.
                changedInfo.SetBlackOrWhiteState(BlackWhiteState.InWhiteList, true);

                changedInfo.SaveAsync();
            }
            else if (_dataType.Type == ModelType.Pool)
            {
                DroidServiceProvider.Instance.BlackPoolManager.Remove(_unmodifiedPhoneNumber, _unmodifiedPhoneNumberTo);
            }

            // Navigation must be to the UI thread
            Utils.BeginInvokeOnMainThread(async () =>
                                          {
                                              Log.Message("await ViewLauncher.Instance.NavigateBackAsync();", Severity.Debug);
                                              await ViewLauncher.Instance.NavigateBackAsync();

                                              Log.Message("_deleteInProgress = false;", Severity.Debug);
                                              // The flag is cleared only after navigation has
                                              // finished.
                                              _deleteInProgress = false;
                                          });
        }

        private async void Back()
        {
            // Asks before discarding only outside View mode and only when WasChanged is set;
            // otherwise the page leaves at once.
            if (_mode != EditingMode.View && WasChanged)
            {
                if (_exitInProgress)
                {
                    return;
                }

                _exitInProgress = true;

                bool confirmed = await ViewLauncher.Instance.DisplayAlertAsync(
                    Localization.CancelAttention, 
                    Localization.DiscardChangesConfirmation,
                    Localization.Ok,
                    Localization.Cancel);

                if (confirmed)
                {
                    await ViewLauncher.Instance.NavigateBackAsync();
                }

                // Cleared whether or not the user confirmed, so Back can be used again after
                // Cancel.
                _exitInProgress = false;
            }
            else
            {
                await ViewLauncher.Instance.NavigateBackAsync();
            }
        }
	}
}
