/*
 * Caches formatting settings in static properties so other code can read them as plain values.
 * Sync copies each style group (ayah text, translation, ayah number, ayah address) from Registery
 * and packs each color's R, G and B parts into one integer. The cached style values match
 * Registery only as of the last Sync call, and nothing here refreshes them on its own.
 */
using Microsoft.Win32;

namespace QuranWord
{
    class LocalRegistery
    {
        /// <summary>
        /// Font size and line spacing are kept as the strings Registery supplies, not parsed
        /// numbers.
        /// </summary>
        public static string AyahFontName { get; set; }
        public static string AyahFontSize { get; set; }
        public static string AyahLineSpacing { get; set; }
        /// <summary>
        /// Packed color integer built by Sync, with red in the low byte and blue in the high byte,
        /// the layout of a Win32 COLORREF.
        /// </summary>
        public static int AyahColor { get; set; }
        public static int AyahBackColor { get; set; }
        //OptionAyah
        public static bool AyahBold { get; set; }

        public static bool AyahItalic { get; set; }

        public static bool AyahUnderLine { get; set; }


        public static string TransFontName { get; set; }
        public static string TransFontSize { get; set; }
        public static string TransLineSpacing { get; set; }
        public static int TransColor { get; set; }
        public static int TransBackColor { get; set; }
        //OptionTrans
        public static bool TransBold { get; set; }

        public static bool TransItalic { get; set; }

        public static bool TransUnderLine { get; set; }

        public static string AyahNumberFontName { get; set; }
        public static string AyahNumberFontSize { get; set; }
        public static int AyahNumberColor { get; set; }
        public static int AyahNumberBackColor { get; set; }
        //OptionAyahNumber
        public static bool AyahNumberBold { get; set; }

        public static bool AyahNumberItalic { get; set; }

        public static bool AyahNumberUnderLine { get; set; }
        public static bool UseAyahStyleForAyahNumber { get; set; }

        public static string AyahAddressFontName { get; set; }
        public static string AyahAddressFontSize { get; set; }
        public static int AyahAddressColor { get; set; }
        public static int AyahAddressBackColor { get; set; }
        //OptionAyahAddress
        public static bool AyahAddressBold { get; set; }

        public static bool AyahAddressItalic { get; set; }

        public static bool AyahAddressUnderLine { get; set; }

        /// <summary>
        /// Sync does not assign the five Insert flags or SelectedAlighnment; they hold whatever
        /// other code last set, or false and 0 by default.
        /// </summary>
        public static bool InsertAyatNumber { get; set; }
        public static bool InsertBracket { get; set; }
        public static bool InsertNewLine { get; set; }
        public static bool InsertAyahAddress { get; set; }
        public static bool InsertPureArabic { get; set; }

        public static int SelectedAlighnment { get; set; }
        /// <summary>
        /// Reads each style value from Registery on every call, so run it after settings change and
        /// before the cached properties are used for formatting.
        /// </summary>
        public static void Sync()
        {
              
            #region -------------AyahStyle---------------
            AyahFontName = Registery.AyahFontName; 
            AyahFontSize = Registery.AyahFontSize;
            AyahLineSpacing = Registery.AyahLineSpacing;
            // Example: R=255, G=128, B=0 gives (0*256+128)*256+255 = 33023; when each part is
            // 0–255 the result stays within 0–16777215, so it fits an int.
            AyahColor = (Registery.AyahColor.B*256 + Registery.AyahColor.G)*256 + Registery.AyahColor.R;
            AyahBackColor = (Registery.AyahBackColor.B*256 + Registery.AyahBackColor.G)*256 + Registery.AyahBackColor.R;
            AyahBold = Registery.AyahBold;
            AyahItalic = Registery.AyahItalic;
            AyahUnderLine = Registery.AyahUnderLine;
            #endregion ------------------------
            #region -------------TransStyle---------------
            TransFontName = Registery.TransFontName;
            TransFontSize = Registery.TransFontSize;
            TransLineSpacing = Registery.TransLineSpacing;
            TransColor = (Registery.TransColor.B*256 + Registery.TransColor.G)*256 + Registery.TransColor.R;
            TransBackColor = (Registery.TransBackColor.B*256 + Registery.TransBackColor.G)*256 + Registery.TransBackColor.R;
            TransBold = Registery.TransBold;
            TransItalic = Registery.TransItalic;
            TransUnderLine = Registery.TransUnderLine;
            #endregion ------------------------
            #region -------------AyahNumberStyle---------------
            AyahNumberFontName = Registery.AyahNumberFontName;
            AyahNumberFontSize = Registery.AyahNumberFontSize;
            AyahNumberColor = (Registery.AyahNumberColor.B*256 + Registery.AyahNumberColor.G)*256 + Registery.AyahNumberColor.R;
            AyahNumberBackColor = (Registery.AyahNumberBackColor.B*256 + Registery.AyahNumberBackColor.G)*256 + Registery.AyahNumberBackColor.R;
            AyahNumberBold = Registery.AyahNumberBold;
            AyahNumberItalic = Registery.AyahNumberItalic;
            AyahNumberUnderLine = Registery.AyahNumberUnderLine;
            // Copied as a flag only; Sync does not merge the ayah style into the ayah-number
            // values.
            UseAyahStyleForAyahNumber = Registery.UseAyahStyleForAyahNumber;
            #endregion ------------------------
            #region -------------AyahAddressStyle---------------
            // The ayah-address group follows the same pattern but has no line spacing, unlike the
            // ayah and translation groups.
            AyahAddressFontName = Registery.AyahAddressFontName;
            AyahAddressFontSize = Registery.AyahAddressFontSize;
            AyahAddressColor = (Registery.AyahAddressColor.B*256 + Registery.AyahAddressColor.G)*256 + Registery.AyahAddressColor.R;
            AyahAddressBackColor = (Registery.AyahAddressBackColor.B*256 + Registery.AyahAddressBackColor.G)*256 + Registery.AyahAddressBackColor.R;
            AyahAddressBold = Registery.AyahAddressBold;
            AyahAddressItalic = Registery.AyahAddressItalic;
            AyahAddressUnderLine = Registery.AyahAddressUnderLine;
            #endregion ------------------------

        }
    }
}
