// Stand-in for the maker's WhoCalls SDK (MobileSdk.WhoCalls): contacts, the device phone book, the user's
// black/white list and the contact and black-list managers.
// The device phone book is <DataDirectory>/contacts.json, read afresh on each look-up: an array of
//   {"number": "...", "name": "...", "emails": ["..."], "addresses": ["street" or {"country","region","city","zip","street"}],
//    "photo": "uri"}   (all but "number" optional); a contact's ids are its positions in the array, from 1.
// Numbers match by their E164 form.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Runtime;

namespace MobileSdk.WhoCalls.Managers
{
	public partial interface IContactManager
	{
		IContact GetContact (string phoneNumber);
		void AddListener (IContactListener listener);
		void RemoveListener (IContactListener listener);
	}

	public partial interface IBlackListManager
	{
		// The contacts the user put in the black list.
		IContact[] GetAll ();
	}
}

namespace MobileSdk.WhoCalls
{
	using MobileSdk.WhoCalls.Managers;

	sealed class ContactManager : Java.Lang.Object, IContactManager
	{
		// A contact as it is now (later changes need a new GetContact).
		public IContact GetContact (string phoneNumber) => new Contact (WhoCallsSdk.State, WhoCallsSdk.ToE164 (phoneNumber));

		public void AddListener (IContactListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.ContactListeners.Add (listener);
		}

		public void RemoveListener (IContactListener listener)
		{
			var s = WhoCallsSdk.State;
			lock (s)
				s.ContactListeners.Remove (listener);
		}
	}

	sealed class BlackListManager : Java.Lang.Object, IBlackListManager
	{
		public IContact[] GetAll ()
		{
			var s = WhoCallsSdk.State;
			string[] numbers;
			lock (s)
				numbers = s.UserInfo.Where (r => r.State == BlackWhiteState.InBlackList).Select (r => r.Number).ToArray ();
			return numbers.Select (n => (IContact) new Contact (s, n)).ToArray ();
		}
	}

	sealed class Contact : Java.Lang.Object, IContact
	{
		readonly SdkState state;
		readonly PhoneBookInfo book;
		CloudInfoRequestResult cloud;

		internal Contact (SdkState state, string e164)
		{
			this.state = state;
			E164PhoneNumber = e164;
			book = PhoneBook.Find (e164);
			lock (state)
				UserProvidedInfo = new UserProvidedInfo (state, e164, state.FindUserInfo (e164)?.Clone ());
		}

		public string E164PhoneNumber { get; }
		public bool IsPrivateNumber => E164PhoneNumber.Length == 0;
		public IPhoneBookInfo PhoneBookInfo => book;
		public IUserProvidedInfo UserProvidedInfo { get; }
		public Android.Net.Uri PhotoUri => book.Photo;

		public string Name => NonEmpty (PhoneBookInfo.Name) ?? NonEmpty (UserProvidedInfo.Name) ?? (Cloud.Status.IsLoaded ? NonEmpty (Cloud.Name) : null);
		public bool IsGlobalSpammer => Cloud.Status.IsLoaded && Cloud.IsGlobalSpammer;
		public bool IsYellowPage => Cloud.Status.IsLoaded && ((CloudInfo) Cloud).IsYellowPage;

		// The cloud is asked once per contact object; the look-up is made on the calling thread.
		public CloudInfoRequestResult GetCloudInfo (CloudInfoRequestCase requestCase) => cloud ??= CloudInfo.Lookup (E164PhoneNumber);

		ICloudInfo Cloud => (ICloudInfo) GetCloudInfo (CloudInfoRequestCase.PhoneNumberCheck).Result;

		public IBlackPoolRange[] GetBlackPool () => BlackPoolManager.Containing (state, E164PhoneNumber);

		static string NonEmpty (string s) => string.IsNullOrEmpty (s) ? null : s;

		public override string ToString () => "Contact " + E164PhoneNumber;
	}

	sealed class Address : Java.Lang.Object, IAddress
	{
		public string Country { get; init; }
		public string Region { get; init; }
		public string City { get; init; }
		public string Zip { get; init; }
		public string Street { get; init; }

		internal static Address From (JsonNode node) => node switch {
			JsonValue v when v.TryGetValue (out string street) => new Address { Street = street },
			JsonObject o => new Address {
				Country = Json.Text (o, "country"), Region = Json.Text (o, "region"), City = Json.Text (o, "city"),
				Zip = Json.Text (o, "zip"), Street = Json.Text (o, "street"),
			},
			_ => null,
		};
	}

	sealed class PhoneBookInfo : Java.Lang.Object, IPhoneBookInfo
	{
		internal PhoneBookInfo (PhoneBookInfoStatus status) { Status = status; }

