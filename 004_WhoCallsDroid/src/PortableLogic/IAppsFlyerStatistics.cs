/*
 * Enables AppsFlyer statistics and sends named events with string key-value parameters.
 */
using System.Collections.Generic;

namespace WhoCalls.PortableLogic
{
	public interface IAppsFlyerStatistics
	{
		void AllowStatistics();
		void SendEvent(string eventName, Dictionary<string, string> eventParams);
	}
}
