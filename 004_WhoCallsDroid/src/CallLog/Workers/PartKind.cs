/*
 * Single-bit byte flags, so one part can be both First and Last.
 */
using System;

namespace WhoCalls.CallLog.Workers
{
	[Flags]
	internal enum PartKind : byte
	{
		Empty = 1,
		First = 2,
		Intermediate = 4,
		Last = 8,
	}
}