		public PhoneBookInfoStatus Status { get; }
		public string Name { get; init; }
		internal long[] Ids { get; init; } = new long[0];
		internal IAddress[] Addresses { get; init; } = new IAddress[0];
		internal string[] Emails { get; init; } = new string[0];
		internal Android.Net.Uri Photo { get; init; }

		public long[] GetContactIds () => Ids;
		public IAddress[] GetAddresses () => Addresses;
		public string[] GetEmails () => Emails;
	}

	static class PhoneBook
	{
		internal static string FilePath => Path.Combine (AndroidEnvironment.DataDirectory, "contacts.json");

		// Loaded with the entries for the number, NoData without any (or no phone book), NotLoaded when unreadable.
		internal static PhoneBookInfo Find (string e164)
		{
			if (e164.Length == 0 || !File.Exists (FilePath))
				return new PhoneBookInfo (PhoneBookInfoStatus.NoData);
			JsonArray entries;
			try {
				entries = Json.ParseFile (FilePath) as JsonArray ?? throw new JsonException ("not an array");
			} catch (Exception e) when (e is JsonException || e is IOException) {
				return new PhoneBookInfo (PhoneBookInfoStatus.NotLoaded);
			}
			var found = entries.Select ((entry, index) => (entry, id: index + 1L))
				.Where (x => WhoCallsSdk.ToE164 (Json.Text (x.entry, "number")) == e164).ToList ();
			if (found.Count == 0)
				return new PhoneBookInfo (PhoneBookInfoStatus.NoData);
			var photo = found.Select (x => Json.Text (x.entry, "photo")).FirstOrDefault (p => !string.IsNullOrEmpty (p));
			return new PhoneBookInfo (PhoneBookInfoStatus.Loaded) {
				Name = found.Select (x => Json.Text (x.entry, "name")).FirstOrDefault (n => !string.IsNullOrEmpty (n)),
				Ids = found.Select (x => x.id).ToArray (),
				Emails = found.SelectMany (x => (x.entry ["emails"] as JsonArray ?? new JsonArray ()).Select (e => e is JsonValue v && v.TryGetValue (out string s) ? s : null))
					.Where (e => !string.IsNullOrEmpty (e)).ToArray (),
				Addresses = found.SelectMany (x => (x.entry ["addresses"] as JsonArray ?? new JsonArray ()).Select (Address.From))
					.Where (a => a != null).ToArray<IAddress> (),
				Photo = photo == null ? null : Android.Net.Uri.Parse (photo),
			};
		}
	}

	sealed class UserProvidedInfo : Java.Lang.Object, IUserProvidedInfo
	{
		readonly SdkState state;
		readonly string e164;
		readonly UserInfoRecord record;

		internal UserProvidedInfo (SdkState state, string e164, UserInfoRecord record)
		{
			this.state = state;
			this.e164 = e164;
			this.record = record ?? new UserInfoRecord { Number = e164 };
		}

		public BlackWhiteState BlackWhiteState => record.State;
		public bool IsLocallyBlack => record.State == BlackWhiteState.InBlackList && record.ByUser;
		public bool HasInfo => !record.IsEmpty;
		public string Comment => record.Comment;
		public string Name => record.Name;
		public string UserData => record.UserData;

		public IContactMutator Change () => new ContactMutator (state, e164);
	}

	// Collects changes; SaveAsync applies those made (to the stored info as it is then), writes the store and tells
	// the contact listeners on the main thread. The store is written before SaveAsync returns.
	sealed class ContactMutator : Java.Lang.Object, IContactMutator
	{
		readonly SdkState state;
		readonly string e164;
		readonly List<Action<UserInfoRecord>> changes = new List<Action<UserInfoRecord>> ();

		internal ContactMutator (SdkState state, string e164) { this.state = state; this.e164 = e164; }

		public void SetBlackOrWhiteState (BlackWhiteState state, bool byUser) => changes.Add (r => { r.State = state; r.ByUser = byUser; });
		public void SetComment (string comment) => changes.Add (r => r.Comment = comment);
		public void SetUserData (string userData) => changes.Add (r => r.UserData = userData);

		public Task SaveAsync ()
		{
			if (e164.Length == 0 || changes.Count == 0)
				return Task.CompletedTask;
			lock (state) {
				var record = state.FindUserInfo (e164);
				if (record == null)
					state.UserInfo.Add (record = new UserInfoRecord { Number = e164 });
				changes.ForEach (change => change (record));
				if (record.IsEmpty)
					state.UserInfo.Remove (record);
				state.SaveUserInfo ();
			}
			var listeners = state.Snapshot (state.ContactListeners);
			WhoCallsSdk.OnMainThread (() => {
				foreach (var listener in listeners)
					listener.OnContactChanged (e164);
			});
			return Task.CompletedTask;
		}
	}
}
