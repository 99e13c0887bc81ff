/*
 * Exposes radio group items as an ObservableCollection, so bound UI is notified of additions and
 * removals.
 */
using System.Collections.ObjectModel;

namespace WhoCalls.UITools
{
	internal interface IRadioGroupList
	{
		ObservableCollection<IRadioGroupObject> RadioGroupObjects { get; }
	}
}
