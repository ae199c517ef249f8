using System;
using System.Collections.Generic;

namespace QuranWord
{
    public partial class QuranRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Set while code writes comboBoxSurah.Text, so comboBoxSurah_TextChanged skips its name
        /// search.
        /// </summary>
        private bool _changeSurahItemByHand = false;
        /// <summary>
        /// False during QuranRibbon_Load; galleryAlignment_Click saves the alignment only once this
        /// is true.
        /// </summary>
        bool settingLoadedComplete = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so it is loaded once and shared by every ribbon instance. Index i holds surah
        /// number i + 1, which the combo items and surahsList[surahID - 1] rely on.
        /// </summary>
        public static List<Surah> surahsList = null;

        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupQuickAccess;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnQuran;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFind;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxAyahAddress;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxTranslate;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownTranslate;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxFirstAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxLastAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnInsert;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonNewLine;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblTranslateTitle;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblStyleTitle;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxAyatSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxInsertOption;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupSymbols;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownTranslatePosition;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxTranslateSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxAyatFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxTranslateFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSelectAyatFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSelectTranslateFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnHizbSymbol;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSajdahSymbol;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSelectSurah;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonBrackets;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSurahName;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnParenthesisSymbol;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnBesm;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupTools;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAbout;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonAyahAddress;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupStyle;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box6;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box7;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupQuran;
        internal Microsoft.Office.Tools.Ribbon.RibbonGallery galleryAlignmentAyah;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box2;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblAyatFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblTranslateFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box5;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lbl4;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonPureArabic;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnHelp;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxSurah;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblSurah;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnChangeSurahLang;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box8;
        public Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonQuickConvert;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup GrpWrite;
        internal Microsoft.Office.Tools.Ribbon.RibbonGallery galleryLang;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpTranslation;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box9;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxAddressTranslate;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxTranslateLanguageAndPosition;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxTranslateAddress;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblTranlatePosition;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label3;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box11;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box12;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box13;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label4;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownAyahLineSpacing;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownTranslateLineSpacing;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxInsertAyah;

        /// <summary>
        /// Selects which half of a bracket or quote pair to type.
        /// </summary>
        private enum ParenthesisAndQuataTypes
        {
            Start = 0,
            End = 1,
        }

        public QuranRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            // The "ar" culture is set on this thread and as the WinForms culture before the
            // controls are built. Number parsing, such as Double.Parse of saved font sizes, then
            // follows that culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ar");
            System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo("ar");
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// How to access P/Invoke functions. 
        /// Then How to use P/Invoke in VSTO. 
        /// Source: https://social.msdn.microsoft.com/Forums/vstudio/en-US/85bef9f5-24d2-46db-bfdf-4625c8b6da88/how-to-access-pinvoke-functions-in-visual-studio-2010-tools-for-office?forum=vsto
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        public static extern int SetActiveWindow(IntPtr hwnd);


        /// <summary>
        /// Activates Word's main window through the user32 SetActiveWindow call.
        /// </summary>
        public void SetThisAsActiveWindows()
        {
            SetActiveWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
        }


        /// <summary>
        /// Names of the installed font families, filled at load and passed to the font and style
        /// dialogs.
        /// </summary>
        System.Data.DataTable FONT_Table;

        /// <summary>
        /// Ribbon choices copied at the start of InsertAyatsAndTranslate, so every step of one
        /// insertion sees the same settings.
        /// </summary>
        bool insertAyahs = false;
        bool insertAyatNumber = false;
        bool insertNewLine = false;
        bool insertBrackets = false;
        bool insertAyahAddress = false;
        bool insertTranslation = false;
        /// <summary>
        /// Tag of the chosen position: "AfterEachAyat", "AfterEachAyatInNewLine", "AfterAllAyats"
        /// or "AfterAllAyatsInNewLine".
        /// </summary>
        string translatePosition = "";
        Languages translateLanguage = Languages.English;
        System.Windows.Forms.RightToLeft translateAlignment = System.Windows.Forms.RightToLeft.No;

        /// <summary>
        /// Holds the new-line state while a left-to-right translation keeps new-line mode off.
        /// </summary>
        bool newLineSaveStatus = false;

