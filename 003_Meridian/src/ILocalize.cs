/*
 * Declares how to read and set the current culture for localization.
 */
using System.Globalization;
namespace Meridian
{
	public interface ILocalize
	{
    CultureInfo GetCurrentCultureInfo();
    void SetLocale(CultureInfo ci);
    }
}
