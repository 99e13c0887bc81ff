/*
 * A selectable radio item with an action name, a selection state and a selection-change callback.
 */
using System;

namespace WhoCalls.UITools
{
	public interface IRadioGroupObject
	{
		string ActionName { get; }

		bool IsSelected { get; set; }

		Action<bool> SelectionChanged { get; set; }
	}
}
