/*
 * Spam list states: Empty (0) or HasSpamers (1).
 */
namespace WhoCalls
{
	internal enum SpamListState
	{
		Empty = 0,
		HasSpamers = 1,
	}
}
