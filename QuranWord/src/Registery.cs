/*
 * Stores per-user display and insertion settings as named values under the
 * HKEY_CURRENT_USER\Software\QuranWord registry key, and exposes each one as a static property.
 * Getters never let a registry error escape. Each one catches the failure and returns a hard-coded
 * default or the last value it held. Font names, font sizes and line spacings are read from the
 * registry once per process and then served from their fields. Colors, flags, the alignment, the
 * language settings and the search history are read again on every get. Colors are stored as
 * "R;G;B" text, bools as the text SetValue writes for them, and the search history as one
 * '|'-joined string.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Microsoft.Win32;

namespace QuranWord
{
    /// <summary>
    /// Holds only static members, so every setting is shared across the whole process and all of
    /// them read and write the same registry key. In most setters the static field is assigned
    /// before the registry write. If that write throws, the exception is swallowed: the new value
    /// still holds for this process, but the stored value is unchanged and will be read back after
    /// a restart.
    /// </summary>
    public class Registery
    {
        #region Ayah Style
        /// <summary>
        /// The literal text "Null" means "not loaded yet". Once the getter stores anything else
        /// here, whether a value read from the registry or a fallback chosen in the catch, it
        /// serves this field and stops reading the registry.
        /// </summary>
        private static string _ayahFontName = "Null";
        public static string AyahFontName
        {
            get
            {
                try
                {
                    // The registry is read at most once per process. A change made to the stored
                    // value from outside after the first get is not seen until restart, but a
                    // change made through the setter is, because the setter also updates the
                    // field.
                    if (_ayahFontName == "Null")
                    {
                        // CreateSubKey opens the key for writing and creates it if it is absent,
                        // so a first run does not fail here. A missing AyahFontName value makes
                        // GetValue return null, and the ToString call then throws, which sends
                        // control to the fallback below.
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahFontName = key.GetValue("AyahFontName").ToString();
                    }
                }
                catch
                {
                    // The fallback scans the installed font families for the Uthmanic script face,
                    // comparing names case-insensitively, and uses that face when it is found,
                    // otherwise Arial. Whichever is chosen is cached, so the scan runs only on the
                    // first failing read.
                    foreach (FontFamily font in FontFamily.Families)
                        if (font.Name.ToLower() == "KFGQPC Uthmanic Script HAFS".ToLower())
                        {
                            _ayahFontName = "KFGQPC Uthmanic Script HAFS";
                            // Returns straight away so the Arial assignment after the loop cannot
                            // overwrite the match.
                            return _ayahFontName;
                        }
                    _ayahFontName = "Arial";
                }
                return _ayahFontName;
            }
            set
            {
                try
                {
                    // The cache is updated first, so later gets in this process return the new
                    // name even if the registry write below throws and is ignored.
                    _ayahFontName = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahFontName", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// The size is kept as text and defaults to "12". Nothing here checks that it is numeric,
        /// so whatever string was stored is what callers receive.
        /// </summary>
        private static string _ayahFontSize = "Null";
        public static string AyahFontSize
        {
            get
            {
                try
                {
                    // Follows the same load-once rule as the font name. A missing key or value
                    // falls back to "12", and that default is then cached for the rest of the
                    // process.
                    if (_ayahFontSize == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahFontSize = key.GetValue("AyahFontSize").ToString();
                    }
                }
                catch
                {
                    _ayahFontSize = "12";
                }
                return _ayahFontSize;
            }
            set
            {
                try
                {
                    _ayahFontSize = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahFontSize", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// The line spacing is an opaque string with "Single" as its fallback. This class neither
        /// lists nor checks the values that are allowed.
        /// </summary>
        private static string _ayahLineSpacing = "Null";
        public static string AyahLineSpacing
        {
            get
            {
                try
                {
                    // Because the sentinel test comes before the registry read, a value set
                    // earlier through the setter is returned without any registry access.
                    if (_ayahLineSpacing == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahLineSpacing = key.GetValue("AyahLineSpacing").ToString();
                    }
                }
                catch
                {
                    _ayahLineSpacing = "Single";
                }
                return _ayahLineSpacing;
            }
            set
            {
                try
                {
                    _ayahLineSpacing = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahLineSpacing", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Holds the last color that was successfully read or set, starting as black. When the
        /// registry read fails, the getter returns this value unchanged.
        /// </summary>
        private static System.Drawing.Color _ayahColor = Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color AyahColor
        {
            get
            {
                try
                {
                    // OpenSubKey opens the key read-only and returns null when the key does not
                    // exist. The next line then throws a NullReferenceException, which is caught,
                    // so the previous color is kept.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("AyahColor").ToString();
                    // Expects the "R;G;B" text the setter writes. For example, "0;128;255" splits
                    // into three parts and gives Color.FromArgb(0, 128, 255). Fewer than three
                    // parts, a part that is not a number, or a component outside 0..255 throws,
                    // and the cached color is kept. Any parts after the third are ignored.
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _ayahColor = Color.FromArgb(r, g, b);
                }
                catch { }
                // Unlike the font settings, colors are read again on every get, so a stored value
                // changed while the program runs is seen on the next read.
                return _ayahColor;
            }
            set
            {
                // Only R, G and B are written, so alpha is lost. A half-transparent red (A=128,
                // R=255, G=0, B=0) is stored as "255;0;0" and reads back fully opaque, because the
                // three-argument FromArgb sets alpha to 255.
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _ayahColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahColor", colorString);
                }
                catch { }

            }
        }

        /// <summary>
        /// The background falls back to white until a stored value parses.
        /// </summary>
        private static System.Drawing.Color _ayahBackColor = Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color AyahBackColor
        {
            get
            {
                try
                {
                    // Follows the same read path as AyahColor: a missing key, a missing value or
                    // malformed text keeps the previous background.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("AyahBackColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _ayahBackColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _ayahBackColor;
            }
            set
            {
                // The text is built before the try block. The byte components concatenate as
                // decimal numbers, so white becomes "255;255;255".
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _ayahBackColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahBackColor", colorString);
                }
                catch { }
            }
        }
        /// <summary>
        /// Each bool getter assigns its field on every path before returning it, so these initial
        /// values are never what a getter returns.
        /// </summary>
        private static bool _ayahBold = false;
        private static bool _ayahItalic = false;
        private static bool _ayahUnderLine = false;
        public static bool AyahBold
        {
            get
            {
                try
                {
                    // A missing key makes key null, so GetValue throws and the result is false. An
                    // existing key without the value makes GetValue return null, and
                    // Convert.ToBoolean(null) gives false without throwing. Stored text "True" or
                    // "False" converts back, and any other text throws FormatException, which also
                    // gives false.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    _ayahBold = Convert.ToBoolean(key.GetValue("AyahBold"));
                }
                catch
                {
                    _ayahBold = false;
                }
                return _ayahBold;
            }
            set
            {
                try
                {
                    _ayahBold = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    // SetValue with a bool argument stores its string form, "True" or "False".
                    // That is why the getter parses the value with Convert.ToBoolean instead of
                    // reading a number.
                    key.SetValue("AyahBold", value);
                }
                catch { }
            }
        }
        /// <summary>
        /// Reads exactly as AyahBold does: a missing key, a missing value or text that is not a
        /// bool all give false.
        /// </summary>
        public static bool AyahItalic
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    _ayahItalic = Convert.ToBoolean(key.GetValue("AyahItalic"));
                }
                catch
                {
                    _ayahItalic = false;
                }
                return _ayahItalic;
            }
            set
            {
                try
                {
                    _ayahItalic = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahItalic", value);
                }
                catch { }
            }
        }
        /// <summary>
        /// Gives false by the same three routes as the other style flags. Only stored text that
        /// Convert.ToBoolean reads as true turns it on.
        /// </summary>
        public static bool AyahUnderLine
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    _ayahUnderLine = Convert.ToBoolean(key.GetValue("AyahUnderLine"));
                }
                catch
                {
                    _ayahUnderLine = false;
                }
                return _ayahUnderLine;
            }
            set
            {
                try
                {
                    _ayahUnderLine = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahUnderLine", value);
                }
                catch { }
            }
        }
        #endregion
        #region Translation Style
        /// <summary>
        /// The translation font settings follow the same load-once pattern as the Ayah ones.
        /// However, the font-name fallback here is plain Arial, with no scan of the installed
        /// fonts.
        /// </summary>
        private static string _transFontName = "Null";
        public static string TransFontName
        {
            get
            {
                try
                {
                    // The sentinel check skips the registry once the field holds a loaded or
                    // fallback name.
                    if (_transFontName == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _transFontName = key.GetValue("TransFontName").ToString();
                    }
                }
                catch
                {
                    _transFontName = "Arial";
                }
                return _transFontName;
            }
            set
            {
                try
                {
                    _transFontName = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransFontName", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Like AyahFontSize, this is text that defaults to "12" and is cached after the first get.
        /// </summary>
        private static string _transFontSize = "Null";
        public static string TransFontSize
        {
            get
            {
                try
                {
                    if (_transFontSize == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _transFontSize = key.GetValue("TransFontSize").ToString();
                    }
                }
                catch
                {
                    _transFontSize = "12";
                }
                return _transFontSize;
            }
            set
            {
                try
                {
                    _transFontSize = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransFontSize", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Read once and cached. If the key or value is missing, "Single" is cached instead.
        /// </summary>
        private static string _transLineSpacing = "Null";
        public static string TransLineSpacing
        {
            get
            {
                try
                {
                    if (_transLineSpacing == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _transLineSpacing = key.GetValue("TransLineSpacing").ToString();
                    }
                }
                catch
                {
                    _transLineSpacing = "Single";
                }
                return _transLineSpacing;
            }
            set
            {
                try
                {
                    _transLineSpacing = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransLineSpacing", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// The translation color uses the "R;G;B" text format. Parsing fails for a missing key or
        /// value, fewer than three parts, non-numeric text or a component above 255, and then the
        /// last known color, black at first, is kept.
        /// </summary>
        private static System.Drawing.Color _transColor = Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color TransColor
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("TransColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _transColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _transColor;
            }
            set
            {
                // Written as "R;G;B" without alpha, so the getter always rebuilds an opaque color.
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _transColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransColor", colorString);
                }
                catch { }
            }
        }

        /// <summary>
        /// Defaults to white and is read again on each get, like the other background colors.
        /// </summary>
        private static System.Drawing.Color _transBackColor = Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color TransBackColor
        {
            get
            {
                try
                {
                    // A null key from OpenSubKey or a null value both end in the catch, which
                    // keeps the previous background.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("TransBackColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _transBackColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _transBackColor;
            }
            set
            {
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _transBackColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransBackColor", colorString);
                }
                catch { }
            }
        }
        /// <summary>
        /// These initial values are never returned, because each getter overwrites its field on
        /// both the success path and the failure path.
        /// </summary>
        private static bool _transBold = false;
        private static bool _transItalic = false;
        private static bool _transUnderLine = false;
        public static bool TransBold
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // A missing value converts from null to false without an exception. A missing
                    // key throws and is also mapped to false.
                    _transBold = Convert.ToBoolean(key.GetValue("TransBold"));
                }
                catch
                {
                    _transBold = false;
                }
                return _transBold;
            }
            set
            {
                try
                {
                    _transBold = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransBold", value);
                }
                catch { }
            }
        }
        public static bool TransItalic
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Uses the same conversion as TransBold, so the result is false unless the
                    // stored text reads as true.
                    _transItalic = Convert.ToBoolean(key.GetValue("TransItalic"));
                }
                catch
                {
                    _transItalic = false;
                }
                return _transItalic;
            }
            set
            {
                try
                {
                    _transItalic = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransItalic", value);
                }
                catch { }
            }
        }
        public static bool TransUnderLine
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Gives false for a missing key, a missing value or unparseable text.
                    _transUnderLine = Convert.ToBoolean(key.GetValue("TransUnderLine"));
                }
                catch
                {
                    _transUnderLine = false;
                }
                return _transUnderLine;
            }
            set
            {
                try
                {
                    _transUnderLine = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("TransUnderLine", value);
                }
                catch { }
            }
        }
        #endregion
        #region Ayah Number Style

        /// <summary>
        /// The Ayah number font falls back to Arial, not to the Uthmanic face, and whichever name
        /// is chosen is cached like the other font names.
        /// </summary>
        private static string _ayahNumberFontName = "Null";
        public static string AyahNumberFontName
        {
            get
            {
                try
                {
                    if (_ayahNumberFontName == "Null")
                    {
                        // CreateSubKey is used here as in the other font getters, so the first
                        // read creates the key if it is absent.
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahNumberFontName = key.GetValue("AyahNumberFontName").ToString();
                    }
                }
                catch
                {
                    _ayahNumberFontName = "Arial";
                }
                return _ayahNumberFontName;
            }
            set
            {
                try
                {
                    _ayahNumberFontName = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberFontName", value);
                }
                catch { }
            }
        }

        private static string _ayahNumberFontSize = "Null";
        /// <summary>
        /// The size text is cached after the first read, and "12" is used when it cannot be read.
        /// </summary>
        public static string AyahNumberFontSize
        {
            get
            {
                try
                {
                    if (_ayahNumberFontSize == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahNumberFontSize = key.GetValue("AyahNumberFontSize").ToString();
                    }
                }
                catch
                {
                    _ayahNumberFontSize = "12";
                }
                return _ayahNumberFontSize;
            }
            set
            {
                try
                {
                    _ayahNumberFontSize = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberFontSize", value);
                }
                catch { }
            }
        }
        /// <summary>
        /// Begins as black and is replaced only when a stored "R;G;B" value parses fully.
        /// </summary>
        private static System.Drawing.Color _ayahNumberColor = Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color AyahNumberColor
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("AyahNumberColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _ayahNumberColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _ayahNumberColor;
            }
            set
            {
                // Three decimal components joined by ';' are written, matching what the getter
                // splits.
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _ayahNumberColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberColor", colorString);
                }
                catch { }
            }
        }

        /// <summary>
        /// Falls back to white and is read again on every get.
        /// </summary>
        private static System.Drawing.Color _ayahNumberBackColor = Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color AyahNumberBackColor
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("AyahNumberBackColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _ayahNumberBackColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _ayahNumberBackColor;
            }
            set
            {
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _ayahNumberBackColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberBackColor", colorString);
                }
                catch { }
            }
        }
        /// <summary>
        /// The fields give no default of their own. The getters always assign them before
        /// returning.
        /// </summary>
        private static bool _ayahNumberBold = false;
        private static bool _ayahNumberItalic = false;
        private static bool _ayahNumberUnderLine = false;
        public static bool AyahNumberBold
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Gives false when the key or value is missing or the text is not a bool.
                    _ayahNumberBold = Convert.ToBoolean(key.GetValue("AyahNumberBold"));
                }
                catch
                {
                    _ayahNumberBold = false;
                }
                return _ayahNumberBold;
            }
            set
            {
                try
                {
                    _ayahNumberBold = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberBold", value);
                }
                catch { }
            }
        }
        public static bool AyahNumberItalic
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Same conversion as AyahNumberBold.
                    _ayahNumberItalic = Convert.ToBoolean(key.GetValue("AyahNumberItalic"));
                }
                catch
                {
                    _ayahNumberItalic = false;
                }
                return _ayahNumberItalic;
            }
            set
            {
                try
                {
                    _ayahNumberItalic = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberItalic", value);
                }
                catch { }
            }
        }
        public static bool AyahNumberUnderLine
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Follows the same false-by-default rules as the other number-style flags.
                    _ayahNumberUnderLine = Convert.ToBoolean(key.GetValue("AyahNumberUnderLine"));
                }
                catch
                {
                    _ayahNumberUnderLine = false;
                }
                return _ayahNumberUnderLine;
            }
            set
            {
                try
                {
                    _ayahNumberUnderLine = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahNumberUnderLine", value);
                }
                catch { }
            }
        }
        /// <summary>
        /// Its initializer is never returned. The getter below assigns the field on both of its
        /// paths.
        /// </summary>
        private static bool _useAyahStyleForAyahNumber = false;
        public static bool UseAyahStyleForAyahNumber
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // This flag defaults to true, unlike the others. ToString is called on the raw
                    // value, so a missing value throws here instead of turning null into false,
                    // and the catch then returns true. Only stored text that Convert.ToBoolean
                    // reads as false turns it off.
                    _useAyahStyleForAyahNumber = Convert.ToBoolean(key.GetValue("UseAyahStyleForAyahNumber").ToString());
                }
                catch
                {
                    _useAyahStyleForAyahNumber = true;
                }
                return _useAyahStyleForAyahNumber;
            }
            set
            {
                try
                {
                    _useAyahStyleForAyahNumber = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    // The bool is written as "True" or "False", which the getter's ToString and
                    // ToBoolean pair parses back.
                    key.SetValue("UseAyahStyleForAyahNumber", value);
                }
                catch { }
            }
        }
        #endregion
        #region Ayah Address Style
        /// <summary>
        /// The address font follows the load-once pattern with an Arial fallback.
        /// </summary>
        private static string _ayahAddressFontName = "Null";
        public static string AyahAddressFontName
        {
            get
            {
                try
                {
                    if (_ayahAddressFontName == "Null")
                    {
                        // If the key is absent it is created, and a missing value then throws on
                        // ToString, which selects the fallback.
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahAddressFontName = key.GetValue("AyahAddressFontName").ToString();
                    }
                }
                catch
                {
                    _ayahAddressFontName = "Arial";
                }
                return _ayahAddressFontName;
            }
            set
            {
                try
                {
                    _ayahAddressFontName = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressFontName", value);
                }
                catch { }
            }
        }

        private static string _ayahAddressFontSize = "Null";
        /// <summary>
        /// Cached text size with a "12" fallback, handled exactly like the other font sizes.
        /// </summary>
        public static string AyahAddressFontSize
        {
            get
            {
                try
                {
                    if (_ayahAddressFontSize == "Null")
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        _ayahAddressFontSize = key.GetValue("AyahAddressFontSize").ToString();
                    }
                }
                catch
                {
                    _ayahAddressFontSize = "12";
                }
                return _ayahAddressFontSize;
            }
            set
            {
                try
                {
                    _ayahAddressFontSize = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressFontSize", value);
                }
                catch { }
            }
        }
        /// <summary>
        /// Last good address color, starting as black. It is kept whenever parsing fails.
        /// </summary>
        private static System.Drawing.Color _ayahAddressColor = Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color AyahAddressColor
        {
            get
            {
                try
                {
                    // The key is opened read-only on every get, so the result reflects the
                    // registry at the moment of the call.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("AyahAddressColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _ayahAddressColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _ayahAddressColor;
            }
            set
            {
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _ayahAddressColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressColor", colorString);
                }
                catch { }
            }
        }

        /// <summary>
        /// Defaults to white. Like the other colors, it is read again on every get.
        /// </summary>
        private static System.Drawing.Color _ayahAddressBackColor = Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color AyahAddressBackColor
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string colorString = key.GetValue("AyahAddressBackColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _ayahAddressBackColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _ayahAddressBackColor;
            }
            set
            {
                // Written as "R;G;B", and alpha is dropped.
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    _ayahAddressBackColor = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressBackColor", colorString);
                }
                catch { }
            }
        }
        /// <summary>
        /// Each getter overwrites its field before returning it, so these initializers never reach
        /// a caller.
        /// </summary>
        private static bool _ayahAddressBold = false;
        private static bool _ayahAddressItalic = false;
        private static bool _ayahAddressUnderLine = false;
        public static bool AyahAddressBold
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // A missing key or unparseable text is caught and gives false. A missing value
                    // converts from null to false.
                    _ayahAddressBold = Convert.ToBoolean(key.GetValue("AyahAddressBold"));
                }
                catch
                {
                    _ayahAddressBold = false;
                }
                return _ayahAddressBold;
            }
            set
            {
                try
                {
                    _ayahAddressBold = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressBold", value);
                }
                catch { }
            }
        }
        public static bool AyahAddressItalic
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Same rules as AyahAddressBold.
                    _ayahAddressItalic = Convert.ToBoolean(key.GetValue("AyahAddressItalic"));
                }
                catch
                {
                    _ayahAddressItalic = false;
                }
                return _ayahAddressItalic;
            }
            set
            {
                try
                {
                    _ayahAddressItalic = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressItalic", value);
                }
                catch { }
            }
        }
        public static bool AyahAddressUnderLine
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Off unless the stored text reads as true.
                    _ayahAddressUnderLine = Convert.ToBoolean(key.GetValue("AyahAddressUnderLine"));
                }
                catch
                {
                    _ayahAddressUnderLine = false;
                }
                return _ayahAddressUnderLine;
            }
            set
            {
                try
                {
                    _ayahAddressUnderLine = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("AyahAddressUnderLine", value);
                }
                catch { }
            }
        }
        #endregion

        #region Ayat Selection Style
        /// <summary>
        /// The five insertion switches in this section share one read path: each is off unless its
        /// stored text reads as true, and each is read again on every get.
        /// </summary>
        private static bool _insertAyatNumber = false;
        public static bool InsertAyatNumber
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Convert.ToBoolean(null) returns false, so an existing key without this value
                    // gives false without entering the catch.
                    _insertAyatNumber = Convert.ToBoolean(key.GetValue("InsertAyatNumber"));
                }
                catch
                {
                    _insertAyatNumber = false;
                }
                return _insertAyatNumber;
            }
            set
            {
                try
                {
                    _insertAyatNumber = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("InsertAyatNumber", value);
                }
                catch { }
            }
        }
        private static bool _insertBracket = false;
        public static bool InsertBracket
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Same read path as InsertAyatNumber.
                    _insertBracket = Convert.ToBoolean(key.GetValue("InsertBracket"));
                }
                catch
                {
                    _insertBracket = false;
                }
                return _insertBracket;
            }
            set
            {
                try
                {
                    _insertBracket = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("InsertBracket", value);
                }
                catch { }
            }
        }
        private static bool _insertNewLine = false;
        public static bool InsertNewLine
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Off by default, and read again on every get.
                    _insertNewLine = Convert.ToBoolean(key.GetValue("InsertNewLine"));
                }
                catch
                {
                    _insertNewLine = false;
                }
                return _insertNewLine;
            }
            set
            {
                try
                {
                    _insertNewLine = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("InsertNewLine", value);
                }
                catch { }
            }
        }
        private static bool _insertAyahAddress = false;
        public static bool InsertAyahAddress
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // A missing key throws and gives false. Stored "True" gives true.
                    _insertAyahAddress = Convert.ToBoolean(key.GetValue("InsertAyahAddress"));
                }
                catch
                {
                    _insertAyahAddress = false;
                }
                return _insertAyahAddress;
            }
            set
            {
                try
                {
                    _insertAyahAddress = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("InsertAyahAddress", value);
                }
                catch { }
            }
        }
        private static bool _insertPureArabic = false;
        public static bool InsertPureArabic
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Same false default as the other insertion switches.
                    _insertPureArabic = Convert.ToBoolean(key.GetValue("InsertPureArabic"));
                }
                catch
                {
                    _insertPureArabic = false;
                }
                return _insertPureArabic;
            }
            set
            {
                try
                {
                    _insertPureArabic = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("InsertPureArabic", value);
                }
                catch { }
            }
        }
        #endregion
        #region Other Info
        /// <summary>
        /// The name is used as it stands, both for the property and for the registry value.
        /// </summary>
        private static int _selectedAlighnment = 0;
        public static int SelectedAlighnment
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // The setter writes an int, which SetValue stores as a DWORD, and
                    // Convert.ToInt32 reads that back directly. A missing value converts from null
                    // to 0 without throwing, and a missing key throws and also gives 0, so 0 is
                    // the result in both cases.
                    _selectedAlighnment = Convert.ToInt32(key.GetValue("SelectedAlighnment"));
                }
                catch
                {
                    _selectedAlighnment = 0;
                }
                return _selectedAlighnment;
            }
            set
            {
                try
                {
                    _selectedAlighnment = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("SelectedAlighnment", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Read-only, with no backing field. Nothing in this class writes DBPath, and each get
        /// reads it again. When the key or the value is missing, the empty string from the catch is
        /// returned.
        /// </summary>
        public static string DatabasePath
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    return key.GetValue("DBPath").ToString();
                }
                catch
                {
                    return "";
                }
            }
        }

        private static System.Drawing.Color _editorBackColor = Color.FromArgb(255, 255, 235);
        public static System.Drawing.Color EditorBackColor
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // Follows the same parse as the other colors. Failure keeps the last good
                    // value, starting from Color.FromArgb(255, 255, 235).
                    string colorString = key.GetValue("EditorBackColor").ToString();
                    string[] colors = colorString.Split(';');
                    int r = Convert.ToInt32(colors[0]);
                    int g = Convert.ToInt32(colors[1]);
                    int b = Convert.ToInt32(colors[2]);
                    _editorBackColor = Color.FromArgb(r, g, b);
                }
                catch { }
                return _editorBackColor;
            }
            set
            {
                string colorString = value.R + ";" + value.G + ";" + value.B;
                try
                {
                    // Here the registry is written before the field, the reverse of the other
                    // color setters. If CreateSubKey or SetValue throws, the cached color is left
                    // as it was, so it still matches the last value known to be stored.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("EditorBackColor", colorString);
                    _editorBackColor = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// There is no backing field. The getter returns straight from the registry, giving false
        /// when the key or value is missing or unparseable, and the setter only writes.
        /// </summary>
        public static bool EditorNewLine
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    return Convert.ToBoolean(key.GetValue("EditorNewLine"));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("EditorNewLine", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// A list is stored as one string, joined by '|'. Reading "surah|mercy||" splits into
        /// "surah", "mercy", "", "" and keeps only the first two, because blank and whitespace-only
        /// entries are dropped. Kept entries are not trimmed, and an entry that itself contains '|'
        /// comes back as several entries.
        /// </summary>
        public static List<string> SearchHistory
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    string cellValues = key.GetValue("SearchHistory").ToString();
                    string[] cells = cellValues.Split('|');
                    // A new list is built on every get. Changing the returned list does not
                    // persist until it is assigned back through the setter.
                    List<string> toReturn = new List<string>();
                    foreach (var item in cells)
                        if (item.Trim() != "")
                            toReturn.Add(item);
                    return toReturn;
                }
                catch
                {
                    return new List<string>();
                }
            }
            set
            {
                try
                {
                    // An empty list writes nothing, so the stored history stays as it was instead
                    // of being cleared. A null list throws on Count, and that exception is
                    // swallowed.
                    if (value.Count > 0)
                    {
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                        // Each kept entry is followed by a '|'. For example, ["a", " ", "b"] is
                        // written as "a|b|", and on reading, the getter's blank filter drops the
                        // empty piece after the last separator.
                        string cellValues = "";
                        foreach (var item in value)
                            if (item.Trim() != "")
                                cellValues += item + "|";
                        key.SetValue("SearchHistory", cellValues);
                    }
                }
                catch { }

            }
        }
        /// <summary>
        /// Starts as null, but the getter always assigns it before returning, reading it again each
        /// time and falling back to "English".
        /// </summary>
        private static string _ribbonSurahLanguage;
        public static string RibbonSurahLanguage
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // A missing key or value throws on the null dereference and selects the
                    // "English" fallback. Otherwise the stored text is returned exactly as it is.
                    _ribbonSurahLanguage = key.GetValue("RibbonSurahLanguage").ToString();
                }
                catch
                {
                    _ribbonSurahLanguage = "English";
                }
                return _ribbonSurahLanguage;
            }
            set
            {
                try
                {
                    _ribbonSurahLanguage = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("RibbonSurahLanguage", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Has no meaningful initial value. The getter assigns it on every path.
        /// </summary>
        private static bool _quickConvert;
        public static bool QuickConvert
        {
            get
            {
                try
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\QuranWord");
                    // The true default applies only when this line throws, that is when the key is
                    // absent or the stored text is not a bool. If the key exists but the value is
                    // missing, GetValue returns null and Convert.ToBoolean(null) gives false
                    // without throwing, so the result is false.
                    _quickConvert = Convert.ToBoolean(key.GetValue("QuickConvert"));
                }
                catch
                {
                    _quickConvert = true;
                }
                return _quickConvert;
            }
            set
            {
                try
                {
                    _quickConvert = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    key.SetValue("QuickConvert", value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Holds the enum's default value until a read or a set assigns it.
        /// </summary>
        private static Languages _selectedLanguage;
        public static Languages SelectedLanguage
        {
            get
            {
                try
                {
                    // CreateSubKey is used here, so reading this setting creates the key if it is
                    // absent. The other non-font getters use OpenSubKey instead.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    string lng = key.GetValue("SelectedLanguage").ToString();
                    // The stored name is matched case-insensitively, so "PERSIAN" gives
                    // Languages.Persian. Text that matches none of the three cases leaves the
                    // field at its previous value, which on the first read is the enum default.
                    // Only an exception, such as a missing value, gives English.
                    switch (lng.ToLower())
                    {
                        case "english":
                            _selectedLanguage = Languages.English;
                            break;
                        case "persian":
                            _selectedLanguage = Languages.Persian;
                            break;
                        case "arabic":
                            _selectedLanguage = Languages.Arabic;
                            break;
                    }
                }
                catch
                {
                    _selectedLanguage = Languages.English;
                }
                return _selectedLanguage;
            }
            set
            {
                try
                {
                    _selectedLanguage = value;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\QuranWord");
                    // A boxed enum is neither an int nor an array, so SetValue stores its
                    // ToString() text, for example "Arabic". That is the text the getter's switch
                    // compares after lowercasing it.
                    key.SetValue("SelectedLanguage", value);
                }
                catch { }
            }
        }
        #endregion
    }
}
