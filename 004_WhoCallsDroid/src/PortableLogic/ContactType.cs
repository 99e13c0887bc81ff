/*
 * Single-letter members are single bits, and N means none. Longer names are unions of those bits,
 * and All combines all five.
 */
using System;

namespace WhoCalls.PortableLogic
{
	[Flags]
	public enum ContactType
	{
		N = 0,
		L = 1,
		G = 2,
		Y = 4,
		C = 8,
		P = 16,
		YL = Y | L,
		YG = Y | G,
		YGL = Y | G | L,
		YGC = Y | G | C,
		YC = Y | C,
		YCL = Y | C | L,
		LG = L | G,
		LC = L | C,
		LGC = L | G | C,
		GC = G | C,
		All = L | G | Y | C | P,
	}
}