        /// <summary>
        /// The order matters: settings are restored before the font scan reads the saved ayah font,
        /// and the load flag is set last.
        /// </summary>
        private void QuranRibbon_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e)
        {
            // Registered first so other code can reach this ribbon through
            // ThisAddIn.CurrentRibbon.
            ThisAddIn.CurrentRibbon = this;
            RetrievalSettings();
            // Runs after RetrievalSettings, so the box already holds the saved ayah font when the
            // "Arial" check is made.
            FindForUthmanTahaFonts();
            LoadAllSurahs(QuranWord.Registery.RibbonSurahLanguage);
            // Set last so the alignment calls made during load do not write back the saved index.
            settingLoadedComplete = true;
        }


        /// <summary>
        /// Restores the ribbon from Registery. Exceptions are swallowed, so a bad value stops the
        /// restore at that point and leaves the later controls as InitializeComponent built them.
        /// </summary>
        void RetrievalSettings()
        {
            try
            {
                // Last Selected Alignment
                galleryAlignmentAyah.SelectedItemIndex = 0;
                // Gives the gallery a valid selection and image before the saved index is applied.
                // Nothing is saved, because settingLoadedComplete is still false.
                galleryAlignment_Click(galleryAlignmentAyah, null);
                
                // Fonts
                editBoxAyatFont.Text = QuranWord.Registery.AyahFontName;
                comboBoxAyatSize.Text = QuranWord.Registery.AyahFontSize;
                // Only "Single" gives single spacing. Any other saved value, including an empty
                // one, selects the second item.
                if (QuranWord.Registery.AyahLineSpacing == "Single")
                {
                    dropDownAyahLineSpacing.SelectedItemIndex = 0;
                }
                else
                {
                    dropDownAyahLineSpacing.SelectedItemIndex = 1;
                }

                editBoxTranslateFont.Text = QuranWord.Registery.TransFontName;
                comboBoxTranslateSize.Text = QuranWord.Registery.TransFontSize;
                if (QuranWord.Registery.TransLineSpacing == "Single")
                {
                    dropDownTranslateLineSpacing.SelectedItemIndex = 0;
                }
                else
                {
                    dropDownTranslateLineSpacing.SelectedItemIndex = 1;
                }

                // Last Ayat Settings
                galleryAlignmentAyah.SelectedItem = galleryAlignmentAyah.Items[QuranWord.Registery.SelectedAlighnment];
                // If the SelectedAlighnment index used just above is outside the gallery items,
                // that assignment throws, and the empty catch skips every setting from there on,
                // these toggles and the language included.
                toggleButtonAyatNumber.Checked = QuranWord.Registery.InsertAyatNumber;
                toggleButtonBrackets.Checked = QuranWord.Registery.InsertBracket;
                toggleButtonNewLine.Checked = QuranWord.Registery.InsertNewLine;
                // Adds or removes the in-new-line translation position to match the restored
                // toggle.
                CorrectTranslatePositionItemsForNewLine();
                toggleButtonAyahAddress.Checked = QuranWord.Registery.InsertAyahAddress;
                toggleButtonPureArabic.Checked = QuranWord.Registery.InsertPureArabic;

                // Quick Convert
                toggleButtonQuickConvert.Checked = QuranWord.Registery.QuickConvert;

                // Languages
                galleryLang.SelectedItemIndex = 2;
                // Index 2 is the English item; Arabic is 0 and Persian is 1, as set below.
                Language.CurrentLanguage = QuranWord.Registery.SelectedLanguage;
                // English keeps the labels built by InitializeComponent; the other languages
                // relabel the ribbon.
                if (Language.CurrentLanguage != Languages.English)
                {
                    ChangeLanguage();
                    if (Language.CurrentLanguage == Languages.Arabic)
                    {
                        galleryLang.SelectedItemIndex = 0;
                    }
                    else
                        galleryLang.SelectedItemIndex = 1;
                }

                galleryLang.Image = galleryLang.SelectedItem.Image;
                galleryLang.Label = galleryLang.SelectedItem.Label;
                // Refreshes the alignment image and label for the restored selection.
                galleryAlignment_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the surah list with names in surahLanguage: "arabic" gives Arabic names,
        /// anything else English. A current name in the other language is carried over to the same
        /// surah. Any other text resets to the first item and a fixed 7-item ayah range.
        /// </summary>
        private void LoadAllSurahs(string surahLanguage)
        {
            string exLabel = comboBoxSurah.Text;
            string newSurahName = "";
            comboBoxSurah.Items.Clear();

            // Loaded only on first use. A null result leaves the combo empty.
            if (surahsList == null)
                surahsList = QuranWord.Quran.GetSurah();

            if (surahsList != null)
            {
                for (int i = 0; i < surahsList.Count; i++)
                {
                    Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item = this.Factory.CreateRibbonDropDownItem();
                    // Item i is surah i in both languages, so combo indexes and surahsList indexes
                    // stay aligned.
                    if (surahLanguage == "arabic")
                    {
                        item.Label = surahsList[i].ArabicName;
                        if (surahsList[i].EnglishName == exLabel)
                        {
                            newSurahName = surahsList[i].ArabicName.Trim();
                        }
                    }
                    else
                    {
                        item.Label = surahsList[i].EnglishName;
                        if (surahsList[i].ArabicName == exLabel)
                        {
                            newSurahName = surahsList[i].EnglishName.Trim();
                        }
                    }

                    comboBoxSurah.Items.Add(item);
                }

                if (newSurahName != "")
                {
                    comboBoxSurah.Text = newSurahName;
                }
                else
                {
                    // Throws when surahsList is empty.
                    comboBoxSurah.Text = comboBoxSurah.Items[0].Label;
                    SetAyatNumber(7);
                }
            }
        }

        /// <summary>
        /// Lists every installed font family into FONT_Table. If the ayah font is still "Arial" and
        /// the family named below is installed, that family replaces it.
        /// </summary>
        private void FindForUthmanTahaFonts()
        {
            FONT_Table = new System.Data.DataTable();
            FONT_Table.Columns.Add("FontName");

            // Show available fonts
            foreach (System.Drawing.FontFamily family in System.Drawing.FontFamily.Families)
            {
                // A family that throws is skipped without stopping the scan.
                try
                {
                    FONT_Table.Rows.Add(new Object[] { family.Name});

                    if (family.Name == "KFGQPC Uthmanic Script HAFS" && editBoxAyatFont.Text == "Arial")
                    {
                        editBoxAyatFont.Text = family.Name;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// GetSurahsComboBoxSelectedIndex may correct the combo text before the ayah count is read.
        /// </summary>
        private void SetSurahBound()
        {
            int surahIndex = GetSurahsComboBoxSelectedIndex();
            int surahAyatNumbers = surahsList[surahIndex].AyatNumber;

            SetAyatNumber(surahAyatNumbers);
        }

        /// <summary>
        /// Fills both ayah lists with 1..ayatNumber and resets both boxes to 1. Example: 3 gives
        /// items "1", "2", "3". comboBoxFirstAyatNumber.Items.Count serves elsewhere as the surah's
        /// ayah count.
        /// </summary>
        private void SetAyatNumber(int ayatNumber)
        {
            comboBoxFirstAyatNumber.Items.Clear();
            comboBoxLastAyatNumber.Items.Clear();

            for (int i = 1; i <= ayatNumber; i++)
            {
                Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item1 = this.Factory.CreateRibbonDropDownItem();
                Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item2 = this.Factory.CreateRibbonDropDownItem();
                item1.Label = i.ToString();
                item2.Label = i.ToString();

                comboBoxFirstAyatNumber.Items.Add(item1);
                comboBoxLastAyatNumber.Items.Add(item2);
            }

            comboBoxFirstAyatNumber.Text = comboBoxLastAyatNumber.Text = "1";
        }

        /// <summary>
        /// Clamps the first ayah to 1..ayah count and rebuilds the last list from there, so the
        /// last ayah cannot come before the first. Example: 9 typed in a 7-ayah surah becomes 7,
        /// and the last list holds only "7". ConvertText calls this with null arguments.
        /// </summary>
        private void comboBoxAyat_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                // Empty text, non-numbers and values outside the Int16 range throw, and the box is
                // reset to 1.
                int newFirstAyatNumber = Convert.ToInt16(comboBoxFirstAyatNumber.Text.Trim());
                if (newFirstAyatNumber > comboBoxFirstAyatNumber.Items.Count)
                {
                    newFirstAyatNumber = comboBoxFirstAyatNumber.Items.Count;
                }
                if (newFirstAyatNumber < 1)
                {
                    newFirstAyatNumber = 1;
                }
                comboBoxFirstAyatNumber.Text = newFirstAyatNumber.ToString();

                comboBoxLastAyatNumber.Items.Clear();
                for (int i = newFirstAyatNumber; i <= comboBoxFirstAyatNumber.Items.Count; i++)
                {
                    Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item = this.Factory.CreateRibbonDropDownItem();
                    item.Label = i.ToString();
                    comboBoxLastAyatNumber.Items.Add(item);
                }
                comboBoxLastAyatNumber.Text = comboBoxFirstAyatNumber.Text.Trim();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Invalid Number");
                comboBoxFirstAyatNumber.Text = "1";
            }
        }

        /// <summary>
        /// Show Quran's form
        /// </summary>
        private void btnQuran_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Only one main form is opened at a time. Its owner is Word's main window, wrapped in
            // OfficeWindows.
            if (!QuranWord.FrmMain.IsOpen)
            {
                FrmMain frmMain = new FrmMain(surahsList, GetSurahsComboBoxSelectedIndex(), this);
                OfficeWindows officeWindows = new OfficeWindows(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
                frmMain.Show(officeWindows);
            }
        }

        /// <summary>
        /// Get selected Surah index
        /// </summary>
        /// <returns></returns>
        private int GetSurahsComboBoxSelectedIndex()
        {
            // Index of the surah named by the combo text: an exact label first, then the first
            // label containing the text, else 0. The last two cases rewrite the text to the chosen
            // label. Empty text is contained in every label, so it picks item 0.
            string comboText = comboBoxSurah.Text;

            for (int i = 0; i < comboBoxSurah.Items.Count; i++)
            {
                if (comboBoxSurah.Items[i].Label == comboText)
                {
                    return i;
                }
            }

            for (int i = 0; i < comboBoxSurah.Items.Count; i++)
            {
                // IndexOf(string) compares using the current culture, which the constructor sets
                // to "ar".
                if (comboBoxSurah.Items[i].Label.IndexOf(comboText) >= 0)
                {
                    // The flag keeps comboBoxSurah_TextChanged from running its own search for
                    // this text change.
                    _changeSurahItemByHand = true;
                    comboBoxSurah.Text = comboBoxSurah.Items[i].Label;
                    _changeSurahItemByHand = false;
                    return i;
                }
            }

            _changeSurahItemByHand = true;
            comboBoxSurah.Text = comboBoxSurah.Items[0].Label;
            _changeSurahItemByHand = false;
            return 0;
        }

        /// <summary>
        /// The surah number is the combo index plus one. Non-numeric ayah boxes throw into the
        /// message box below.
        /// </summary>
        private void btnInsert_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.Word.UndoRecord undoRecord = null;
                InsertAyat newAyat = new InsertAyat();
                newAyat.SurahNumber = GetSurahsComboBoxSelectedIndex() + 1;

                newAyat.FirstAyatNumber = Convert.ToInt32(comboBoxFirstAyatNumber.Text);
                newAyat.LastAyatNumber = Convert.ToInt32(comboBoxLastAyatNumber.Text);

                List<Ayat> result = QuranWord.Quran.GetAyat(newAyat);

                InsertAyatsAndTranslate(result, newAyat.SurahNumber);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces a short code typed just before the caret with the ayahs it names, then moves
        /// the ribbon selection to that range.
        /// </summary>
        public void ConvertText()
        {
            try
            {
                LocalRegistery.Sync();

                // Define a range object.
                Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;
                // Moves the range start 20 characters back from the selection, so the code is read
                // from a window of at most 20 characters before the caret. A longer code loses its
                // start and with it the ".", so the parser rejects it.
                docRange.Start -= 20;
                // The window must end in ".name:first-last" or ".name:ayah", with spaces allowed
                // between the parts and an optional "=" after. An empty window makes the index
                // below throw, and the catch ends the method without a message.
                string codedString = docRange.Text;

                // erase "=" sign if is exist.
                if (codedString[codedString.Length - 1] == '=')
                {
                    codedString = codedString.Substring(0, codedString.Length - 1);
                }

                // try to Get the Number
                InsertAyat newAyat = GetNumberFromCodedText(ref codedString);

                // Every rejection returns before anything is erased, so an invalid code stays in
                // the document as typed.
                if (newAyat == null)
                {
                    System.Windows.Forms.MessageBox.Show("the entered text is not valid!", "invalid text", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // The name search sets Ins_Surah whenever it finds a surah, so it is not null
                // here. Only the first ayah is checked against the surah's length.
                if (newAyat.FirstAyatNumber == 0 || newAyat.FirstAyatNumber > newAyat.Ins_Surah.AyatNumber)
                {
                    System.Windows.Forms.MessageBox.Show("Ayat number is invalid!", "invalid ayat number", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                if (newAyat.SurahNumber == -1)
                {
                    System.Windows.Forms.MessageBox.Show("the surah's name is wrong!", "invalid surah name", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // Erase the code
                int eraseLen = docRange.Text.Length - codedString.Length + 1;
                // eraseLen, worked out just above, covers the "." marker, the code and any
                // trailing "=". The parser leaves codedString as the text before the code, ending
                // in its ".". The "=" was dropped from codedString but is still in docRange.
                // Example: the window "ab .name:1=" is 11 characters and codedString ends as "ab
                // ." of 4, so 11 - 4 + 1 = 8 characters, ".name:1=", are removed from the end of
                // the range.
                docRange.Start = docRange.End - eraseLen;
                docRange.End = docRange.Start + eraseLen;
                docRange.Text = "";



                // Show the Result
                InsertAyat ia = newAyat;
                // The erase above happens before InsertAyatsAndTranslate opens its undo record, so
                // it is a separate undo step.
                List<Ayat> ayatResult = QuranWord.Quran.GetAyat(ia);
                InsertAyatsAndTranslate(ayatResult, newAyat.SurahNumber);

                // Update Quran
                comboBoxSurah.Text = comboBoxSurah.Items[ia.SurahNumber - 1].Label;
                SetSurahBound();
                comboBoxFirstAyatNumber.Text = ia.FirstAyatNumber.ToString();
                comboBoxAyat_TextChanged(null, null);
                // For a single ayah, both boxes show the same number.
                if (ia.FirstAyatNumber != ia.LastAyatNumber)
                {
                    comboBoxLastAyatNumber.Text = (ia.LastAyatNumber - 1 > comboBoxFirstAyatNumber.Items.Count ? comboBoxFirstAyatNumber.Items.Count : ia.LastAyatNumber).ToString();
                }
                else
                {
                    comboBoxLastAyatNumber.Text = ia.FirstAyatNumber.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the code from its end and consumes text as it goes: digits, then an optional "-"
        /// with more digits, then ":", then the surah name back to a ".". Returns null when the
        /// numbers don't parse, no "." comes before the name, or no surah matches. Example:
        /// ".name:2-5" gives first 2, last 5 and name "name", and text is left as everything before
        /// the name, still ending in the ".". When insertAyat is given, it is filled in and
        /// returned instead of a new object.
        /// </summary>
        private InsertAyat GetNumberFromCodedText(ref string text, InsertAyat insertAyat = null)
        {
            bool firstMinusFounded = false;

            InsertAyat tempIns = null;
            if (insertAyat != null)
                tempIns = insertAyat;
            else
                tempIns = new InsertAyat();

            string firstS = "", lastS = "";
            // Spaces are dropped wherever they appear. Any character other than "-", ":" or space
            // is added to the number being collected, so letters make the parse below fail.
            for (int i = text.Length - 1; i > 0; i--)
            {
                if (text[text.Length - 1].ToString() == "-")
                {
                    firstMinusFounded = true;
                    text = text.Substring(0, text.Length - 1);
                }
                else if (text[text.Length - 1].ToString() == ":")
                {
                    text = text.Substring(0, text.Length - 1);// remove last ":"
                    break;
                }
                else if (text[text.Length - 1].ToString() == " ")
                {
                    text = text.Substring(0, text.Length - 1);
                }
                else
                {
                    // Characters are read right to left: before a "-" is seen they belong to the
                    // last ayah number, after it to the first.
                    if (firstMinusFounded == true)
                        firstS = text[text.Length - 1].ToString() + firstS;
                    else
                        lastS = text[text.Length - 1].ToString() + lastS;

                    text = text.Substring(0, text.Length - 1);
                }
            }

            try
            {
                // Parse
                int.Parse(lastS);
                // Without a "-", the single number is both first and last, so ".name:7" means ayah
                // 7 to 7. An empty lastS, as in ".name:", fails int.Parse and returns null.
                if (firstMinusFounded == true)
                    int.Parse(firstS);
                else
                    firstS = lastS;

                tempIns.FirstAyatNumber = int.Parse(firstS);
                tempIns.LastAyatNumber = int.Parse(lastS);
            }
            catch { return null; }

            string surahName = "";
            bool foundSurah = false;
            // Spaces inside the name are skipped, so ". al name :3" searches for "alname".
            for (int i = text.Length - 1; i >= 0; i--)
            {
                if (text[text.Length - 1].ToString() == ".")
                {
                    foundSurah = true;
                    break;
                }
                else if (text[text.Length - 1].ToString() == " ")
                {
                    text = text.Substring(0, text.Length - 1);
                }
                else
                {
                    surahName = text[text.Length - 1].ToString() + surahName;
                    text = text.Substring(0, text.Length - 1);
                }
            }

            if (!foundSurah)
                return null;

            else
            {
                // Arabic names are tried first; the English search runs only when no Arabic name
                // matches.
                int id = FindSurahID_ByArabicName(surahName, tempIns);
                if (id == -1)
                    id = FindSurahID_ByEnglish(surahName, tempIns);

                if (id == -1)
                {
                    return null;
                }
                else
                {
                    tempIns.SurahNumber = id;

                    return tempIns;
                }
            }
        }

        /// <summary>
        /// Returns the matching surah's Number, or -1. A query of two or more characters matches
        /// any normalised name that contains it; a single character must equal the whole normalised
        /// name. When several names match, the shortest wins, and a tie keeps the earlier surah.
        /// When insAyat is given, its Ins_Surah is set to the same surah as the result.
        /// </summary>
        private int FindSurahID_ByArabicName(string surahName, InsertAyat insAyat)
        {
            int result = -1;
            surahName = Tools.Get_No_MatchCaseText_RemoveSpace(surahName);
            string exSurahName = "";
            foreach (Surah s in surahsList)
            {
                if (surahName.Length > 1)
                {
                    // Example: if names of 7 and 5 characters both contain the query, the
                    // 5-character one is returned whatever their order in the list.
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(s.ArabicName.Trim()).Contains(surahName.Trim()))
                    {
                        if (exSurahName == "")
                        {
                            result = s.Number;
                            exSurahName = s.ArabicName.Trim();
                            if (insAyat != null)
                                insAyat.Ins_Surah = s;
                        }
                        else
                            if (s.ArabicName.Trim().Length < exSurahName.Length)
                            {
                                result = s.Number;
                                exSurahName = s.ArabicName.Trim();
                                if (insAyat != null)
                                    insAyat.Ins_Surah = s;
                            }
                    }
                }
                else
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(s.ArabicName).Trim() == surahName.Trim())
                    {
                        if (exSurahName == "")
                        {
                            exSurahName = s.ArabicName.Trim();
                            result = s.Number;
                            if (insAyat != null)
                                insAyat.Ins_Surah = s;
                        }
                        else
                            if (s.ArabicName.Trim().Length < exSurahName.Length)
                        {
                            exSurahName = s.ArabicName.Trim();
                            result = s.Number;
                            if (insAyat != null)
                                insAyat.Ins_Surah = s;
                        }
                    }
                }


            }

            return result;
        }

        /// <summary>
        /// Same rules as the Arabic search. The query is lowercased, and so is the name in the
        /// containment test.
        /// </summary>
        private int FindSurahID_ByEnglish(string surahName, InsertAyat insAyat)
        {
            int result = -1;
            surahName = Tools.Get_No_MatchCaseText_RemoveSpace(surahName).ToLower().Trim();
            string exSurahName = "";
            foreach (Surah s in surahsList)
            {
                if (surahName.Length > 1)
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(s.EnglishName.ToLower().Trim()).Contains(surahName))
                    {
                        if (exSurahName == "")
                        {
                            result = s.Number;
                            exSurahName = s.EnglishName.Trim();
                            if (insAyat != null)
                                insAyat.Ins_Surah = s;
                        }
                        else
                            if (s.EnglishName.Trim().Length < exSurahName.Length)
                            {
                                result = s.Number;
                                exSurahName = s.EnglishName.Trim();
                                if (insAyat != null)
                                    insAyat.Ins_Surah = s;
                            }
                    }
                }
                else
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(s.EnglishName).Trim() == surahName)
                    {
                        if (exSurahName == "")
                        {
                            exSurahName = s.EnglishName.Trim();
                            result = s.Number;
                            if (insAyat != null)
                                insAyat.Ins_Surah = s;
                        }
                        else
                            if (s.EnglishName.Trim().Length < exSurahName.Length)
                            {
                                exSurahName = s.EnglishName.Trim();
                                result = s.Number;
                                if (insAyat != null)
                                    insAyat.Ins_Surah = s;
                            }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The index order must match the items of dropDownTranslate, which the SwitchTo...Language
        /// methods label Persian, English, Arabic, Malay, Turkish, Urdu and French at positions 0
        /// to 6. No selection, or an index past 6, falls back to Persian.
        /// </summary>
        private Languages GetTranslateLanguage()
        {
            if (dropDownTranslate.SelectedItemIndex == 0)
                return Languages.Persian;
            if (dropDownTranslate.SelectedItemIndex == 1)
                return Languages.English;
            if (dropDownTranslate.SelectedItemIndex == 2)
                return Languages.Arabic;
            if (dropDownTranslate.SelectedItemIndex == 3)
                return Languages.Malay;
            if (dropDownTranslate.SelectedItemIndex == 4)
                return Languages.Turkish;
            if (dropDownTranslate.SelectedItemIndex == 5)
                return Languages.Urdu;
            if (dropDownTranslate.SelectedItemIndex == 6)
                return Languages.French;

            return Languages.Persian;
        }

        private System.Windows.Forms.RightToLeft GetTranslateAlignment()
        {
            // Only a Tag of "RTL" makes the translation right to left; any other tag counts as
            // left to right. A selected item without a Tag throws here.
            if (dropDownTranslate.SelectedItem.Tag.ToString() == "RTL")
            {
                return System.Windows.Forms.RightToLeft.Yes;
            }
            else
            {
                return System.Windows.Forms.RightToLeft.No;
            }
        }


        /// <summary>
        /// Writes the ayahs of ayatsList at the selection, in list order, with the brackets,
        /// numbers, address and translations chosen on the ribbon. surahID is 1-based and indexes
        /// surahsList for the address. The ribbon state is copied once into the insert fields.
        /// translateLanguage and translateAlignment are set here, before InsertTranslate,
        /// InsertQuata and InserAyahAddress read them. Example with brackets and numbers on, no new
        /// line and no translation, for ayahs 1 to 3: open bracket, ayah 1, number 1, space, ayah
        /// 2, number 2, space, ayah 3, number 3, close bracket.
        /// </summary>
        public void InsertAyatsAndTranslate(List<Ayat> ayatsList, int surahID)
        {
            LocalRegistery.Sync();


            // Get translate language and alignment
            translateLanguage = GetTranslateLanguage();
            translateAlignment = GetTranslateAlignment();


            Microsoft.Office.Interop.Word.UndoRecord undoRecord = null;

            // When OfficeVersion.Version is 14 or more, everything typed below is grouped into one
            // custom undo record. The same test guards EndCustomRecord at the end.
            if (OfficeVersion.Version >= 14)
            {
                // Start of a user interaction that is implemented by
                // one or more editing actions on the document.
                undoRecord = Globals.ThisAddIn.Application.UndoRecord;
                undoRecord.StartCustomRecord("Insert Ayahs");
            }

            insertAyahs = checkBoxInsertAyah.Checked;
            insertAyatNumber = toggleButtonAyatNumber.Checked;
            insertNewLine = toggleButtonNewLine.Checked;
            insertBrackets = toggleButtonBrackets.Checked;
            insertAyahAddress = toggleButtonAyahAddress.Checked;
            insertTranslation = checkBoxTranslate.Checked;
            translatePosition = dropDownTranslatePosition.SelectedItem.Tag.ToString();

            // Without ayahs there is nothing to place translations after, so they are written as
            // one block after the loop, whatever the dropdown says.
            if (!insertAyahs)
            {
                translatePosition = "AfterAllAyats";
            }


            // If the ayah need to insert...
            if (insertAyahs)
            {
                // The opening bracket is written once, before the first ayah, and the closing one
                // after the last, so one pair encloses the whole range.
                if (insertBrackets)
                    InsertParenthesis(ParenthesisAndQuataTypes.Start);
            }



            int repeatCounter = 1;
            string ayat = "";
            foreach (Ayat ayah in ayatsList)
            {
                // Pure Arabic passes ArabicNormal through Tools.GetPureArabic; otherwise
                // Ayat_Arabic is used, trimmed.
                ayat = toggleButtonPureArabic.Checked ? Tools.GetPureArabic(ayah.ArabicNormal) : ayah.Ayat_Arabic.Trim();

                // Every ayah but the last takes this branch. The last also gets the closing
                // bracket, the address, and the address after its translation.
                if (repeatCounter != ayatsList.Count)
                {
                    if (insertAyahs)
                    {
                        // :: 1
                        if (repeatCounter != 1)
                        {
                            // A separating space goes before every ayah but the first, unless each
                            // ayah starts on its own line.
                            if (!insertNewLine)
                            {
                                InsertSpace();
                            }
                        }
                        InserAyah(ayat);


                        // :: 2
                        if (insertAyatNumber)
                        {
                            InsertAyatNumber(ayah.AyatNumber);
                            // With a translation on the same line, this space keeps the number
                            // apart from the opening quote.
                            if (translatePosition == "AfterEachAyat" && insertTranslation)
                                InsertSpace();
                        }

                        // :: 3
                        if (insertNewLine && translatePosition != "AfterEachAyat" || (insertNewLine && !insertTranslation))
                        {
                            // This reads as insertNewLine and (the position is not AfterEachAyat,
                            // or there is no translation). When an inline translation follows, the
                            // line break comes after that translation instead.
                            InsertNewLine();
                        }


                        // :: 4
                        if (insertTranslation && (translatePosition == "AfterEachAyat"))
                        {
                            // The inline translation is wrapped in quotes and typed straight after
                            // the ayah and its number.
                            InsertQuata(ParenthesisAndQuataTypes.Start);
                            InsertTranslate(ayah);
                            InsertQuata(ParenthesisAndQuataTypes.End);

                            // check new line
                            if (insertNewLine)
                            {
                                InsertNewLine();
                            }
                        }


                        // :: 5
                        if (insertTranslation && (translatePosition == "AfterEachAyatInNewLine"))
                        {
                            // In this position each translation gets a line of its own between two
                            // ayahs. The item is only offered while new-line mode is off.
                            InsertNewLine();
                            InsertQuata(ParenthesisAndQuataTypes.Start);
                            InsertTranslate(ayah);
                            InsertQuata(ParenthesisAndQuataTypes.End);
                            InsertNewLine();
                        }
                    }
                }
                else
                {
                    // For the last ayah, the closing bracket follows its number, and the address
                    // follows the bracket.
                    if (insertAyahs)
                    {
                        // 1
                        if (repeatCounter != 1)
                        {
                            if (!insertNewLine)
                            {
                                InsertSpace();
                            }
                        }
                        InserAyah(ayat);


                        // 2
                        if (insertAyatNumber)
                        {
                            InsertAyatNumber(ayah.AyatNumber);
                        }


                        if (insertBrackets)
                        {
                            InsertParenthesis(ParenthesisAndQuataTypes.End);
                        }


                        // Address
                        if (insertAyahAddress)
                        {
                            // The true argument gives the address the Arabic surah name and the
                            // left-to-right formatting branch.
                            InsertSpace();
                            InserAyahAddress(ayatsList, surahID, true);
                        }


                        // Separates the last ayah, or its address, from the translation that
                        // follows.
                        if (insertTranslation)
                            InsertSpace();


                        // 3
                        if (insertNewLine && insertTranslation && translatePosition != "AfterEachAyat")
                        {
                            // In new-line mode this break plays the part that step 3 plays for
                            // earlier ayahs, so block translations start on a new line.
                            InsertNewLine();
                        }


                        // 4
                        if (insertTranslation && translatePosition == "AfterEachAyat")
                        {
                            // The address after the translation uses the name in the translation's
                            // language.
                            InsertQuata(ParenthesisAndQuataTypes.Start);
                            InsertTranslate(ayah);
                            InsertQuata(ParenthesisAndQuataTypes.End);

                            // check address translate align
                            if (checkBoxAddressTranslate.Checked)
                            {
                                InsertSpace();
                                InserAyahAddress(ayatsList, surahID, false);
                            }
                        }


                        // 5
                        if (insertTranslation && translatePosition == "AfterEachAyatInNewLine")
                        {
                            InsertNewLine();
                            InsertQuata(ParenthesisAndQuataTypes.Start);
                            InsertTranslate(ayah);
                            InsertQuata(ParenthesisAndQuataTypes.End);


                            // check address translate align
                            if (checkBoxAddressTranslate.Checked)
                            {
                                InsertSpace();
                                InserAyahAddress(ayatsList, surahID, false);
                            }
                        }
                    }
                }

                repeatCounter++;
            }





            // It should be at last ayat
            if (checkBoxTranslate.Checked && (translatePosition == "AfterAllAyats" || translatePosition == "AfterAllAyatsInNewLine"))
            {
                // Block translations form one quoted block after all ayahs. When ayahs were
                // written without new-line mode, a line break comes first. In new-line mode the
                // last ayah's branch has already ended the line.
                if (!insertNewLine)
                {
                    if (insertAyahs)
                    {
                        InsertNewLine();
                    }
                }

                InsertQuata(ParenthesisAndQuataTypes.Start);

                int counterForNewTranslations = 1;
                foreach (Ayat ayah in ayatsList)
                {
                    InsertTranslate(ayah);

                    // The closing quote and the address follow only the last translation. The
                    // others are separated by a line break in the AfterAllAyatsInNewLine position
                    // and by a space otherwise.
                    if (counterForNewTranslations == ayatsList.Count)
                    {
                        InsertQuata(ParenthesisAndQuataTypes.End);

                        // check address translate align
                        if (checkBoxAddressTranslate.Checked)
                        {
                            InsertSpace();
                            InserAyahAddress(ayatsList, surahID, false);
                        }
                    }
                    else
                    {
                        if (translatePosition == "AfterAllAyatsInNewLine")
                            InsertNewLine();
                        else
                            InsertSpace();

                        // Translation-only inserts in new-line mode get an extra line break after
                        // each separator.
                        if (insertNewLine && !insertAyahs)
                        {
                            InsertNewLine();
                        }
                    }

                    counterForNewTranslations++;
                }
            }



            if (OfficeVersion.Version >= 14)
            {
                undoRecord.EndCustomRecord();
            }
        }

        /// <summary>
        /// Types caller-supplied text as ayah text, with brackets around it when the bracket toggle
        /// is on, grouped into one undo record when OfficeVersion.Version is 14 or more.
        /// </summary>
        public void InsertSelectionQuranText(string text)
        {
            LocalRegistery.Sync();

            Microsoft.Office.Interop.Word.UndoRecord undoRecord = null;

            if (OfficeVersion.Version >= 14)
            {
                // Start of a user interaction that is implemented by
                // one or more editing actions on the document.
                undoRecord = Globals.ThisAddIn.Application.UndoRecord;
                undoRecord.StartCustomRecord("Insert Ayahs");
            }


            if (toggleButtonBrackets.Checked)
                InsertParenthesis(ParenthesisAndQuataTypes.Start);

            InserAyah(text);

            if (toggleButtonBrackets.Checked)
                InsertParenthesis(ParenthesisAndQuataTypes.End);


            if (OfficeVersion.Version >= 14)
            {
                undoRecord.EndCustomRecord();
            }
        }

        private void InserAyah(string text)
        {
            // Each style property is set on the selection before TypeText, so the typed text takes
            // it. The "Bi" font properties are the ones Word applies to right-to-left and
            // complex-script text.
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);

            Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline = LocalRegistery.AyahUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
            // Parsed under the thread culture set in the constructor. A saved size that does not
            // parse throws to the caller.
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.LineSpacingRule = LocalRegistery.AyahLineSpacing == "Single" ?
                Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceSingle :
                Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceDouble;

            // Colours are set only when OfficeVersion.Version is 14 or more, and a failure is
            // ignored so the text is still typed. The back colour is stored as a Win32 colour and
            // converted to OLE form for WdColor.
            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor
                        = (Microsoft.Office.Interop.Word.WdColor)System.Drawing.ColorTranslator.ToOle(
                            System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahBackColor));
                }
                catch
                { }
            }

            Globals.ThisAddIn.Application.Selection.TypeText(text);
        }

        private void InsertAyatNumber(string ayatNumber, bool isByHand = false)
        {
            string ayahNumberText = "";

            if (!isByHand)
                ayahNumberText = QuranWord.Quran.GetAyatNumber(ayatNumber.ToString());
            else
                ayahNumberText = QuranWord.Quran.GetAyatNumber(ayatNumber.ToString());

            // With UseAyahStyleForAyahNumber on, the number takes the ayah's font, size and style.
            // Its colours below come from the number settings either way.
            if (LocalRegistery.UseAyahStyleForAyahNumber)
            {
                Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahBold ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahItalic ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.Underline = LocalRegistery.AyahUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
                Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
                Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);
            }
            else
            {
                Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahNumberBold ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahNumberItalic ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.Underline = LocalRegistery.AyahNumberUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
                Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahNumberFontName;
                Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahNumberFontSize);
            }

            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahNumberColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor
                        = (Microsoft.Office.Interop.Word.WdColor)System.Drawing.ColorTranslator.ToOle(
                            System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahNumberBackColor));
                }
                catch
                { }
            }

            Globals.ThisAddIn.Application.Selection.TypeText(ayahNumberText);
        }

        private void InsertTranslate(Ayat ayat)
        {
            // The position comes from the dropdown, not from translatePosition, so the
            // AfterAllAyats value forced for translation-only inserts does not affect the line
            // spacing choice here.
            string pos = dropDownTranslatePosition.SelectedItem.Tag.ToString();

            string transText = "";
            // Uses the language captured by InsertAyatsAndTranslate. A language not listed here
            // leaves the text empty.
            switch (translateLanguage)
            {
                case Languages.Persian:
                    transText = ayat.Ayat_Translate_Persian;
                    break;
                case Languages.English:
                    transText = ayat.Ayat_Translate_English;
                    break;
                case Languages.Arabic:
                    transText = ayat.Ayat_Translate_Arabic;
                    break;
                case Languages.Malay:
                    transText = ayat.Ayat_Translate_Malay;
                    break;
                case Languages.Turkish:
                    transText = ayat.Ayat_Translate_Turkish;
                    break;
                case Languages.Urdu:
                    transText = ayat.Ayat_Translate_Urdu;
                    break;
                case Languages.French:
                    transText = ayat.Ayat_Translate_French;
                    break;
            }

            // With ayah numbers on, each translation ends with its number in parentheses with no
            // space before it. Example: ayah 5 gives "text(5)".
            if (toggleButtonAyatNumber.Checked)
                transText = transText + "(" + ayat.AyatNumber + ")";



            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.TransBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.TransItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline =
                LocalRegistery.TransUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.TransFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.TransFontSize);


            // Translation line spacing is applied only for the two block positions. Inline
            // translations keep the paragraph's spacing from the ayah.
            if (pos == "AfterAllAyats" || pos == "AfterAllAyatsInNewLine")
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.LineSpacingRule = LocalRegistery.TransLineSpacing == "Single" ?
                 Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceSingle :
                 Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceDouble;


            // A left-to-right translation in a right-aligned ayah paragraph stays right-aligned
            // but reads left to right. Other alignments are copied from the ayah gallery.
            if (translateAlignment == System.Windows.Forms.RightToLeft.No)
            // set to LTR format
            {
                if (GetAlighnment(galleryAlignmentAyah) == Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight)
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderLtr;
                }
                else
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderLtr;
                }
            }
            else
            // set to RTL format
            {
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            }

            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.TransColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor
                        = (Microsoft.Office.Interop.Word.WdColor)System.Drawing.ColorTranslator.ToOle(
                            System.Drawing.ColorTranslator.FromWin32(LocalRegistery.TransBackColor));
                }
                catch
                { }
            }

            Globals.ThisAddIn.Application.Selection.TypeText(transText);
        }

        /// <summary>
        /// The space takes the ayah font and size, so the gap between ayahs matches the ayah text.
        /// </summary>
        private void InsertSpace()
        {
            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;
            string ayatNumber = " ";

            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);
            Globals.ThisAddIn.Application.Selection.TypeText(ayatNumber);
        }

        /// <summary>
        /// The line break is typed in the ayah font and size, so it is formatted like the ayah
        /// text.
        /// </summary>
        private void InsertNewLine()
        {
            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;
            string ayatNumber = System.Environment.NewLine;

            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);

            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);


            Globals.ThisAddIn.Application.Selection.TypeText(ayatNumber);
        }

        private void InsertParenthesis(ParenthesisAndQuataTypes type)
        {
            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;

            int unicodeNumber = type == ParenthesisAndQuataTypes.Start ? 64831 : 64830;
            string parenthesis = Convert.ToChar(unicodeNumber).ToString();

            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline = LocalRegistery.AyahUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            // A fixed font name is used for the brackets instead of the saved ayah font. Size,
            // style and colours still follow the ayah settings.
            Globals.ThisAddIn.Application.Selection.Font.NameBi = "Traditional Arabic";
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);

            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);

            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor
                        = (Microsoft.Office.Interop.Word.WdColor)System.Drawing.ColorTranslator.ToOle(
                            System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahBackColor));
                }
                catch
                { }
            }

            Globals.ThisAddIn.Application.Selection.TypeText(parenthesis);
        }

        private void InsertQuata(ParenthesisAndQuataTypes type)
        {
            // Start types « and End types », whatever the text direction.
            string quata = type == ParenthesisAndQuataTypes.End ? "»" : "«";


            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.TransBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.TransItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline =
                LocalRegistery.TransUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.TransFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.TransFontSize);


            if (translateAlignment == System.Windows.Forms.RightToLeft.No)
            // set to LTR format
            {
                // Unlike InsertTranslate, a left-to-right quote in a right-aligned ayah paragraph
                // is switched to left alignment. The selection and its range are both set.
                if (GetAlighnment(galleryAlignmentAyah) == Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight)
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                }
                else
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                    Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                }

                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderLtr;
                Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderLtr;
            }
            else
            // set to RTL format
            {
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            }

            Globals.ThisAddIn.Application.Selection.TypeText(quata);
        }

        /// <summary>
        /// Builds "[name: first]" for one ayah or "[name: first-last]" for a range, from the first
        /// and last items of ayatsList, e.g. "[name: 2-5]". An empty list writes nothing. With
        /// Arabic true, the Arabic name is used. Otherwise the English name is used for English,
        /// Malay, Turkish and French translations, and the Arabic name for the rest.
        /// </summary>
        private void InserAyahAddress(List<Ayat> ayatsList, int surahID, bool Arabic = false)
        {
            if (ayatsList.Count == 0)
                return;

            string fristAyah = ayatsList[0].AyatNumber;
            string lastAyah = ayatsList[ayatsList.Count - 1].AyatNumber;
            string newAddress = "";
            string surahSName = "";

            if (Arabic == false)
                switch (translateLanguage)
                {
                    case Languages.English:
                    case Languages.Malay:
                    case Languages.Turkish:
                    case Languages.French:
                        surahSName = surahsList[surahID - 1].EnglishName.Trim();
                        break;
                    default:
                        surahSName = surahsList[surahID - 1].ArabicName;
                        break;
                }
            else
            {
                surahSName = surahsList[surahID - 1].ArabicName.Trim();
            }

            string start = "[";
            string end = "]";


            // The ayah numbers are compared as the strings stored in each Ayat.
            if (fristAyah == lastAyah)
            {
                newAddress = System.String.Format(start + "{0}: {1}" + end, surahSName, fristAyah);
            }
            else
            {
                newAddress = System.String.Format(start + "{0}: {1}-{2}" + end, surahSName, fristAyah, lastAyah);
            }

            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahAddressBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahAddressItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline =
                LocalRegistery.AyahAddressUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahAddressFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahAddressFontSize);


            // Arabic addresses always take this branch, whatever the translation direction.
            if (translateAlignment == System.Windows.Forms.RightToLeft.No || Arabic == true)
            // set to LTR format
            {
                if (GetAlighnment(galleryAlignmentAyah) == Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight)
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                }
                else
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                    Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                }
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderLtr;
                Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderLtr;
            }
            else
            // set to RTL format
            {
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            }

            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahAddressColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor
                        = (Microsoft.Office.Interop.Word.WdColor)System.Drawing.ColorTranslator.ToOle(
                            System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahAddressBackColor));
                }
                catch
                { }
            }

            Globals.ThisAddIn.Application.Selection.TypeText(newAddress);
        }

        /// <summary>
        /// The index order must match the items of galleryAlignmentAyah: 0 right, 1 left, 2 center,
        /// 3 justify. No selection, or any other index, gives right.
        /// </summary>
        private Microsoft.Office.Interop.Word.WdParagraphAlignment GetAlighnment(Microsoft.Office.Tools.Ribbon.RibbonGallery gallery)
        {
            switch (gallery.SelectedItemIndex)
            {
                case 0:
                    return Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                case 1:
                    return Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                case 2:
                    return Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                case 3:
                    return Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphJustify;
                default:
                    return Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            }
        }

        private void btnFind_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;
            // The selection is reduced with Tools.GetPureArabicNoMatch before searching, and at
            // least two characters must remain.
            string code = Tools.GetPureArabicNoMatch(docRange.Text);

            if (code != null && code.Trim().Length > 1)
            {
                // An open FrmMain is reused and given the search, so a second main form is not
                // opened.
                foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm is FrmMain)
                    {
                        (frm as FrmMain).StartSearchRemote(code);
                        return;
                    }
                }

                FrmMain frmMain = new FrmMain(surahsList, this, code);
                OfficeWindows officeWindows = new OfficeWindows(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
                frmMain.Show(officeWindows);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("You must select a text that at least contains 2 characters.", "No Selection",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                FrmHelpSearch frm = new FrmHelpSearch();
                frm.ShowDialog();
            }
        }

        private void checkBoxTranslate_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            TranslateEnability(checkBoxTranslate.Checked);
        }

        private void editBoxAyatNumber_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // An empty box is ignored, which is also the state this handler leaves it in after
            // inserting or rejecting a number.
            if (editBoxAyatNumber.Text.Trim() == "")
                return;
            LocalRegistery.Sync();
            try
            {
                int ayahNum = int.Parse(editBoxAyatNumber.Text);
                // Numbers outside 1 to 286 are refused and the box is cleared.
                if (ayahNum < 1 || ayahNum > 286)
                {
                    System.Windows.Forms.MessageBox.Show("the number is not in valid range! valid range is between 1 and 286.", "invalid range", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    editBoxAyatNumber.Text = "";
                    return;
                }
                // The number is typed at the selection, then the box is cleared for the next
                // entry.
                InsertAyatNumber(ayahNum.ToString(), true);
                editBoxAyatNumber.Text = "";
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("the entered number in not valid!", "invalid input", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                editBoxAyatNumber.Text = "";
            }
        }

        private void editBoxAyatFont_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Both font names are written, whichever box changed. As throughout this class,
            // Registery is written before LocalRegistery.Sync is called.
            QuranWord.Registery.AyahFontName = editBoxAyatFont.Text;
            QuranWord.Registery.TransFontName = editBoxTranslateFont.Text;
            LocalRegistery.Sync();
        }

        private void btnSelectAyatFont_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmFontDialog frmFont = new FrmFontDialog(FONT_Table);
            frmFont.ShowDialog();
            // An empty SelectedFont leaves the current font unchanged.
            if (frmFont.SelectedFont != "")
            {
                editBoxAyatFont.Text = frmFont.SelectedFont;
                QuranWord.Registery.AyahFontName = editBoxAyatFont.Text;
                LocalRegistery.Sync();
            }
        }

        private void btnSelectTranslateFont_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmFontDialog frmFont = new FrmFontDialog(FONT_Table);
            frmFont.ShowDialog();
            if (frmFont.SelectedFont != "")
            {
                editBoxTranslateFont.Text = frmFont.SelectedFont;
                QuranWord.Registery.TransFontName = editBoxTranslateFont.Text;
                LocalRegistery.Sync();
            }
        }

        private void btnSelectSurah_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmSelectSurah frmSurah = new FrmSelectSurah(surahsList);
            frmSurah.ShowDialog();
            // -1 leaves the selection as it is. Any other value is used as a 1-based surah number.
            if (frmSurah.SelectedNumber != -1)
            {
                comboBoxSurah.Text = comboBoxSurah.Items[frmSurah.SelectedNumber - 1].Label;
                SetSurahBound();
            }
        }

        private void btnSajdahSymbol_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            InsertChar(1769);
        }

        private void btnHizbSymbol_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            InsertChar(1758);
        }

        /// <summary>
        /// Replaces the selection with the character in the ayah font and size, then collapses the
        /// range just after it and selects it, so typing continues after the insert. Example: Start
        /// 10 and one character puts the caret at 11.
        /// </summary>
        private void InsertChar(int charCode)
        {
            LocalRegistery.Sync();

            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;
            string text = Convert.ToChar(charCode).ToString();

            docRange.Text = text;
            docRange.Font.NameBi = LocalRegistery.AyahFontName;
            docRange.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);
            docRange.SetRange(docRange.Start + text.Length, docRange.Start + text.Length);
            docRange.Select();
        }

        /// <summary>
        /// Works like InsertChar for a whole string. Example: Start 10 and a 5-character text put
        /// the caret at 15.
        /// </summary>
        public void InsertText(string text)
        {
            LocalRegistery.Sync();

            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;

            docRange.Text = text;
            docRange.Font.NameBi = LocalRegistery.AyahFontName;
            docRange.Font.SizeBi = (float)Double.Parse(LocalRegistery.AyahFontSize);
            docRange.SetRange(docRange.Start + text.Length, docRange.Start + text.Length);
            docRange.Select();
        }

        private void btnParenthesisSymbol_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            LocalRegistery.Sync();
            // Both halves are typed in turn, so the caret ends after the closing one.
            InsertParenthesis(ParenthesisAndQuataTypes.Start);
            InsertParenthesis(ParenthesisAndQuataTypes.End);
        }

        private void btnSurahName_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The combo index doubles as the surahsList index. GetSurahsComboBoxSelectedIndex may
            // also rewrite the combo text to the matched name.
            int surahNumber = GetSurahsComboBoxSelectedIndex();
            string surahName = surahsList[surahNumber].UthmanTahaName;
            InsertText(surahName);
        }

        private void btnBesm_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            InsertText("بِسۡمِ ٱللَّهِ ٱلرَّحۡمَٰنِ ٱلرَّحِيمِ");
        }

        private void btnAbout_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }

        private void galleryAlignment_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            galleryAlignmentAyah.Image = galleryAlignmentAyah.SelectedItem.Image;
            galleryAlignmentAyah.Label = galleryAlignmentAyah.SelectedItem.Label;

            // Alignment changes are saved only after load finishes, so the calls RetrievalSettings
            // makes during load do not overwrite the stored index.
            if (settingLoadedComplete)
            {
                QuranWord.Registery.SelectedAlighnment = galleryAlignmentAyah.SelectedItemIndex;
            }
        }

        private void toggleButtons_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            CorrectTranslatePositionItemsForNewLine();
        }

        /// <summary>
        /// Adds or removes the "AfterEachAyatInNewLine" position at index 1; it is offered only
        /// while new-line mode is off. The item count alone shows whether it is there: 3 means
        /// absent, 4 means present. CorrectTranslatePositionItemsForLeftToRightTranlate uses the
        /// same counts for its item at index 0, so both must keep the same layout.
        /// </summary>
        private void CorrectTranslatePositionItemsForNewLine()
        {
            if (toggleButtonNewLine.Checked == false)
            {
                Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item;

                if (dropDownTranslatePosition.Items.Count == 3)
                {
                    item = this.Factory.CreateRibbonDropDownItem();

                    // The label is set only for Persian, English and Arabic. The
                    // SwitchTo...Language methods relabel the items by Tag afterwards.
                    switch (Language.CurrentLanguage)
                    {
                        case Languages.Persian:
                            item.Label = "بعد از هر آیه در خط جدید";
                            break;
                        case Languages.English:
                            item.Label = "After Each Ayah in New Line";
                            break;
                        case Languages.Arabic:
                            item.Label = "بعد كل آية في الخط الجديد";
                            break;
                    }

                    item.Tag = "AfterEachAyatInNewLine";

                    dropDownTranslatePosition.Items.Insert(1, item);
                }
            }
            else
            {
                if (dropDownTranslatePosition.Items.Count == 4)
                {
                    dropDownTranslatePosition.Items.RemoveAt(1);
                }
            }
        }

        /// <summary>
        /// Right-to-left translations offer "AfterEachAyat" at index 0 and allow new-line mode.
        /// Left-to-right ones remove that position, switch new-line mode off and disable its
        /// toggle.
        /// </summary>
        private void CorrectTranslatePositionItemsForLeftToRightTranlate()
        {
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item;
            if (GetTranslateAlignment() == System.Windows.Forms.RightToLeft.Yes)
            {
                toggleButtonNewLine.Enabled = true;

                if (dropDownTranslatePosition.Items.Count == 3)
                {
                    item = this.Factory.CreateRibbonDropDownItem();

                    switch (Language.CurrentLanguage)
                    {
                        case Languages.Persian:
                            item.Label = "بعد از هر آیه";
                            break;
                        case Languages.English:
                            item.Label = "After Each Ayat";
                            break;
                        case Languages.Arabic:
                            item.Label = "بعد كل آية";
                            break;
                    }

                    item.Tag = "AfterEachAyat";

                    dropDownTranslatePosition.Items.Insert(0, item);
                }

                // Restores the new-line state that was cleared when a left-to-right translation
                // was chosen.
                if (newLineSaveStatus == true)
                {
                    toggleButtonNewLine.Checked = true;
                    CorrectTranslatePositionItemsForNewLine();
                }
            }
            else
            {
                // The toggle state is kept so it can return when a right-to-left translation is
                // chosen again. Registery.InsertNewLine is not changed here, so the saved setting
                // keeps the user's choice.
                newLineSaveStatus = toggleButtonNewLine.Checked;
                // Turning new-line mode off re-adds the in-new-line position, bringing the list to
                // four items, so the removal below finds AfterEachAyat at index 0.
                if (toggleButtonNewLine.Checked == true)
                {
                    toggleButtonNewLine.Checked = false;
                    CorrectTranslatePositionItemsForNewLine();
                }

                if (dropDownTranslatePosition.Items.Count == 4)
                {
                    dropDownTranslatePosition.Items.RemoveAt(0);
                    toggleButtonNewLine.Enabled = false;
                }
            }
        }

        private void btnSettings_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Word.Range docRange = Globals.ThisAddIn.Application.Selection.Range;
            string text = docRange.Text;
            if (text.Trim() != "")
            {
                text = Tools.GetPureArabicNoMatch(text);
                System.Windows.Forms.MessageBox.Show(text);
            }
        }

        private void comboBoxSurah_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Skipped while code writes the text under _changeSurahItemByHand, so text set by
            // GetSurahsComboBoxSelectedIndex does not start a new search.
            if (!_changeSurahItemByHand)
            {
                string name = Tools.Get_No_MatchCaseText(comboBoxSurah.Text.Trim()).ToLower();

                int i = 0;
                // The first surah in list order whose Arabic name, or failing that its English
                // name, contains the typed text wins. The list is then reloaded in that name's
                // language before item i is selected. Empty text is contained in every name, so it
                // selects the first surah by its Arabic name.
                foreach (Surah s in surahsList)
                {
                    string t = Tools.Get_No_MatchCaseText(s.ArabicName).ToLower();
                    if (Tools.Get_No_MatchCaseText(s.ArabicName).ToLower().IndexOf(name) >= 0)
                    {
                        SetSurahListInterface("arabic");
                        comboBoxSurah.Text = comboBoxSurah.Items[i].Label;
                        break;
                    }
                    else if (Tools.Get_No_MatchCaseText(s.EnglishName).ToLower().IndexOf(name) >= 0)
                    {
                        SetSurahListInterface("english");
                        comboBoxSurah.Text = comboBoxSurah.Items[i].Label;
                        break;
                    }
                    i++;

                }

                // With no match, the text stays as typed and SetSurahBound falls back through
                // GetSurahsComboBoxSelectedIndex.
                SetSurahBound();
            }
        }

        private void SetSurahListInterface(string lang)
        {
            LoadAllSurahs(lang);
            // Saved so the next load lists names in the same language.
            QuranWord.Registery.RibbonSurahLanguage = lang;
        }

        private void comboBoxLastAyatNumber_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                // Clamps the last ayah between the current first ayah (the lowest item of the last
                // list) and the surah's ayah count. Example: with first 3 in a 7-ayah surah, 1
                // becomes 3 and 9 becomes 7.
                int number = Convert.ToInt16(comboBoxLastAyatNumber.Text.Trim());
                if (number > comboBoxFirstAyatNumber.Items.Count)
                {
                    number = comboBoxFirstAyatNumber.Items.Count;
                }
                if (number < Convert.ToInt32(comboBoxLastAyatNumber.Items[0].Label))
                {
                    number = Convert.ToInt32(comboBoxLastAyatNumber.Items[0].Label);
                }
                comboBoxLastAyatNumber.Text = number.ToString();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Invalid Number");
                comboBoxFirstAyatNumber.Text = "1";
            }
        }

        private void toggleButtonAyatNumber_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Saved at once, so the next load restores the toggle.
            QuranWord.Registery.InsertAyatNumber = toggleButtonAyatNumber.Checked;
        }

        private void toggleButtonBrackets_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuranWord.Registery.InsertBracket = toggleButtonBrackets.Checked;
        }

        private void toggleButtonNewLine_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuranWord.Registery.InsertNewLine = toggleButtonNewLine.Checked;
            CorrectTranslatePositionItemsForNewLine();
        }

        private void toggleButtonAyahAddress_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuranWord.Registery.InsertAyahAddress = toggleButtonAyahAddress.Checked;
        }

        private void toggleButtonPureArabic_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuranWord.Registery.InsertPureArabic = toggleButtonPureArabic.Checked;
        }

        private void comboBoxAyatSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Tools.Ribbon.RibbonComboBox boxChanged = sender as Microsoft.Office.Tools.Ribbon.RibbonComboBox;

            // The text is stored as typed only if it parses as a float under the thread culture;
            // otherwise the box returns to the saved size. This keeps Registery to sizes that the
            // Double.Parse calls in the insert methods can read.
            try
            {
                // Check if the text parsed to number
                float number = float.Parse(boxChanged.Text.Trim());

                // Fill Property
                QuranWord.Registery.AyahFontSize = comboBoxAyatSize.Text;
                LocalRegistery.Sync();
            }
            catch
            {
                comboBoxAyatSize.Text = QuranWord.Registery.AyahFontSize;
            }
        }

        private void comboBoxTranslateSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Tools.Ribbon.RibbonComboBox boxChanged = sender as Microsoft.Office.Tools.Ribbon.RibbonComboBox;

            try
            {
                // Check if the text parsed to number
                float number = float.Parse(boxChanged.Text.Trim());

                // Fill Property
                QuranWord.Registery.TransFontSize = comboBoxTranslateSize.Text;
                LocalRegistery.Sync();
            }
            catch
            {
                comboBoxTranslateSize.Text = QuranWord.Registery.TransFontSize;
            }
        }

        private void groupStyle_DialogLauncherClick(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The style dialog may change the saved fonts and sizes, so the ribbon boxes are
            // refreshed from Registery after it closes.
            FrmStyle frm = new FrmStyle(FONT_Table);
            frm.ShowDialog();

            editBoxAyatFont.Text = Registery.AyahFontName;
            comboBoxAyatSize.Text = Registery.AyahFontSize;
            editBoxTranslateFont.Text = Registery.TransFontName;
            comboBoxTranslateSize.Text = Registery.TransFontSize;
        }

        private void btnChangeSurahLang_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string lang = QuranWord.Registery.RibbonSurahLanguage;

            if (lang == "english")
                lang = "arabic";
            else
                lang = "english";

            QuranWord.Registery.RibbonSurahLanguage = lang;

            // The index is taken before the reload because the labels change language. Item order
            // stays the same, so the same index selects the same surah.
            int selectedSurac = GetSelectedSurahNumber();
            LoadAllSurahs(lang);
            comboBoxSurah.Text = comboBoxSurah.Items[selectedSurac].Label;
        }

        /// <summary>
        /// Matches exact labels only and returns 0 when none match. Unlike
        /// GetSurahsComboBoxSelectedIndex, it never changes the combo text.
        /// </summary>
        private int GetSelectedSurahNumber()
        {
            int i = 0;
            string text = comboBoxSurah.Text;
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item in comboBoxSurah.Items)
            {
                if (item.Label == text)
                {
                    return i;
                }
                i++;
            }

            return 0;
        }

        private void SetRibbonSurahList()
        {
        }

        private System.Diagnostics.Process _helpProcess = null;

        private void btnHelp_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                // A running help process is left as it is, so only one is started at a time.
                if (_helpProcess == null || _helpProcess.HasExited)
                {
                    // The path is DatabBasePatch with "Quran.lst" removed, so Help.exe is expected
                    // beside that file.
                    string helpFile = QuranWord.Registery.DatabBasePatch.Replace("Quran.lst", "");
                    helpFile += "Help.exe";
                    _helpProcess = new System.Diagnostics.Process();
                    // The argument is "@", Word's main window handle, "@", then the language name,
                    // e.g. "@1234@English".
                    string arg1 = "@" + System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle.ToString() + "@" + Language.CurrentLanguage.ToString();
                    _helpProcess.StartInfo = new System.Diagnostics.ProcessStartInfo(helpFile, arg1);
                    _helpProcess.Start();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void QuranRibbon_Close(object sender, EventArgs e)
        {
            // The help window is closed together with the ribbon.
            if (_helpProcess != null && !_helpProcess.HasExited)
            {
                _helpProcess.Kill();
            }
        }

        private void toggleButton1_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuranWord.Registery.QuickConvert = toggleButtonQuickConvert.Checked;
        }

        public void ChangeLanguage()
        {
            // Only the three interface languages relabel the ribbon; any other value leaves the
            // labels as they are.
            switch (Language.CurrentLanguage)
            {
                case Languages.Persian:
                    SwitchToPersianLanguage();
                    break;
                case Languages.Arabic:
                    SwitchToArabicLanguage();
                    break;
                case Languages.English:
                    SwitchToEnglishLanguage();
                    break;
            }
        }

        /// <summary>
        /// Relabels every control for the interface language. Fixed item indexes are assumed: seven
        /// translation languages, two line spacings and four alignments.
        /// </summary>
        private void SwitchToPersianLanguage()
        {
            // Tab1
            this.btnQuran.Label = "قرآن";
            this.btnFind.Label = "جستجو";
            this.btnHelp.Label = "راهنما";
            this.btnAbout.Label = "درباره";

            // Group1
            this.groupQuran.Label = "قرآن";
            this.groupQuickAccess.Label = "دسترسی سریع";
            this.checkBoxInsertAyah.Label = "درج آیات";
            this.lblSurah.Label = "سوره: ";
            this.comboBoxFirstAyatNumber.Label = "از آیه: ";
            this.comboBoxLastAyatNumber.Label = "تا: ";
            this.toggleButtonAyatNumber.Label = "شماره آیه";
            this.toggleButtonBrackets.Label = "پرانتز آیه";
            this.toggleButtonNewLine.Label = "خط جدید";
            this.toggleButtonAyahAddress.Label = "آدرس آیه";
            this.toggleButtonPureArabic.Label = "عربی محض";
            this.grpTranslation.Label = "ترجمه";
            lblTranslateTitle.Label = "ترجمه آیات";
            this.checkBoxTranslate.Label = "ترجمه: ";
            dropDownTranslate.Items[0].Label = "فارسی";
            dropDownTranslate.Items[1].Label = "انگلیسی";
            dropDownTranslate.Items[2].Label = "عربی";
            dropDownTranslate.Items[3].Label = "مالایی";
            dropDownTranslate.Items[4].Label = "ترکی";
            dropDownTranslate.Items[5].Label = "اردو";
            dropDownTranslate.Items[6].Label = "فرانسه";
            this.checkBoxAddressTranslate.Label = "همراه با آدرس";
            this.dropDownTranslatePosition.Label = "موقعیت: ";
            // Position items are relabelled by Tag because which of the four are present depends
            // on the new-line and translation-direction settings.
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem i in dropDownTranslatePosition.Items)
            {
                switch (i.Tag.ToString())
                {
                    case "AfterEachAyat":
                        i.Label = "بعد از هر آیه";
                        break;
                    case "AfterEachAyatInNewLine":
                        i.Label = "بعد از هر آیه در خط جدید";
                        break;
                    case "AfterAllAyats":
                        i.Label = "بعد از تمام آیات";
                        break;
                    case "AfterAllAyatsInNewLine":
                        i.Label = "بعد از تمام آیات در خط جدید";
                        break;
                }
            }
            this.btnInsert.Label = "درج آیه";

            // Group2
            this.groupStyle.Label = "ظاهر";
            lblStyleTitle.Label = "ظاهر متون";
            this.lblAyatFont.Label = "فونت آیه: ";
            this.lblTranslateFont.Label = "فونت ترجمه: ";
            this.comboBoxAyatSize.Label = "اندازه: ";
            this.comboBoxTranslateSize.Label = "اندازه: ";
            this.dropDownAyahLineSpacing.Label = this.dropDownTranslateLineSpacing.Label = " فاصله خطوط: ";
            this.dropDownAyahLineSpacing.Items[0].Label = this.dropDownTranslateLineSpacing.Items[0].Label = "تک فاصله";
            this.dropDownAyahLineSpacing.Items[1].Label = this.dropDownTranslateLineSpacing.Items[1].Label = "دوتایی";
            this.galleryAlignmentAyah.Items[0].Label = "چپ";
            this.galleryAlignmentAyah.Items[1].Label = "راست";
            this.galleryAlignmentAyah.Items[2].Label = "وسط";
            this.galleryAlignmentAyah.Items[3].Label = "میزان";
            // The gallery shows the selected item's label, so it is refreshed after the items are
            // renamed.
            this.galleryAlignmentAyah.Label = this.galleryAlignmentAyah.SelectedItem.Label;

            this.groupSymbols.Label = "نمادها";
            this.btnHizbSymbol.Label = "حزب";
            this.btnSajdahSymbol.Label = "سجده";
            this.btnParenthesisSymbol.Label = "پرانتز";
            this.btnSurahName.Label = "نام سوره";
            this.btnBesm.Label = "بسم الله";
            this.editBoxAyatNumber.Label = "شماره آیه: ";

            // Group3
            this.groupTools.Label = "ابزار";
            this.toggleButtonQuickConvert.Label = "تبدیل سریع";

            // Main Tab
            this.QuranTab.Label = "قرآن";
        }

        private void SwitchToArabicLanguage()
        {
            // Group1
            this.groupQuickAccess.Label = "الوصول السريع";
            this.groupQuran.Label = "القرآن";
            this.btnQuran.Label = "القرآن";
            this.btnFind.Label = "الكشاف";
            this.btnHelp.Label = "المساعدة";
            this.btnAbout.Label = "من نحن";
            
            this.groupQuran.Label = "القرآن";
            this.checkBoxInsertAyah.Label = "إدراج الآيات\u202C";
            this.lblSurah.Label = "سورة: ";
            this.comboBoxFirstAyatNumber.Label = "من الآية: ";
            this.comboBoxLastAyatNumber.Label = "إلى: ";
            this.toggleButtonAyatNumber.Label = "رقم الآية";
            this.toggleButtonBrackets.Label = "تفعيل القوسين";
            this.toggleButtonNewLine.Label = "الخط الجديد";
            this.toggleButtonAyahAddress.Label = "عنوان الآية";
            this.toggleButtonPureArabic.Label = "النص الإملائي";
            this.grpTranslation.Label = "الترجمة";
            lblTranslateTitle.Label = "ترجمة القرآن";
            this.checkBoxTranslate.Label = "الترجمة: ";
            dropDownTranslate.Items[0].Label = "الفارسیة";
            dropDownTranslate.Items[1].Label = "انجلیزیة";
            dropDownTranslate.Items[2].Label = "العربیة";
            dropDownTranslate.Items[3].Label = "الملايو";
            dropDownTranslate.Items[4].Label = "التركية";
            dropDownTranslate.Items[5].Label = "الأردية";
            dropDownTranslate.Items[6].Label = "الفرنسية";
            this.checkBoxAddressTranslate.Label = "مع العنوان";
            this.dropDownTranslatePosition.Label = "اعداد الموضع: ";
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem i in dropDownTranslatePosition.Items)
            {
                switch (i.Tag.ToString())
                {
                    case "AfterEachAyat":
                        i.Label = "بعد كل آية";
                        break;
                    case "AfterEachAyatInNewLine":
                        i.Label = "بعد كل آية في الخط الجديد";
                        break;
                    case "AfterAllAyats":
                        i.Label = "بعد كل الآيات";
                        break;
                    case "AfterAllAyatsInNewLine":
                        i.Label = "بعد كل الآيات في الخط الجديد";
                        break;
                }
            }
            this.btnInsert.Label = "إدراج الآيات";

            // Group2
            this.groupStyle.Label = "النمط";
            lblStyleTitle.Label = "النمط";
            this.lblAyatFont.Label = "خط الآية: ";
            this.lblTranslateFont.Label = "خط الترجمة: ";
            this.comboBoxAyatSize.Label = "المقاس: ";
            this.comboBoxTranslateSize.Label = "المقاس: ";
            this.dropDownAyahLineSpacing.Label = this.dropDownTranslateLineSpacing.Label = " تباعد الأسطر: ";
            this.dropDownAyahLineSpacing.Items[0].Label = this.dropDownTranslateLineSpacing.Items[0].Label = "مفرد";
            this.dropDownAyahLineSpacing.Items[1].Label = this.dropDownTranslateLineSpacing.Items[1].Label = "مزدوج";
            this.galleryAlignmentAyah.Items[0].Label = "اليمين";
            this.galleryAlignmentAyah.Items[1].Label = "اليسار";
            this.galleryAlignmentAyah.Items[2].Label = "التوسيط";
            this.galleryAlignmentAyah.Items[3].Label = "الضبط";
            this.galleryAlignmentAyah.Label = this.galleryAlignmentAyah.SelectedItem.Label;
            this.groupSymbols.Label = "الرموز";
            this.btnHizbSymbol.Label = "الحزب";
            this.btnSajdahSymbol.Label = "السجدة";
            this.btnParenthesisSymbol.Label = "الأقواس";
            this.btnSurahName.Label = "اسم السورة";
            this.btnBesm.Label = "بسملة";
            this.editBoxAyatNumber.Label = "رقم الآية: ";

            // Group3
            this.groupTools.Label = "الأدوات";
            this.toggleButtonQuickConvert.Label = "التحويل السريع";

            // Main Tab
            this.QuranTab.Label = "القرآن";
        }

        private void SwitchToEnglishLanguage()
        {
            // Group1
            this.groupQuickAccess.Label = "Quick Access";
            this.groupQuran.Label = "Quran";
            this.btnQuran.Label = "Quran";
            this.btnFind.Label = "Find";
            this.btnHelp.Label = "Help";
            this.btnAbout.Label = "About";
                   
            this.checkBoxInsertAyah.Label = "Insert Ayahs";
            this.lblSurah.Label = "Surah";
            this.comboBoxFirstAyatNumber.Label = "From Ayah: ";
            this.comboBoxLastAyatNumber.Label = "To: ";
            this.toggleButtonAyatNumber.Label = "Ayah Number";
            this.toggleButtonBrackets.Label = "Use Brackets";
            this.toggleButtonNewLine.Label = "New Line";
            this.toggleButtonAyahAddress.Label = "Ayah Address";
            this.toggleButtonPureArabic.Label = "Pure Arabic";
            this.grpTranslation.Label = "Translation";
            lblTranslateTitle.Label = "Translation";
            this.checkBoxTranslate.Label = "Translate: ";
            dropDownTranslate.Items[0].Label = "Prsian";
            dropDownTranslate.Items[1].Label = "Enghlish";
            dropDownTranslate.Items[2].Label = "Arabic";
            dropDownTranslate.Items[3].Label = "Malay";
            dropDownTranslate.Items[4].Label = "Turkish";
            dropDownTranslate.Items[5].Label = "Urdu";
            dropDownTranslate.Items[6].Label = "French";
            this.checkBoxAddressTranslate.Label = "With Address";
            this.dropDownTranslatePosition.Label = "Position: ";
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem i in dropDownTranslatePosition.Items)
            {
                switch (i.Tag.ToString())
                {
                    case "AfterEachAyat":
                        i.Label = "After Each Ayah";
                        break;
                    case "AfterEachAyatInNewLine":
                        i.Label = "After Each Ayah in New Line";
                        break;
                    case "AfterAllAyats":
                        i.Label = "After All Ayahs";
                        break;
                    case "AfterAllAyatsInNewLine":
                        i.Label = "After All Ayahs in New Line";
                        break;
                }
            }
            this.btnInsert.Label = "Insert Ayah/s";

            // Group2
            this.groupStyle.Label = "Style";
            lblStyleTitle.Label = "Style";
            this.lblAyatFont.Label = "Ayah Font: ";
            this.lblTranslateFont.Label = "Translation Font: ";
            this.comboBoxAyatSize.Label = "Size: ";
            this.comboBoxTranslateSize.Label = "Size: ";
            this.dropDownAyahLineSpacing.Label = this.dropDownTranslateLineSpacing.Label = " Line spacing: ";
            this.dropDownAyahLineSpacing.Items[0].Label = this.dropDownTranslateLineSpacing.Items[0].Label = "Single";
            this.dropDownAyahLineSpacing.Items[1].Label = this.dropDownTranslateLineSpacing.Items[1].Label = "Double";
            this.galleryAlignmentAyah.Items[0].Label = "Right";
            this.galleryAlignmentAyah.Items[1].Label = "Left";
            this.galleryAlignmentAyah.Items[2].Label = "Center";
            this.galleryAlignmentAyah.Items[3].Label = "Justify";
            this.galleryAlignmentAyah.Label = this.galleryAlignmentAyah.SelectedItem.Label;
            this.groupSymbols.Label = "Symbols";
            this.btnHizbSymbol.Label = "Hizb";
            this.btnSajdahSymbol.Label = "Sajdeh";
            this.btnParenthesisSymbol.Label = "Brackets";
            this.btnSurahName.Label = "Surah's Name";
            this.btnBesm.Label = "Besm";
            this.editBoxAyatNumber.Label = "Ayah Num: ";

            // Group3
            this.groupTools.Label = "Tools";
            this.toggleButtonQuickConvert.Label = "Quick Convert";

            // Main Tab
            this.QuranTab.Label = "Quran";
        }

        

        private void btnChangeLang_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            SwitchToPersianLanguage();
        }

        private void galleryLang_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The tags "persian", "arabic" and "english" select the language. Any other tag keeps
            // the current language, which is still saved and reapplied.
            string s = galleryLang.SelectedItem.Tag.ToString();
            galleryLang.Image = galleryLang.SelectedItem.Image;
            galleryLang.Label = galleryLang.SelectedItem.Label;

            switch (galleryLang.SelectedItem.Tag.ToString())
            {
                case "persian":
                    Language.CurrentLanguage = Languages.Persian;
                    break;
                case "arabic":
                    Language.CurrentLanguage = Languages.Arabic;
                    break;
                case "english":
                    Language.CurrentLanguage = Languages.English;
                    break;
            }

            Registery.SelectedLanguage = Language.CurrentLanguage;
            ChangeLanguage();

            System.Windows.Forms.FormCollection fc = System.Windows.Forms.Application.OpenForms;
            // Only the first open FrmMain is closed.
            foreach (System.Windows.Forms.Form frm in fc)
            {
                if (frm is FrmMain)
                {
                    (frm as FrmMain).Close();
                    break;
                }
            }
        }

        private void btnConvert_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            ConvertText();
        }

        private void button1_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {

        }

        private void dropDownTranslate_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            CorrectTranslatePositionItemsForLeftToRightTranlate();
        }

        private void dropDownAyahLineSpacing_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The saved value is the item's Tag. RetrievalSettings treats "Single" as index 0 and
            // anything else as index 1, so the first item's Tag must be "Single".
            Registery.AyahLineSpacing = this.dropDownAyahLineSpacing.SelectedItem.Tag.ToString() ;
            LocalRegistery.Sync();
        }

        private void dropDownTranslateLineSpacing_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.TransLineSpacing = this.dropDownTranslateLineSpacing.SelectedItem.Tag.ToString();
            LocalRegistery.Sync();
        }

        private void checkBoxInsertAyah_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuickAccessEnability(checkBoxInsertAyah.Checked);
        }

        private void QuickAccessEnability(bool enability)
        {
            // Enability
            this.lblSurah.Enabled = enability;
            this.toggleButtonAyatNumber.Enabled = enability;
            this.toggleButtonBrackets.Enabled = enability;

            this.toggleButtonAyahAddress.Enabled = enability;
            this.toggleButtonPureArabic.Enabled = enability;

            // The position dropdown is enabled only while both ayah insertion and translation are
            // on. TranslateEnability applies the same rule from the translation side.
            if (enability)
            {
                this.dropDownTranslatePosition.Enabled = checkBoxTranslate.Checked;
            }
            else
                this.dropDownTranslatePosition.Enabled = enability;
        }

        private void TranslateEnability(bool enability)
        {
            // Enability
            this.lblTranslateTitle.Enabled = enability;
            this.checkBoxAddressTranslate.Enabled = enability;
            this.lblTranlatePosition.Enabled = enability;
            this.dropDownTranslate.Enabled = enability;
            if (enability)
            {
                this.dropDownTranslatePosition.Enabled = checkBoxInsertAyah.Checked;
            }
            else
                this.dropDownTranslatePosition.Enabled = enability;

        }
    }
}
