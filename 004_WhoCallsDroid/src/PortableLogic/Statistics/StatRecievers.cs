/*
 * Google shares Firebase's value of 2, so the two cannot be told apart. WithoutAppsFlyer and All
 * are unions of the other bits.
 */
using System;

namespace WhoCalls.PortableLogic.Statistics
{
	[Flags]
	public enum StatRecievers
	{
		Firebase = 2,
		AppsFlyer = 4,
		MicrosoftAppCenter = 8,
		Google = 2,
		WithoutAppsFlyer = Firebase | MicrosoftAppCenter,
		All = Firebase | AppsFlyer | MicrosoftAppCenter,
	}
}
