/*
 * Reports named events with string parameters, and screen views, to Firebase analytics.
 */
using System.Collections.Generic;

namespace WhoCalls.PortableLogic
{
	public interface IFirebaseAnalytics
	{
		void SendEvent(string eventName, Dictionary<string, string> eventParams);
		void SendScreen(string screenName);
	}
}
