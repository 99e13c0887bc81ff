/*
 * Checks and requests Android runtime permissions, blocking the caller until the user answers.
 * GetPermission handles one request at a time under a lock. It passes the system dialog request to
 * Utils.RunAsync, then waits on a PermissionWaiter. The waiter listens to the PermissionProceeded
 * event, which ProcessPermissionResult raises, and matches on the request id. A second denial of
 * the same permission in one process lifetime adds it to a JSON list kept in settings.
 * GetPermissionStatus then reports PermanentlyDenied until the system check finds the permission
 * granted again. Below Android M every permission counts as granted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Newtonsoft.Json;
using WhoCalls.Collections.Generic;
using WhoCalls.Droid;
using WhoCalls.Forms;
using WhoCalls.PortableLogic;

namespace WhoCalls.Droid.Permissions
{
	static class PermissionsManager
	{
		/// <summary>
		/// The counter pre-increments, so request ids start at 1.
		/// </summary>
		static int _permissionRequestId = 0;

		/// <summary>
		/// Counts denials per permission name in memory only, so it starts empty with each process.
		/// </summary>
		static DictionaryEx<string, int> _requestDictionary = new DictionaryEx<string, int>();

		/// <summary>
		/// The list is loaded from settings on first use with thread-safe initialization.
		/// GetPermission and GetPermissionStatus both change it and save it back.
		/// </summary>
		static Lazy<List<string>> _permanentlyDeniedPermissions = new Lazy<List<string>>(() =>
		{
			return new List<string>(JsonConvert.DeserializeObject<string[]>(WhoCallsSettings.ForeverBlockedPermissionsJson));
		}, true);

		static object _reqestAccessLock = new object();

		/// <summary>
		/// Each read advances the counter, so a request must read it exactly once.
		/// </summary>
		static int PermissionIdCounter
		{
			get
			{
				_permissionRequestId++;
				return _permissionRequestId;
			}
		}

		/// <summary>
		/// Each PermissionWaiter subscribes here and removes itself once its own request id
		/// arrives.
		/// </summary>
		static event EventHandler<PermissionRequestResult> PermissionProceeded;

		public static PermissionResult HasReadPhoneStatePermission()
		{
			return GetPermissionStatus(Manifest.Permission.ReadPhoneState);
		}

		public static PermissionResult HasReadCallLogPermission()
		{
			return GetPermissionStatus(Manifest.Permission.ReadCallLog);
		}

		public static PermissionResult HasReadContactsPermission()
		{
			return GetPermissionStatus(Manifest.Permission.ReadContacts);
		}

		public static PermissionResult GetReadPhoneStatePermission()
		{
			return GetPermission(Manifest.Permission.ReadPhoneState);
		}

		public static PermissionResult GetReadCallLogPermission()
		{
			return GetPermission(Manifest.Permission.ReadCallLog);
		}

		public static PermissionResult GetReadContactsPermission()
		{
			// When the permission is already granted, this returns early and skips the stat event
			// and the setting update.
			var status = HasReadContactsPermission();
			if (status == PermissionResult.Granted)
			{
				return status;
			}
			var requestStatus = GetPermission(Manifest.Permission.ReadContacts);
			if (requestStatus != PermissionResult.Granted)
			{
				WhoCallsStatSender.NoContactsPermissionEvent();
			}
			// The setting is written only when the stored value differs from the new outcome.
			if(WhoCallsSettings.ReadContactsPermissionWasGranted != (requestStatus == PermissionResult.Granted))
			{
				WhoCallsSettings.ReadContactsPermissionWasGranted = requestStatus == PermissionResult.Granted;
			}
			return requestStatus;
		}

		public static PermissionResult GetCallPhonePermission()
		{
			return GetPermission(Manifest.Permission.CallPhone);
		}

		internal static PermissionResult GetAnswerPhoneCallsPermission()
		{
			return GetPermission(Manifest.Permission.AnswerPhoneCalls);
		}

		internal static void ProcessPermissionResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			// An empty result is treated as Denied. Otherwise only the first entry is used,
			// because each request carries a single permission.
			if (grantResults == null || grantResults.Length < 1)
			{
				PermissionProceeded?.Invoke(null, new PermissionRequestResult(requestCode, Android.Content.PM.Permission.Denied));
			}
			else
			{
				PermissionProceeded?.Invoke(null, new PermissionRequestResult(requestCode, grantResults[0]));
			}
		}

		static PermissionResult GetPermission(string permission)
		{
			// The lock means only one request waits for the user at a time; other callers block
			// here.
			lock (_reqestAccessLock)
			{
				if (Build.VERSION.SdkInt < BuildVersionCodes.M)
				{
					return PermissionResult.Granted;
				}
				PermissionResult permissionStatus = GetPermissionStatus(permission);
				if (permissionStatus != PermissionResult.TemporaryDenied)
				{
					return permissionStatus;
				}
				// The dialog is shown only when MainActivity is current and in the foreground.
				// Otherwise the call returns TemporaryDenied without counting a denial.
				MainActivity mainActivity = Application.CurrentActivity as MainActivity;
				if (mainActivity == null || (mainActivity != null && !mainActivity.IsForeground))
				{
					return PermissionResult.TemporaryDenied;
				}
				var requestId = PermissionIdCounter;
				Utils.RunAsync(() =>
				{
					ActivityCompat.RequestPermissions(mainActivity, new string[] { permission }, requestId);
				});

				var waiter = new PermissionWaiter(requestId);
				try
				{
					// Blocks this thread until the matching result arrives or the UI cancellation
					// token fires.
					waiter.Wait();
				}
				catch (OperationCanceledException)
				{
					return PermissionResult.TemporaryDenied;
				}
				// Example: the first denial of ReadContacts stores a count of 1 and returns
				// TemporaryDenied. A second denial finds a count of at least 1, persists the
				// permission and returns PermanentlyDenied.
				if (waiter.WaitResult == false)
				{
					if (_requestDictionary.ContainsKey(permission))
					{
						if (_requestDictionary[permission] >= 1)
						{
							_permanentlyDeniedPermissions.Value.Add(permission);
							WhoCallsSettings.ForeverBlockedPermissionsJson = JsonConvert.SerializeObject(_permanentlyDeniedPermissions.Value);
							return PermissionResult.PermanentlyDenied;
						}
						else
						{
							_requestDictionary[permission]++;
							return PermissionResult.TemporaryDenied;
						}
					}
					else
					{
						_requestDictionary.Add(permission, 1);
						return PermissionResult.TemporaryDenied;
					}
				}
				return PermissionResult.Granted;
			}
		}

		static PermissionResult GetPermissionStatus(string permission)
		{
			if (Build.VERSION.SdkInt < BuildVersionCodes.M)
			{
				return PermissionResult.Granted;
			}
			// The permanent flag is read before the system check so that a grant made later
			// through system settings clears the stored entry.
			bool isPermanentlyDenied = _permanentlyDeniedPermissions.Value.Contains(permission);
			if (ContextCompat.CheckSelfPermission(Android.App.Application.Context, permission) == Android.Content.PM.Permission.Granted)
			{
				if (isPermanentlyDenied)
				{
					_permanentlyDeniedPermissions.Value.Remove(permission);
					WhoCallsSettings.ForeverBlockedPermissionsJson = JsonConvert.SerializeObject(_permanentlyDeniedPermissions.Value);
				}
				return PermissionResult.Granted;
			}
			else
			{
				if (isPermanentlyDenied)
				{
					return PermissionResult.PermanentlyDenied;
				}
				else
				{
					return PermissionResult.TemporaryDenied;
				}
			}
		}

		/// <summary>
		/// Carries the request code together with the first grant result to the waiters.
		/// </summary>
		internal struct PermissionRequestResult
		{
			internal PermissionRequestResult(int requestId, Android.Content.PM.Permission result)
			{
				ReqiestId = requestId;
				Result = result;
			}

			public int ReqiestId { get; }

			public Android.Content.PM.Permission Result { get; }
		}

		private class PermissionWaiter
		{
			private int _requestId;
			private Android.Content.PM.Permission _permissionResult;
			private TaskCompletionSource<Android.Content.PM.Permission> _waitEvent;

			public bool WaitResult
			{
				get
				{
					return _permissionResult == Android.Content.PM.Permission.Granted;
				}
			}

			public PermissionWaiter(int requestId)
			{
				_requestId = requestId;
				_waitEvent = new TaskCompletionSource<Android.Content.PM.Permission>();
				PermissionProceeded += OnPermissionsProceeded;
			}

			private void OnPermissionsProceeded(object sender, PermissionRequestResult e)
			{
				if (e.ReqiestId == _requestId)
				{
					// Unsubscribing on a match keeps the static event from holding this waiter and
					// from calling it for later requests.
					PermissionProceeded -= OnPermissionsProceeded;
					_waitEvent.SetResult(e.Result);
				}
			}

			internal void Wait()
			{
				var cancellationToken = App.UserInterfaceOperationsCancellationTokenSource.Token;
				// Task.Wait with a token throws OperationCanceledException on cancellation, and
				// GetPermission turns that into TemporaryDenied.
				_waitEvent.Task.Wait(cancellationToken);
				if (cancellationToken.IsCancellationRequested)
				{
					return;
				}
				_permissionResult = _waitEvent.Task.Result;
			}
		}
	}
}
