// Stand-in for the maker's WhoCalls SDK (MobileSdk.WhoCalls): the contact, cloud-info, call-log and black-pool
// types and the listener interfaces that the app implements. Written from the app's callers; the working classes
// behind these interfaces are in the other files of this folder.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Runtime;

namespace MobileSdk.WhoCalls
{
	public enum BlackWhiteState { None, InBlackList, InWhiteList }

	// NotLoaded: the phone book couldn't be read; NoData: the number isn't in it; Loaded: it is.
	public enum PhoneBookInfoStatus { NotLoaded, NoData, Loaded }

	public enum CallType { Incoming, Outgoing, Missed, Rejected }

	// Why a cloud look-up is made (a Java enum: compared by reference, Name() and Ordinal()).
	[Register ("com/daldario/whocalls/CloudInfoRequestCase", DoNotGenerateAcw = true)]
	public sealed class CloudInfoRequestCase : Java.Lang.Enum
	{
		public static readonly CloudInfoRequestCase IncomingCall = new CloudInfoRequestCase ("INCOMING_CALL", 0);
		public static readonly CloudInfoRequestCase PhoneNumberCheck = new CloudInfoRequestCase ("PHONE_NUMBER_CHECK", 1);

		readonly string name;
		readonly int ordinal;

		CloudInfoRequestCase (string name, int ordinal) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; this.ordinal = ordinal; }

		public string Name () => name;
		public int Ordinal () => ordinal;
		public override string ToString () => name;
	}

	// The state of a contact's cloud data (a Java enum: compared by reference).
	[Register ("com/daldario/whocalls/CloudInfoStatus", DoNotGenerateAcw = true)]
	public sealed class CloudInfoStatus : Java.Lang.Enum
	{
		public static readonly CloudInfoStatus NotLoaded = new CloudInfoStatus ("NOT_LOADED", 0);
		public static readonly CloudInfoStatus Loaded = new CloudInfoStatus ("LOADED", 1);
		public static readonly CloudInfoStatus NoData = new CloudInfoStatus ("NO_DATA", 2);
		public static readonly CloudInfoStatus Error = new CloudInfoStatus ("ERROR", 3);

		readonly string name;
		readonly int ordinal;

		CloudInfoStatus (string name, int ordinal) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; this.ordinal = ordinal; }

		public bool IsLoaded => this == Loaded;
		public string Name () => name;
		public int Ordinal () => ordinal;
		public override string ToString () => name;
	}

	public interface IContact : IJavaObject
	{
		// The number in E164 form ("" for a private number).
		string E164PhoneNumber { get; }
		// The phone book's name, else the user's, else the cloud's.
		string Name { get; }
		bool IsPrivateNumber { get; }
		bool IsGlobalSpammer { get; }
		bool IsYellowPage { get; }
		Android.Net.Uri PhotoUri { get; }
		IPhoneBookInfo PhoneBookInfo { get; }
		IUserProvidedInfo UserProvidedInfo { get; }
		CloudInfoRequestResult GetCloudInfo (CloudInfoRequestCase requestCase);
		// The user's black-pool ranges that contain the number.
		IBlackPoolRange[] GetBlackPool ();
	}

	public interface IPhoneBookInfo : IJavaObject
	{
		PhoneBookInfoStatus Status { get; }
		string Name { get; }
		long[] GetContactIds ();
		IAddress[] GetAddresses ();
		string[] GetEmails ();
	}

	public interface IUserProvidedInfo : IJavaObject
	{
		BlackWhiteState BlackWhiteState { get; }
		// In the black list by the user's own hand.
		bool IsLocallyBlack { get; }
		bool HasInfo { get; }
		string Comment { get; }
		string Name { get; }
		// The app's own data (a JSON list of category ids).
		string UserData { get; }
		IContactMutator Change ();
	}

	public interface IContactMutator : IJavaObject
	{
		// byUser: the user put the number there (IsLocallyBlack).
		void SetBlackOrWhiteState (BlackWhiteState state, bool byUser);
		void SetComment (string comment);
		void SetUserData (string userData);
		// Stores the changes and tells the contact manager's listeners.
		Task SaveAsync ();
	}

	public interface IAddress : IJavaObject
	{
		string Country { get; }
		string Region { get; }
		string City { get; }
		string Zip { get; }
		string Street { get; }
	}

	// What GetCloudInfo answers: Result is the ICloudInfo (as a Java object), ErrorCode says why it is an Error
	// (0 none, 1 the cloud can't be reached: no data file, 2 the cloud's answer can't be read).
	public sealed class CloudInfoRequestResult : Java.Lang.Object
	{
		public const int NoError = 0, ErrorNoConnection = 1, ErrorBadAnswer = 2;

		public CloudInfoRequestResult (Java.Lang.Object result, int errorCode) { Result = result; ErrorCode = errorCode; }

		public Java.Lang.Object Result { get; }
		public int ErrorCode { get; }
	}

	public interface ICloudInfo : IJavaObject
	{
		CloudInfoStatus Status { get; }
		bool IsGlobalSpammer { get; }
		string Name { get; }
		string Email { get; }
		string Website { get; }
		IAddress Address { get; }
		// The version of the category names the answer refers to (see ICategoriesManager).
		int Timestamp { get; }
		// Answers on the calling thread.
		void GetCategoriesAsync (ICloudInfoCategoriesListener listener);
	}

	public interface ICloudInfoCategory : IJavaObject
	{
		int Id { get; }
		string Name { get; }
	}

	public interface ICytazoCategoriesGroup : IJavaObject
	{
		int Timestamp { get; }
		ICloudInfoCategory[] GetCategories ();
	}

	public interface ICallLogItem : IJavaObject
	{
		IContact Contact { get; }
		string PhoneNumber { get; }
		// Start and end of the call, Unix milliseconds; Duration in seconds (talk time).
		long Time { get; }
		long EndTime { get; }
		int Duration { get; }
		CallType CallType { get; }
	}

	// Walks a call log, newest call first.
	public interface ICallLogIterator : IJavaObject
	{
		bool HasNext { get; }
		ICallLogItem Next ();
	}

	public interface IBlackPoolRange : IJavaObject
	{
		// The ends of the range, E164 digits as numbers (inclusive).
		long LongPhoneNumberFrom { get; }
		long LongPhoneNumberTo { get; }
		string Comment { get; }
		string UserData { get; }
	}

	public interface IPhoneListener : IJavaObject
	{
		// handsetIsUp: another call is going on; simSlot: 0.
		void OnRinging (bool handsetIsUp, string phoneNumber, int simSlot);
		void OnOffhook (string phoneNumber, int simSlot);
		void OnIdle (bool wasRinging, bool handsetWasUp, int simSlot);
		void OnCallsCompleted (ICallLogItem[] calls);
	}

	public interface IContactListener : IJavaObject
	{
		void OnContactChanged (string e164PhoneNumber);
	}

	public interface ICallLogChangeListener : IJavaObject
	{
		void OnCallLogChanged ();
	}

	public interface IBlackPoolRangeListener : IJavaObject
	{
		void OnAdd (IBlackPoolRange range);
		void OnRemove (IBlackPoolRange range);
		void OnUpdate (IBlackPoolRange range);
	}

	public interface ICloudInfoCategoriesListener : IJavaObject
	{
		void OnCategoriesReceived (IList<ICloudInfoCategory> categories);
		void OnCategoriesReceiveFailed (Java.Lang.Exception exception);
	}
}
