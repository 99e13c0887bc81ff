/*
 * Used by App.SetCulture to read the current culture and then apply it as the locale.
 */
using System.Globalization;

namespace WhoCalls.PortableLogic.Localization
{
	public interface ILocalize
	{
		CultureInfo GetCurrentCultureInfo();
		void SetLocale(CultureInfo ci);
	}
}
