/*
 * Holds the ribbon's shared state: designer control fields, the insert and translation options,
 * and a culture-setting constructor. The constructor switches the current thread's culture, its UI
 * culture and the Windows Forms application culture to Arabic, and only then calls
 * InitializeComponent. This way any culture-dependent work done while building the controls
 * already sees Arabic. A user32 SetActiveWindow import is exposed for window activation.
 */
using System;
using System.Collections.Generic;

namespace QuranWord
{
    public partial class QuranRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private bool _changeSurahItemByHand = false;
        bool settingLoadedComplete = false;

        /// <summary>
        /// Static, so one list is shared by every ribbon instance. It starts null, so readers must
        /// handle the case where it was never filled.
        /// </summary>
        public static List<Surah> surahsList = null;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxAyahAddress;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxInsertOption;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box6;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box7;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box2;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box5;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lbl4;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box8;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrpWrite;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box9;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxTranslateLanguageAndPosition;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxTranslateAddress;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label3;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box11;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box12;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box13;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label4;

        /// <summary>
        /// Values are fixed explicitly at 0 and 1, so the numbers stay stable if the enum is cast
        /// to or from int.
        /// </summary>
        private enum ParenthesisAndQuataTypes
        {
            Start = 0,
            End = 1,
        }

        public QuranRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            // The culture must be set before InitializeComponent. Controls created after this
            // point get Arabic formatting and resource lookup.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ar");
            System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo("ar");
            InitializeComponent();
        }

        /// <summary>
        /// How to access P/Invoke functions. 
        /// Then How to use P/Invoke in VSTO. 
        /// Source: https://social.msdn.microsoft.com/Forums/vstudio/en-US/85bef9f5-24d2-46db-bfdf-4625c8b6da88/how-to-access-pinvoke-functions-in-visual-studio-2010-tools-for-office?forum=vsto
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        public static extern int SetActiveWindow(IntPtr hwnd);

        /// <summary>
        /// Every insert flag starts false, so nothing optional is inserted until it is enabled.
        /// </summary>
        bool insertAyahs = false;
        bool insertAyatNumber = false;
        bool insertNewLine = false;
        bool insertBrackets = false;
        bool insertAyahAddress = false;
        bool insertTranslation = false;
        /// <summary>
        /// Translation defaults are English, with RightToLeft.No (left-to-right alignment) and an
        /// empty position.
        /// </summary>
        string translatePosition = "";
        Languages translateLanguage = Languages.English;
        System.Windows.Forms.RightToLeft translateAlignment = System.Windows.Forms.RightToLeft.No;

        bool newLineSaveStatus = false;

        /// <summary>
        /// Starts null, so no help process is held until one is assigned.
        /// </summary>
        private System.Diagnostics.Process _helpProcess = null;
    }
}
