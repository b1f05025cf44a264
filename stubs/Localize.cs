// Stand-in for the maker's melveLia.pSystemClr library, which can't be had here: the culture
// names that src/Localize.cs picks its table from.
using System.Globalization;

namespace melveLia.pSystemClr
{
    /// <summary>
    /// The two-letter names of the current UI culture.
    /// </summary>
    public static class Localize
    {

        public static string TwoLetterLanguageName
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
        }

        /// <summary>
        /// Empty for a neutral or the invariant culture, which name no country.
        /// </summary>
        public static string TwoLetterCountryName
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                if (culture.IsNeutralCulture || culture.Equals(CultureInfo.InvariantCulture))
                    return "";
                return new RegionInfo(culture.Name).TwoLetterISORegionName;
            }
        }

    }
}
