using MobileSdk.WhoCalls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Java.Util;
using System.Collections.Generic;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;

// ReSharper disable once CheckNamespace
namespace WhoCalls.Droid.SdkContactHelpers
{
	/// <summary>
	/// Moves the black list, white list and spammer pool from the JSON settings into the SDK
	/// stores, clearing each setting after it is read.
	/// </summary>
	public class SpammerInfoConverter
	{
	    public static void Convert()
	    {
	        // Each setting is cleared only after its entries are handed over. If an exception
	        // escapes, the JSON stays and the next run reads all of it again, including entries
	        // already added.
	        AddInfoInBlackWhiteList(GetSpammerInfos(), BlackWhiteState.InBlackList);
            WhoCallsSettings.BlackListJson = string.Empty;
            AddInfoInBlackWhiteList(GetWhiteListInfos(), BlackWhiteState.InWhiteList);
            WhoCallsSettings.WhiteListJson = string.Empty;
            AddInfoInSpammerPool();
            WhoCallsSettings.SpammerPoolBlackListJson = string.Empty;
        }

	    private static void AddInfoInBlackWhiteList(List<SpammerInfo> infos, BlackWhiteState list)
	    {
            foreach (var info in infos)
            {
                // Every entry, valid or not, gets the same state: the list passed in, with the
                // comment and categories from the JSON.
                var mutator = DroidServiceProvider.Instance.ContactManager.GetContact(info.PhoneNumber).UserProvidedInfo.Change();

                mutator.SetComment(info.Comment);
                // Categories are kept as JSON in the user data. A missing list serializes to the
                // JSON literal null.
                mutator.SetUserData(JsonConvert.SerializeObject(info.Categories));
                mutator.SetBlackOrWhiteState(list, true);
                mutator.SaveAsync();
            }
        }

	    private static void AddInfoInSpammerPool()
	    {
	        // Once the setting has been cleared to an empty string, deserialization yields null
	        // and the method adds nothing, so repeated runs are harmless.
	        SpammerPoolInfo[] spammerPoolInfos = JsonConvert.DeserializeObject<SpammerPoolInfo[]>(WhoCallsSettings.SpammerPoolBlackListJson);

	        var blackPoolManager = DroidServiceProvider.Instance.BlackPoolManager;
            if (spammerPoolInfos == null) return;
	        foreach (var spammerPoolInfo in spammerPoolInfos)
	        {
	            blackPoolManager.Add(spammerPoolInfo.PhoneNumberFrom, spammerPoolInfo.PhoneNumberTo,
	                spammerPoolInfo.Comment, JsonConvert.SerializeObject(spammerPoolInfo.Categories));
	        }
	    }

        /// <summary>
        /// Entries without a "PhoneNumber" key are logged and skipped. A missing "Guid" gets a
        /// fresh one. A missing Comment or Categories becomes null.
        /// </summary>
        private static List<SpammerInfo> GetSpammerInfos()
        {
            var spammers = new List<SpammerInfo>();
            var temp = JsonConvert.DeserializeObject<JObject[]>(WhoCallsSettings.BlackListJson);
            if (temp != null)
            {
                foreach (var token in temp)
                {
                    JToken guidToken = null;
                    JToken phoneNumberToken = null;
                    // This new Guid is kept only when the entry has no "Guid" key.
                    string guid = System.Guid.NewGuid().ToString();
                    if (token.TryGetValue("Guid", out guidToken))
                    {
                        guid = guidToken.ToObject<string>();
                    }

                    if (!token.TryGetValue("PhoneNumber", out phoneNumberToken))
                    {
                        Log.Message("Can't create spammer, cause phoneNumber is null. JSON:" + token, Severity.Debug);
                        continue;
                    }

                    spammers.Add(new SpammerInfo(guid, phoneNumberToken.ToObject<string>(), token.Value<string>("Comment"), token.Value<JArray>("Categories")?.ToObject<List<int>>()));
                }
            }
            return spammers;
        }

        /// <summary>
        /// Same parsing as GetSpammerInfos, applied to the white-list setting.
        /// </summary>
        private static List<SpammerInfo> GetWhiteListInfos()
        {
            var spammers = new List<SpammerInfo>();

            var temp = JsonConvert.DeserializeObject<JObject[]>(WhoCallsSettings.WhiteListJson);
            if (temp != null)
            {
                foreach (var token in temp)
                {
                    JToken guidToken = null;
                    JToken phoneNumberToken = null;
                    string guid = System.Guid.NewGuid().ToString();
                    if (token.TryGetValue("Guid", out guidToken))
                    {
                        guid = guidToken.ToObject<string>();
                    }

                    if (!token.TryGetValue("PhoneNumber", out phoneNumberToken))
                    {
                        Log.Message("Can't create spammer, cause phoneNumber is null. JSON:" + token, Severity.Debug);
                        continue;
                    }

                    spammers.Add(new SpammerInfo(guid, phoneNumberToken.ToObject<string>(), token.Value<string>("Comment"), token.Value<JArray>("Categories")?.ToObject<List<int>>()));

                }
            }
            return spammers;
        }
    }
}
