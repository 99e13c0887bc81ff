/*
 * Build-time settings for the Android app: a numeric product id, identifiers for statistics, ad
 * conversion and Google Analytics tracking, a switch for conversion tracking, and the statistics
 * receivers allowed, here StatRecievers.All (Firebase, AppsFlyer and MicrosoftAppCenter).
 */
using WhoCalls.PortableLogic.Statistics;

namespace WhoCalls.Droid.Properties
{
	internal static class CustomizationPlatform
	{
		internal const int ProductId = 1612;
		internal const string MsStatisticsAppId = "<APP_CENTER_APP_SECRET>";
		internal const bool AdWordsEnabled = true;
		internal const string AdWordsConversionId = "<ADWORDS_CONVERSION_ID>";
		internal const string AdWordsTrackingLabel = "<ADWORDS_TRACKING_LABEL>";
		internal const string GaTractionId = "<GA_TRACKING_ID>";
		internal const StatRecievers AllowedRecievers = StatRecievers.All;
	}
}
