/*
 * Reads the Android default locale as a .NET culture and checks it for Norwegian Bokmål in Norway.
 */
using System.Globalization;
using Velvivik.App.Services;
using Java.Lang;
using Exception = System.Exception;

namespace Velvivik.App.Droid.Services
{
public class Locale : ILocale
{
	/// <summary>
	/// Java writes locales as, for example, "nb_NO", and the underscore becomes a hyphen to give
	/// the .NET name "nb-NO".
	/// </summary>
	static string GetCurrentLocaleId() => Java.Util.Locale.Default.ToString().Replace("_", "-");

	public CultureInfo GetRegionCulture()
	{
		return new CultureInfo(GetCurrentLocaleId());
	}

	public bool IsNorwegian
	{
		get
		{
			try
			{
				return GetRegionCulture().Name.Equals("nb-NO");
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
}
