/*
 * Drives the Word ribbon tab that inserts Quran ayahs, their translations and related symbols at
 * the cursor, and keeps the ribbon controls in step with stored settings. On load it restores
 * settings from Registery, builds a table of installed fonts and fills the surah list; only then
 * does it mark loading as complete, so later alignment clicks are saved. An insertion reads the
 * quick-access, translation and style controls and copies them into shared fields. It then passes
 * each piece to small helpers that set the selection's format and type the text. The surah and
 * ayah combo boxes are linked: choosing a surah refills both ayah lists, and the first-ayah choice
 * narrows the last-ayah list. A code such as ".name:3-5" typed just before the cursor can be
 * converted in place into the ayahs it names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

using QuranWord;


namespace QuranWord
{
    public partial class QuranRibbon
    {
        /// <summary>
        /// Passes the handle of the current host process's main window to SetActiveWindow.
        /// </summary>
        public void SetThisAsActiveWindows()
        {
            SetActiveWindow(Process.GetCurrentProcess().MainWindowHandle);
        }
        
        #region Events ...

        /// <summary>
        /// Single-column table ("FontName") holding every installed font family name. It is filled
        /// once at load by FindForUthmanTahaFonts and handed to the font picker and style dialogs.
        /// </summary>
        System.Data.DataTable FONT_Table;

        /// <summary>
        /// Runs once when the ribbon loads. ThisAddIn.CurrentRibbon is set first so the rest of the
        /// add-in can reach this instance. RetrievalSettings must run before
        /// FindForUthmanTahaFonts, because the font scan replaces the ayah font only when the box
        /// still holds "Arial" after the saved settings are applied. settingLoadedComplete is
        /// raised last; until then galleryAlignment_Click only refreshes the gallery and does not
        /// write the alignment back, so restoring settings cannot overwrite the saved value.
        /// </summary>
        private void QuranRibbon_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e)
        {
            ThisAddIn.CurrentRibbon = this;

            RetrievalSettings();

            FindForUthmanTahaFonts();

            // Surahs are listed in the language saved in Registery.RibbonSurahLanguage: "arabic"
            // gives Arabic names, and any other value gives English names.
            LoadAllSurahs(Registery.RibbonSurahLanguage);

            settingLoadedComplete = true;

        }

        /// <summary>
        /// Copies stored settings from Registery into the ribbon controls. The whole body sits in
        /// one catch-all block: if any step throws, the remaining controls keep what they already
        /// held and no error is shown.
        /// </summary>
        private void RetrievalSettings()
        {

            try
            {

                // The alignment gallery is set to its first item and refreshed before the saved
                // index is applied, so its image and label are already valid if a later step
                // throws. settingLoadedComplete is still false, so this call stores nothing.
                this.galleryAlignmentAyah.SelectedItemIndex = 0;
                galleryAlignment_Click(this.galleryAlignmentAyah, null);

                this.editBoxAyatFont.Text = Registery.AyahFontName;
                
                this.comboBoxAyatSize.Text = Registery.AyahFontSize;
                
                // line spacing
                if (Registery.AyahLineSpacing == "Single")
                {
                    // Index 0 is the Single item. Only the exact stored text "Single" comes here;
                    // any other stored value falls through to Double at index 1.
                    dropDownAyahLineSpacing.SelectedItemIndex = 0;
                }
                else
                {
                    dropDownAyahLineSpacing.SelectedItemIndex = 1;
                }
                
                this.editBoxTranslateFont.Text = Registery.TransFontName;
                this.comboBoxTranslateSize.Text = Registery.TransFontSize;
                // Linespacing
                if (Registery.TransLineSpacing == "Single")
                {
                    this.dropDownTranslateLineSpacing.SelectedItemIndex = 0;
                }
                else
                {
                    this.dropDownTranslateLineSpacing.SelectedItemIndex = 1;
                }

                // Registery.SelectedAlighnment is used directly as an index into the four gallery
                // items, which GetAlighnment reads as 0 Right, 1 Left, 2 Center and 3 Justify. An
                // index outside that range throws and ends the restore through the catch.
                this.galleryAlignmentAyah.SelectedItem = this.galleryAlignmentAyah.Items[Registery.SelectedAlighnment];

                this.toggleButtonAyatNumber.Checked = Registery.InsertAyatNumber;
                this.toggleButtonBrackets.Checked = Registery.InsertBracket;
                this.toggleButtonNewLine.Checked = Registery.InsertNewLine;
                // The new-line toggle must be set before this call, because
                // CorrectTranslatePositionItemsForNewLine adds or removes the "in new line"
                // position item according to that toggle.
                CorrectTranslatePositionItemsForNewLine();
                this.toggleButtonAyahAddress.Checked = Registery.InsertAyahAddress;
                this.toggleButtonPureArabic.Checked = Registery.InsertPureArabic;
                this.toggleButtonQuickConvert.Checked = Registery.QuickConvert;

                // Language
                galleryLang.SelectedItemIndex = 2;
                // The language gallery was just put on index 2, the Persian item. For any other
                // saved language, ChangeLanguage relabels the ribbon and the gallery moves to
                // index 0 for Arabic or index 1 otherwise. For Persian no relabeling happens here.
                Language.CurrentLanguage = Registery.SelectedLanguage;
                if (Language.CurrentLanguage != Languages.Persian)
                {
                    ChangeLanguage();
                    if (Language.CurrentLanguage == Languages.Arabic)
                        galleryLang.SelectedItemIndex = 0;
                    else
                        galleryLang.SelectedItemIndex = 1;
                }
                // Copies the selected item's image and label onto the gallery button so it shows
                // the active language, as galleryLang_Click does after a user choice.
                galleryLang.Image = galleryLang.SelectedItem.Image;
                galleryLang.Label = galleryLang.SelectedItem.Label;

                // Refreshes the alignment gallery's image and label for the restored index. With
                // settingLoadedComplete still false, the index is not written back.
                galleryAlignment_Click(null, null);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Rebuilds the surah combo box in the given language and tries to keep the same surah
        /// shown. The lookup compares the current text only with names in the other language: when
        /// loading Arabic, the text is matched against English names, and the other way round.
        /// Example: the box shows an English name and the language is "arabic"; the surah whose
        /// EnglishName equals that text supplies its trimmed ArabicName as the new text.
        /// </summary>
        private void LoadAllSurahs(string surahLanguage)
        {
            // The current text is read before the items are cleared, because after that it is the
            // only record of which surah was shown.
            string sectedSurah = comboBoxSurah.Text;
            string selectedSurahItem = "";
            comboBoxSurah.Items.Clear();
            // The surah list is fetched from Quran.GetSurah the first time and reused afterwards.
            // If it comes back null, the combo box is left empty.
            if (surahsList == null)
                surahsList = Quran.GetSurah();
            if (surahsList != null)
            {
                for (int i = 0; i < surahsList.Count; i++)
                {
                    Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ddi = Factory.CreateRibbonDropDownItem();
                    if (surahLanguage == "arabic")
                    {
                        ddi.Label = surahsList[i].ArabicName;
                        if (surahsList[i].EnglishName == sectedSurah)
                        {
                            selectedSurahItem = surahsList[i].ArabicName.Trim();
                        }

                    }
                    else
                    {
                        ddi.Label = surahsList[i].EnglishName;
                        if (surahsList[i].ArabicName == sectedSurah)
                        {
                            selectedSurahItem = surahsList[i].EnglishName.Trim();
                        }
                    }
                    comboBoxSurah.Items.Add(ddi);
                }
                if (selectedSurahItem != "")
                {
                    comboBoxSurah.Text = selectedSurahItem;
                }
                else
                {
                    // Fallback when no name from the other language matched, for example on a
                    // same-language reload. The first item is selected and both ayah lists are
                    // filled with a fixed count of 7 rather than a count read from surahsList.
                    comboBoxSurah.Text = comboBoxSurah.Items[0].Label;
                    this.SetAyatNumber(7);
                }
            }
        }
        
        #endregion

        #region Methods...

        /// <summary>
        /// Enumerates the installed font families into FONT_Table. If a family with exactly the
        /// name tested here is installed and the ayah font box still reads "Arial", the box
        /// switches to that family. A saved font other than "Arial" is never replaced. Each family
        /// is handled in its own try, so one failing name does not stop the scan.
        /// </summary>
        private void FindForUthmanTahaFonts()
        {
            FONT_Table = new System.Data.DataTable();
            FONT_Table.Columns.Add("FontName");
            foreach (System.Drawing.FontFamily fontFamily in System.Drawing.FontFamily.Families)
            {
                try
                {
                    FONT_Table.Rows.Add(new object[] {fontFamily.Name});
                    if (fontFamily.Name == "KFGQPC Uthmanic Script HAFS")
                        if(this.editBoxAyatFont.Text == "Arial")
                        this.editBoxAyatFont.Text = fontFamily.Name;
                    
                }
                catch
                {
                }
            }
        }

    #endregion

        #region Events...

        /// <summary>
        /// Resolves the current surah through GetSurahsComboBoxSelectedIndex, which may rewrite a
        /// partial entry to the full name. It then refills both ayah lists with that surah's
        /// AyatNumber.
        /// </summary>
        private void SetSurahBound()
        {
            int selectedSurahIndex = GetSurahsComboBoxSelectedIndex();
            int ayatNumber = surahsList[selectedSurahIndex].AyatNumber;
            SetAyatNumber(ayatNumber);
        }
        
        /// <summary>
        /// Fills both ayah combo boxes with labels "1" to ayatNumber. Example: 7 gives items "1" to
        /// "7" in each box. The ayah handlers treat the item count of comboBoxFirstAyatNumber as
        /// the surah's ayah count, and that box is refilled only here. The last box is narrowed
        /// afterwards by comboBoxAyat_TextChanged.
        /// </summary>
        private void SetAyatNumber(int ayatNumber)
        {
            this.comboBoxFirstAyatNumber.Items.Clear();
            this.comboBoxLastAyatNumber.Items.Clear();
            for (int i = 1; i <= ayatNumber; i++)
            {
                Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ddiFirst = this.Factory.CreateRibbonDropDownItem();
                Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ddiSecond = this.Factory.CreateRibbonDropDownItem();
                ddiFirst.Label = i.ToString();
                ddiSecond.Label = i.ToString();
                this.comboBoxFirstAyatNumber.Items.Add(ddiFirst);
                this.comboBoxLastAyatNumber.Items.Add(ddiSecond);
            }
            // Both texts start at "1", which is a one-ayah range at the start of the surah.
            this.comboBoxFirstAyatNumber.Text = this.comboBoxLastAyatNumber.Text = "1";
            this.comboBoxLastAyatNumber.Text = "1";
        }

        /// <summary>
        /// Handles edits in the first-ayah box. It parses the text and clamps it between 1 and the
        /// item count of the first box. It then rebuilds the last-ayah list to run from that number
        /// to the count and sets the last box to the same number. Example with 7 items: "3" gives a
        /// last list of 3 to 7 showing "3"; "9" is clamped to 7, and the last list holds only 7.
        /// Convert.ToInt16 throws on non-numeric text and on values beyond its range; the catch
        /// then warns and resets the first box to "1".
        /// </summary>
        private void comboBoxAyat_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                int firstAyatNumber = Convert.ToInt16(this.comboBoxFirstAyatNumber.Text.Trim());
                if (firstAyatNumber > comboBoxFirstAyatNumber.Items.Count)
                {
                    firstAyatNumber = comboBoxFirstAyatNumber.Items.Count;
                }
                if (firstAyatNumber < 1)
                {
                    firstAyatNumber = 1;
                }
                comboBoxFirstAyatNumber.Text = firstAyatNumber.ToString();

                comboBoxLastAyatNumber.Items.Clear();

                for (int i = firstAyatNumber; i <= comboBoxFirstAyatNumber.Items.Count; i++)
                {
                    Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ddi = this.Factory.CreateRibbonDropDownItem();
                    ddi.Label = i.ToString();
                    this.comboBoxLastAyatNumber.Items.Add(ddi);
                }
                // The last box starts equal to the first, which gives a single-ayah range until
                // the user extends it.
                comboBoxLastAyatNumber.Text = comboBoxFirstAyatNumber.Text.Trim();
            }
            catch
            {
                MessageBox.Show("Invalid Number");
                comboBoxFirstAyatNumber.Text = "1";
            }

        }
        
        /// <summary>
        /// Opens the main form only while FrmMain.IsOpen is false. It passes the surah list, the
        /// current zero-based surah index and this ribbon. The owner handle comes from
        /// OfficeWindows wrapping the host process's main window.
        /// </summary>
        private void btnQuran_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            if (!FrmMain.IsOpen)
            {
                FrmMain frmMain = new FrmMain(surahsList, GetSurahsComboBoxSelectedIndex(), this);

                OfficeWindows wnd = new OfficeWindows(Process.GetCurrentProcess().MainWindowHandle);
                // Mono takes an owner only among its own controls; a window it does not know opens the form unowned.
                frmMain.Show(Control.FromHandle(wnd.Handle));
            }
        }

        /// <summary>
        /// افشت شماره سوره انتخاب شده را باز می گرداند
        /// </summary>
        private int GetSurahsComboBoxSelectedIndex()
        {
            // Finds the index in three passes. First it looks for a label that equals the text
            // exactly. Next it takes the first label that contains the text and writes that full
            // label back into the box. Last it falls back to index 0 and writes the first label
            // back. _changeSurahItemByHand is raised around each write so
            // comboBoxSurah_TextChanged skips the change. Example: the first few letters of a name
            // match no label exactly but are found inside one, and that full label replaces the
            // text.
            string sectedSurah = comboBoxSurah.Text;
            for (int i = 0; i < comboBoxSurah.Items.Count; i++)
            {
                if (comboBoxSurah.Items[i].Label == sectedSurah)
                {
                    return i;
                }
            }
             for (int i = 0; i < comboBoxSurah.Items.Count; i++)
            {
                
                if (comboBoxSurah.Items[i].Label.IndexOf(sectedSurah) >= 0)
                {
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
        /// Builds an InsertAyat request from the combo boxes. The surah number is the zero-based
        /// combo index plus one, and the first and last ayahs are parsed from the two ayah boxes.
        /// Quran.GetAyat returns the list that InsertAyatsAndTranslate writes at the cursor. Any
        /// exception, such as non-numeric text in an ayah box, is shown in a message box and the
        /// click ends there.
        /// </summary>
        private void btnInsert_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                InsertAyat ins = new InsertAyat();
                ins.SurahNumber = GetSurahsComboBoxSelectedIndex() + 1;
                ins.FirstAyatNumber = Convert.ToInt32(this.comboBoxFirstAyatNumber.Text);
                ins.LastAyatNumber = Convert.ToInt32(this.comboBoxLastAyatNumber.Text);
                List<Ayat> ayatsList = Quran.GetAyat(ins);

                InsertAyatsAndTranslate(ayatsList, ins.SurahNumber);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Converts a typed code just before the cursor into ayahs. The range is widened back over
        /// the preceding characters and one trailing '=' is dropped. GetNumberFromCodedText then
        /// parses ".surah:first-last" or ".surah:n" from the end and leaves in selectedText the
        /// text before the code, dot included. After the checks, the code is deleted, the ayahs are
        /// inserted as with the Insert button, and the surah and ayah boxes move to the converted
        /// passage. Failures after the checks are swallowed without a message.
        /// </summary>
        public void ConvertText()
        {
            try
            {
                LocalRegistery.Sync();

                Microsoft.Office.Interop.Word.Range range = Globals.ThisAddIn.Application.Selection.Range;
                // Only the 20 characters before the selection are read, so a code longer than
                // that, leading dot included, cannot be parsed.
                range.Start -= 20;
                string selectedText = range.Text;
                // The removed '=' is still part of range.Text, so the deletion length computed
                // below also covers it.
                if (selectedText[selectedText.Length - 1] == '=')
                {
                    selectedText = selectedText.Substring(0, selectedText.Length - 1);
                }
                InsertAyat insertAyat = GetNumberFromCodedText(ref selectedText);
                // The checks run in this order. First comes an ayah number of 0, or one above the
                // matched surah's AyatNumber (Ins_Surah is set by the surah lookup). Then comes a
                // null result: bad numbers, no dot, or an unknown name. Last comes a surah number
                // of -1.
                if (insertAyat != null && (insertAyat.FirstAyatNumber == 0 || insertAyat.FirstAyatNumber > insertAyat.Ins_Surah.AyatNumber))
                {
                    MessageBox.Show("Ayat number is invalid!", "invalid ayat number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (insertAyat == null)
                {
                    MessageBox.Show("the entered text is not valid!", "invalid text", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (insertAyat.SurahNumber == -1)
                {
                    MessageBox.Show("the surah's name is wrong!", "invalid surah name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Length of the code to delete, counted back from the range end; the dot stays in
                // selectedText, hence the +1. Example: range text "abc .name:3=" has 12 characters
                // and leaves selectedText "abc .", which has 5. That gives 12 - 5 + 1 = 8, exactly
                // ".name:3=". Without the '=', the same sum gives 7, exactly ".name:3".
                int deleteLength = range.Text.Length - selectedText.Length + 1;
                range.Start = range.End - deleteLength;
                range.End = range.Start + deleteLength;
                range.Text = "";
                List<Ayat> ayatsList = Quran.GetAyat(insertAyat);

                InsertAyatsAndTranslate(ayatsList, insertAyat.SurahNumber);

                // Surah numbers start at 1 while combo items start at 0, hence the -1. After the
                // surah box is set, SetSurahBound refills the ayah lists. The first-ayah handler
                // is then called directly to rebuild the last list from the converted first ayah.
                comboBoxSurah.Text = comboBoxSurah.Items[insertAyat.SurahNumber - 1].Label;
                SetSurahBound();
                
                comboBoxFirstAyatNumber.Text = insertAyat.FirstAyatNumber.ToString();
                comboBoxAyat_TextChanged(null,null);
                // For a range, a last number more than one past the surah's ayah count is replaced
                // by that count; otherwise the parsed number is written as it is.
                if (insertAyat.FirstAyatNumber != insertAyat.LastAyatNumber)
                    comboBoxLastAyatNumber.Text = insertAyat.LastAyatNumber - 1 > comboBoxFirstAyatNumber.Items.Count ? comboBoxFirstAyatNumber.Items.Count.ToString() : insertAyat.LastAyatNumber.ToString();
                else
                    comboBoxLastAyatNumber.Text = insertAyat.FirstAyatNumber.ToString();

            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// متن کد گذازی شده را از طریق پارامتر فراستی متن دریافت کرده و شماره آیات مورد نظر را دریافت می کند.چنانچه کدی را در متن پیدا کند از متن حذف خواهد کرد
        /// </summary>
        private InsertAyat GetNumberFromCodedText(ref string text,InsertAyat insertAyat = null)
        {
            // Parses from the end of the text, removing each character it reads. In the first
            // pass, digits go to secondNumber (the last ayah) until a '-' is met, and digits after
            // that go to firstNumber. Spaces are skipped and a ':' ends the pass. Example:
            // ".name:3-5" gives firstNumber "3" and secondNumber "5". ".name:4" gives only
            // secondNumber "4", which is later copied to the first. The loop runs at most Length -
            // 1 times.
            bool seprator = false;
            InsertAyat ia;
            if (insertAyat != null) 
                ia = insertAyat;
            else
                ia = new InsertAyat();
            string firstNumber = "";
            string secondNumber = "";
            // Find Numbers
            for(int i = text.Length-1;i> 0; i--)
            {
                if (i > 0 && text[text.Length - 1].ToString() == "-")
                {
                    seprator = true;
                    text = text.Substring(0, text.Length - 1);
                }
                else
                if (text[text.Length-1].ToString() == ":")
                {
                    text = text.Substring(0, text.Length - 1);
                    break;
                }
                else
                    if (text[text.Length-1].ToString() == " ")
                    {
                        text = text.Substring(0, text.Length - 1);
                        continue;
                    }
                    else
                    {
                        if (seprator)
                            firstNumber = text[text.Length - 1].ToString() + firstNumber;
                        else
                            secondNumber = text[text.Length - 1].ToString() + secondNumber;
                        text = text.Substring(0, text.Length - 1);
                    }
            }
            // Set ayat number
            try
            {
                // Parsing secondNumber, and firstNumber when a '-' was seen, rejects anything
                // collected in the first pass that is not a digit. int.Parse also fails on an
                // empty string, so a code with no digits returns null.
                int.Parse(secondNumber);
                if (seprator)
                    int.Parse(firstNumber);
                else
                    firstNumber = secondNumber;
                ia.FirstAyatNumber = int.Parse(firstNumber);
                ia.LastAyatNumber = int.Parse(secondNumber);
            }
            catch
            {
                return null;
            }

            // Find SurahName 
            string surahName = "";
            // The second pass collects the surah name backwards, skipping spaces, until it meets a
            // '.'; the dot itself stays in text. Example: "abc .name" gives surahName "name" and
            // leaves "abc .". Without a dot the result is null. Arabic names are tried before
            // English ones, and the lookup that succeeds stores the matching Surah in
            // ia.Ins_Surah.
            bool findDot = false;
            for (int i = text.Length-1; i >= 0; i--)
            {
                if (text[text.Length - 1].ToString() == ".")
                {
                    findDot = true;
                    break;
                }
                if (text[text.Length - 1].ToString() == " ")
                {
                    text = text.Substring(0, text.Length - 1);
                    continue;
                }
                surahName = text[text.Length-1].ToString() + surahName;
                text = text.Substring(0, text.Length - 1);
            }
            if (!findDot)
                return null;
            else
            {
                int surahNumber = FindSurahID_ByArabicName(surahName,ia);
                if (surahNumber == -1)
                    surahNumber = FindSurahID_ByEnglish(surahName, ia);
                if (surahNumber == -1)
                    return null;
                ia.SurahNumber = surahNumber;
                return ia;
            }
        }

        /// <summary>
        /// Returns the Number of the surah whose Arabic name matches, or -1. Both the query and
        /// each name pass through Tools.Get_No_MatchCaseText_RemoveSpace. A query longer than one
        /// character matches any name that contains it; a one-character query must equal the whole
        /// name. Among several matches the shortest trimmed name wins. On equal length the earlier
        /// surah is kept, because only a strictly shorter name replaces it. Example: if names of
        /// length 5 and 7 both contain the query, the length-5 surah is returned. When insAyat is
        /// given, it receives the winning Surah.
        /// </summary>
        private int FindSurahID_ByArabicName(string surahName,InsertAyat insAyat)
        {
            int founded = -1;
            surahName = Tools.Get_No_MatchCaseText_RemoveSpace(surahName);
            string longs = "";
            foreach (Surah item in surahsList)
            {
                if (surahName.Length > 1)
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(item.ArabicName.Trim()).Contains(surahName.Trim()))
                    {
                        if (longs == "")
                        {
                            founded = item.Number;
                            longs = item.ArabicName.Trim();
                            if (insAyat != null)
                                insAyat.Ins_Surah = item;
                        }
                        else
                        {
                            if (item.ArabicName.Trim().Length < longs.Length)
                            {
                                founded = item.Number;
                                longs = item.ArabicName.Trim();
                                if (insAyat != null)
                                    insAyat.Ins_Surah = item;
                            }
                        }
                    }
                }
                else
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(item.ArabicName).Trim() == (surahName.Trim()))
                    {
                        if (longs == "")
                        {
                            longs = item.ArabicName.Trim(); 
                            founded = item.Number;
                            if (insAyat != null)
                                insAyat.Ins_Surah = item;
                        }
                        else
                        {
                            if (item.ArabicName.Trim().Length < longs.Length)
                            {
                                longs = item.ArabicName.Trim(); 
                                founded = item.Number;
                                if (insAyat != null)
                                    insAyat.Ins_Surah = item;
                            }
                        }
                    }
                }
            }
            return founded;
        }

        /// <summary>
        /// Uses the same rules as the Arabic lookup, applied to English names. For the contains
        /// test, both the query and each normalized name are also lowercased, so that test ignores
        /// letter case. As with Arabic, the shortest containing name wins and ties keep the earlier
        /// surah.
        /// </summary>
        private int FindSurahID_ByEnglish(string surahName, InsertAyat insAyat)
        {
            int founded = -1;
            surahName = Tools.Get_No_MatchCaseText_RemoveSpace(surahName).ToLower().Trim();
            string longs = "";
            foreach (Surah item in surahsList)
            {
                if (surahName.Length > 1)
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(item.EnglishName.ToLower().Trim()).Contains(surahName))
                    {
                        if (longs == "")
                        {
                            founded = item.Number;
                            longs = item.EnglishName.Trim();
                            if (insAyat != null)
                                insAyat.Ins_Surah = item;
                        }
                        else
                        {
                            if (item.EnglishName.Trim().Length < longs.Length)
                            {
                                founded = item.Number;
                                longs = item.EnglishName.Trim();
                                if (insAyat != null)
                                    insAyat.Ins_Surah = item;
                            }
                        }
                    }
                }
                else
                {
                    if (Tools.Get_No_MatchCaseText_RemoveSpace(item.EnglishName).Trim() == (surahName))
                    {
                        if (longs == "")
                        {
                            longs = item.EnglishName.Trim();
                            founded = item.Number;
                            if (insAyat != null)
                                insAyat.Ins_Surah = item;
                        }
                        else
                        {
                            if (item.EnglishName.Trim().Length < longs.Length)
                            {
                                longs = item.EnglishName.Trim();
                                founded = item.Number;
                                if (insAyat != null)
                                    insAyat.Ins_Surah = item;
                            }
                        }
                    }
                }
            }

            return founded;
        }

        /// <summary>
        /// Maps the translation drop-down index to a language in the designer's item order: 0
        /// Persian, 1 English, 2 Arabic, 3 Malay, 4 Turkish, 5 Urdu, 6 French. No selection, or any
        /// other index, falls back to Persian. Reordering those items requires the same change here
        /// and in the relabeling methods.
        /// </summary>
        private Languages GetTranslateLanguage()
        {
            if (dropDownTranslate.SelectedItemIndex == 0)
                return Languages.Persian;
            else if (dropDownTranslate.SelectedItemIndex == 1)
                return Languages.English;
            else if (dropDownTranslate.SelectedItemIndex == 2)
                return Languages.Arabic;
            else if (dropDownTranslate.SelectedItemIndex == 3)
                return Languages.Malay;
            else if (dropDownTranslate.SelectedItemIndex == 4)
                return Languages.Turkish;
            else if (dropDownTranslate.SelectedItemIndex == 5)
                return Languages.Urdu;
            else if (dropDownTranslate.SelectedItemIndex == 6)
                return Languages.French;

            return Languages.Persian;
        }

        /// <summary>
        /// Reads the direction tag of the selected translation item: "RTL" gives RightToLeft.Yes,
        /// and any other tag gives RightToLeft.No. In the designer, Persian, Arabic and Urdu are
        /// tagged "RTL" and the rest "LTR".
        /// </summary>
        private RightToLeft GetTranslateAlignment()
        {
            if (dropDownTranslate.SelectedItem.Tag.ToString() == "RTL")
                return RightToLeft.Yes;
            return RightToLeft.No;
        }

        /// <summary>
        /// لیست آیه هایی که باید درج کنده را به همراه سوره مربوطه دریافت کرده، پس ازدرج آیات ترجمه های آنها را درج می کند
        /// </summary>
        /// <param name="ayatsList">لیست آیه هایی که باید درج شوند</param>
        /// <param name="surahID">شماره سوره آنها</param>
        public void InsertAyatsAndTranslate(List<Ayat> ayatsList, int surahID)
        {
            // The translation language and direction are copied into fields first, because
            // InsertTranslate, InsertQuata and InserAyahAddress read those fields rather than the
            // controls.
            LocalRegistery.Sync();
            translateLanguage = GetTranslateLanguage(); 
            translateAlignment = GetTranslateAlignment();
            // On Office version 14 and later, every edit below is grouped into one custom undo
            // record named "Insert Ayahs", so a single Undo removes the whole insertion. Older
            // versions get no grouping.
            Microsoft.Office.Interop.Word.UndoRecord undoRecord = null;
            if (OfficeVersion.Version >= 14)
            {
                undoRecord = Globals.ThisAddIn.Application.UndoRecord;
                undoRecord.StartCustomRecord("Insert Ayahs");
            }
            try
            {
                // The toggles and the position tag are copied here, and the loop reads these
                // fields. toggleButtonPureArabic, checkBoxTranslate and checkBoxAddressTranslate
                // are still read from the controls directly.
                insertAyahs = checkBoxInsertAyah.Checked;
                insertAyatNumber = toggleButtonAyatNumber.Checked;
                insertNewLine = toggleButtonNewLine.Checked;
                insertBrackets = toggleButtonBrackets.Checked;
                insertAyahAddress = toggleButtonAyahAddress.Checked;
                insertTranslation = checkBoxTranslate.Checked;
                translatePosition = dropDownTranslatePosition.SelectedItem.Tag.ToString();
                // With ayah insertion off there are no ayahs to place translations between. Every
                // position is therefore treated as "AfterAllAyats", and only the translation block
                // after the loop is written.
                if (!insertAyahs)
                {
                    translatePosition = "AfterAllAyats";
                }
                // Insert Brackets
                if (insertAyahs)
                {
                    // The opening bracket is written once before the first ayah and the closing
                    // one only after the last, so a multi-ayah range sits inside one pair.
                    if (insertBrackets)
                        InsertParenthesis(ParenthesisAndQuataTypes.Start);
                }

                // i starts at 1 and is compared with ayatsList.Count to tell the last ayah from
                // the others. The last ayah gets the closing bracket, the Arabic address and the
                // optional translation address. Example: 3 ayahs with brackets and numbers on, and
                // no new line or translation, give: bracket, ayah 1, number, space, ayah 2,
                // number, space, ayah 3, number, bracket.
                int i = 1; string ayatArabic = "";
                foreach (Ayat ayat in ayatsList)
                {
                    // Pure-Arabic mode derives the text from ArabicNormal through
                    // Tools.GetPureArabic; otherwise the trimmed Ayat_Arabic is used.
                    ayatArabic = toggleButtonPureArabic.Checked ? Tools.GetPureArabic(ayat.ArabicNormal) : ayat.Ayat_Arabic.Trim();
                
                    if (i != ayatsList.Count)
                    {
                        if (insertAyahs)
                        {
                            // Ayahs after the first get a leading space only when they do not
                            // already start on a new line.
                            if (i != 1 && !insertNewLine)
                            {
                                InsertSpace();
                            }
                            InserAyah(ayatArabic);

                            if (insertAyatNumber)
                            {
                                InsertAyatNumber(ayat.AyatNumber);
                                // When the translation follows on the same line, a space separates
                                // the ayah number from the translation's opening quote.
                                if (translatePosition == "AfterEachAyat" && insertTranslation)
                                    InsertSpace();
                            }
                      

                            // The line break after an ayah is written here, unless a same-line
                            // translation follows it; in that case the break comes after the
                            // translation. Example: new line on and translation at "AfterEachAyat"
                            // give: ayah, number, space, quoted translation, line break.
                            if ((insertNewLine && translatePosition != "AfterEachAyat") || insertNewLine && !insertTranslation)
                            {
                                InsertNewLine();
                            }
                        
                            // Same-line translation for every ayah except the last, which handles
                            // its translation and address in the branch below.
                            if (insertTranslation && translatePosition == "AfterEachAyat")
                            {
                                InsertQuata(ParenthesisAndQuataTypes.Start);
                                InsertTranslate(ayat);
                                InsertQuata(ParenthesisAndQuataTypes.End);
                                if ( insertNewLine)
                                {
                                    InsertNewLine();
                                }
                            }

                            // "In new line" placement puts each translation on its own line: a
                            // break, the quoted translation, then another break before the next
                            // ayah. CorrectTranslatePositionItemsForNewLine removes this item
                            // while the new-line toggle is on, so the break above and this one are
                            // not both written.
                            if (insertTranslation && translatePosition == "AfterEachAyatInNewLine")
                            {
                                InsertNewLine();
                                InsertQuata(ParenthesisAndQuataTypes.Start);
                                InsertTranslate(ayat);
                                InsertQuata(ParenthesisAndQuataTypes.End);
                                InsertNewLine();
                            }
                        }
                    }
                    else
                    {
                        if (insertAyahs)
                        {

                            if (i != 1 && !insertNewLine)
                            {
                                InsertSpace();
                            }
                            InserAyah(ayatArabic);

                            if (insertAyatNumber)
                            {
                                InsertAyatNumber(ayat.AyatNumber);
                            }

                            // The closing bracket comes after the last ayah's number and closes
                            // the pair opened before the loop.
                            if (insertBrackets)
                            {
                                InsertParenthesis(ParenthesisAndQuataTypes.End);
                            }


                            // The address after the last ayah is written with the Arabic surah
                            // name and right-to-left order (Arabic = true), whatever the
                            // translation language.
                            if (insertAyahAddress)
                            {
                                InsertSpace();
                                InserAyahAddress(ayatsList, surahID, true);
                            }
                            // Space before any translation material that follows the last ayah.
                            // With the after-all positions, it comes before the break or the block
                            // written after the loop.
                            if (insertTranslation)
                                InsertSpace();


                            // After the last ayah, a break is written only when translation is on
                            // and its position is not "AfterEachAyat". A plain new-line setting
                            // without translation adds no trailing break.
                            if ((insertNewLine && insertTranslation && translatePosition != "AfterEachAyat"))
                            {
                                InsertNewLine();
                            }
                            if (insertTranslation && translatePosition == "AfterEachAyat")
                            {
                                InsertQuata(ParenthesisAndQuataTypes.Start);
                                InsertTranslate(ayat);
                                InsertQuata(ParenthesisAndQuataTypes.End);

                                // The translation address uses the surah name chosen for the
                                // translation language and covers the whole inserted range, not
                                // just this ayah.
                                if (checkBoxAddressTranslate.Checked)
                                {
                                    InsertSpace();
                                    InserAyahAddress(ayatsList, surahID);
                                }
                            }
                            if (insertTranslation && translatePosition == "AfterEachAyatInNewLine")
                            {
                                InsertNewLine();
                                InsertQuata(ParenthesisAndQuataTypes.Start);
                                InsertTranslate(ayat);
                                InsertQuata(ParenthesisAndQuataTypes.End);


                                if (checkBoxAddressTranslate.Checked )
                                {
                                    InsertSpace();
                                    InserAyahAddress(ayatsList, surahID);
                                }
                            }
                        }
                    
                    }
                    i++;
                }

                // after all ayats
                if (checkBoxTranslate.Checked && (translatePosition == "AfterAllAyats" || translatePosition == "AfterAllAyatsInNewLine"))
                {
                    // The translation block after all ayahs tests checkBoxTranslate directly. A
                    // break is written first only when ayahs were written with the new-line toggle
                    // off; with the toggle on, the last ayah branch has already ended the line.
                    if (!insertNewLine && insertAyahs)
                    {
                        InsertNewLine();
                    }
                    // One opening quote comes before all the translations and one closing quote
                    // after the last. Entries are separated by a break for
                    // "AfterAllAyatsInNewLine" and by a space otherwise. Example: 3 ayahs at
                    // "AfterAllAyats" give «t1 t2 t3», followed, if requested, by a space and the
                    // address.
                    InsertQuata(ParenthesisAndQuataTypes.Start);
                    int j = 1;
                    foreach (Ayat ayat in ayatsList)
                    {
                        InsertTranslate(ayat);
                        if (j == ayatsList.Count)
                        {
                            InsertQuata(ParenthesisAndQuataTypes.End);
                            if (checkBoxAddressTranslate.Checked)
                            {
                                InsertSpace();
                                InserAyahAddress(ayatsList, surahID);
                            }
                        }
                        else
                        {
                            if (translatePosition == "AfterAllAyatsInNewLine")
                                InsertNewLine();
                            else
                                InsertSpace();

                            // With ayahs off and new line on, each translation except the last is
                            // followed by an extra break, so the translations stand one per line.
                            if (insertNewLine && !insertAyahs)
                            {
                                InsertNewLine();
                            }
                        }
                        j++;
                    }
                }
            }
            finally
            {
                // Pairs with StartCustomRecord above, under the same version test; it runs even
                // when the insertion fails, so the document is not left inside the record.
                if (OfficeVersion.Version >= 14)
                {
                    undoRecord.EndCustomRecord();
                }
            }
        }

        /// <summary>
        /// Inserts a given Arabic text as one undo step on Office 14 and later. It is formatted by
        /// InserAyah with the ayah settings and, when the brackets toggle is on, wrapped in the two
        /// characters InsertParenthesis types.
        /// </summary>
        public void InsertSelectionQuranText(string text)
        {
            LocalRegistery.Sync();
            Microsoft.Office.Interop.Word.UndoRecord undoRecord = null;
            if (OfficeVersion.Version >= 14)
            {
                undoRecord = Globals.ThisAddIn.Application.UndoRecord;
                undoRecord.StartCustomRecord("Insert Ayahs");
            }


            try
            {
                if (toggleButtonBrackets.Checked)
                    InsertParenthesis(ParenthesisAndQuataTypes.Start);
                InserAyah(text);
                if (toggleButtonBrackets.Checked)
                    InsertParenthesis(ParenthesisAndQuataTypes.End);
            }
            finally
            {
                if (OfficeVersion.Version >= 14)
                {
                    undoRecord.EndCustomRecord();
                }
            }
        }
        /// <summary>
        /// Replaces the selection with text through a Range rather than TypeText and applies the
        /// ayah font name and size to the bidirectional font properties. It then collapses the
        /// range to just after the text and selects it, so typing continues behind the insertion.
        /// Example: 5 characters inserted at position 100 leave the cursor at 105.
        /// </summary>
        public void InsertText(string text)
        {
            LocalRegistery.Sync();
            Microsoft.Office.Interop.Word.Range range = Globals.ThisAddIn.Application.Selection.Range;
            range.Text = text;
            range.Font.NameBi = LocalRegistery.AyahFontName;
            range.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);
            range.SetRange(range.Start + text.Length, range.Start + text.Length);
            range.Select();
        }
        #endregion

        #region Methods ...

        /// <summary>
        /// Formats the selection for ayah text and types it. The Selection-based helpers
        /// (InserAyah, InsertAyatNumber, InsertTranslate, InsertSpace, InsertNewLine,
        /// InsertParenthesis, InsertQuata, InserAyahAddress) all work this way: format set on
        /// Selection applies to what TypeText writes next. Each helper therefore sets its
        /// properties before typing, and the next helper overrides them. Reading order is forced
        /// right-to-left on both the selection and its range, and line spacing is Single only for
        /// the exact value "Single".
        /// </summary>
        private void InserAyah(string text)
        {
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment =  GetAlighnment(galleryAlignmentAyah);
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            Globals.ThisAddIn.Application.Selection.Range.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;

            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.AyahUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);

            Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.LineSpacingRule = LocalRegistery.AyahLineSpacing == "Single" ? Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceSingle : Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceDouble;


            // Text and background colours are applied only on Office 14 and later. A failure while
            // setting them is ignored, and the text is still typed. The background value is read
            // as a Win32 colour and converted to an OLE colour for WdColor.
            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)(System.Drawing.ColorTranslator.ToOle(System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahBackColor)));
                }
                catch
                {
                }
            }
            Globals.ThisAddIn.Application.Selection.TypeText(text);

        }
        
        /// <summary>
        /// Converts the ayah number to its display form through Quran.GetAyatNumber and types it.
        /// Font, size, bold, italic and underline come from the ayah style or from the separate
        /// ayah-number style, depending on LocalRegistery.UseAyahStyleForAyahNumber. Colours always
        /// come from the ayah-number settings.
        /// </summary>
        private void InsertAyatNumber(string ayatNumber,bool isByHand = false)
        {
            
            string trueAyatNumber = "";
            if (isByHand)
                trueAyatNumber = Quran.GetAyatNumber(ayatNumber);
            else
                trueAyatNumber = Quran.GetAyatNumber(ayatNumber);

               
            if (LocalRegistery.UseAyahStyleForAyahNumber)
            {
                Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahBold ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahItalic ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.AyahUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
                Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
                Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);
            }
            else
            {
                Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahNumberBold ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahNumberItalic ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.AyahNumberUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
                Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahNumberFontName;
                Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahNumberFontSize);
            }
            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahNumberColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)(System.Drawing.ColorTranslator.ToOle(System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahNumberBackColor)));
                }
                catch
                {
                }
            }
            Globals.ThisAddIn.Application.Selection.TypeText(trueAyatNumber);
        }
        
        /// <summary>
        /// Picks the translation text for translateLanguage from the ayah's per-language fields; a
        /// language with no case here leaves it empty. When the ayah-number toggle is on, a plain
        /// "(n)" is appended, for example "(5)" for ayah 5. Translation line spacing is applied
        /// only for the after-all positions, so per-ayah translations keep the spacing already set
        /// on the paragraph.
        /// </summary>
        private void InsertTranslate(Ayat ayat)
        {
            string translate = "";
            switch (translateLanguage)
            {
                case Languages.Persian:
                    translate = ayat.Ayat_Translate_Persian;
                    break;
                case Languages.English:
                    translate = ayat.Ayat_Translate_English;
                    break;
                case Languages.Arabic:
                    translate = ayat.Ayat_Translate_Arabic;
                    break;
                case Languages.Malay:
                    translate = ayat.Ayat_Translate_Malay;
                    break;
                case Languages.Turkish:
                    translate = ayat.Ayat_Translate_Turkish;
                    break;
                case Languages.Urdu:
                    translate = ayat.Ayat_Translate_Urdu;
                    break;
                case Languages.French:
                    translate = ayat.Ayat_Translate_French;
                    break;
            }
            if (toggleButtonAyatNumber.Checked)
                translate += "(" + ayat.AyatNumber + ")";
            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.TransBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.TransItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.TransUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.TransFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.TransFontSize);
            if (translatePosition == "AfterAllAyats" || translatePosition == "AfterAllAyatsInNewLine")
            {
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.LineSpacingRule = LocalRegistery.TransLineSpacing == "Single" ? Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceSingle : Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceDouble;
            }

            // Left-to-right translations get left-to-right reading order with the ayah alignment;
            // right-to-left ones get right-to-left order with the ayah alignment.
            if (translateAlignment == RightToLeft.No)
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
            {
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            }

            // Colours come from the translation settings, on Office 14 and later only; failures
            // are ignored.
            if (OfficeVersion.Version >= 14)
            {
                
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.TransColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)(System.Drawing.ColorTranslator.ToOle(System.Drawing.ColorTranslator.FromWin32(LocalRegistery.TransBackColor)));
                }
                catch
                {
                }
            }
            Globals.ThisAddIn.Application.Selection.TypeText(translate);
        }
        
        /// <summary>
        /// Types one space in the ayah font, size and alignment, so separators between ayahs match
        /// the ayah text around them.
        /// </summary>
        private void InsertSpace()
        {
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);
            Globals.ThisAddIn.Application.Selection.TypeText(" ");
        }

        /// <summary>
        /// Ends the paragraph by typing Environment.NewLine, after first setting the ayah font,
        /// size and alignment.
        /// </summary>
        private void InsertNewLine()
        {
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
            Globals.ThisAddIn.Application.Selection.TypeText(Environment.NewLine);
        }

        /// <summary>
        /// Types one bracket character, picked by type from two fixed character codes, in a fixed
        /// font name with the ayah style and size. Start and End give different characters, and
        /// btnParenthesisSymbol_Click types both back to back.
        /// </summary>
        private void InsertParenthesis(ParenthesisAndQuataTypes type)
        {
            int code = type == ParenthesisAndQuataTypes.Start ? 64831 : 64830;
            string trueCharacter = Convert.ToChar(code).ToString();
            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.AyahUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
            Globals.ThisAddIn.Application.Selection.Font.NameBi = "Traditional Arabic";
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);
            Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
            if (OfficeVersion.Version >= 14)
            {
                try
                {
                    Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahColor;
                    Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)(System.Drawing.ColorTranslator.ToOle(System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahBackColor)));
                }
                catch
                {
                }
            }
            Globals.ThisAddIn.Application.Selection.TypeText(trueCharacter);
        }
        
        /// <summary>
        /// Types the translation quote, « for Start and » for End, in the translation style. For a
        /// left-to-right translation under Right ayah alignment, the paragraph is set to Left on
        /// both Selection and its Range; otherwise the ayah alignment is used.
        /// </summary>
        private void InsertQuata(ParenthesisAndQuataTypes type)
        {
            string quataCharacter = type == ParenthesisAndQuataTypes.End ? "»" : "«";
            Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.TransBold ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.TransItalic ? 1 : 0;
            Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.TransUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
            Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.TransFontName;
            Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.TransFontSize);

            if (translateAlignment == RightToLeft.No)
            {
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
            {
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
            }
            Globals.ThisAddIn.Application.Selection.TypeText(quataCharacter);
        }
        
        /// <summary>
        /// Types an address "[surah: first]" or "[surah: first-last]" built from the first and last
        /// items of ayatsList, so it describes the whole inserted range. Example: ayahs 5 to 7 of a
        /// surah named X give "[X: 5-7]", and ayah 5 alone gives "[X: 5]". surahID starts at 1.
        /// With Arabic set, the trimmed Arabic name is used. Otherwise English, Malay, Turkish and
        /// French translations use the English name, and every other language uses the Arabic name.
        /// An empty list writes nothing.
        /// </summary>
        private void InserAyahAddress(List<Ayat> ayatsList,int surahID,bool Arabic = false)
        {
            if (ayatsList.Count == 0)
                return;
                string firstAyah = ayatsList[0].AyatNumber;
                string lastAyah = ayatsList[ayatsList.Count - 1].AyatNumber;
                string text = "";
                string surah = "";
                if (!Arabic)
                {
                    switch (translateLanguage)
                    {

                        case Languages.English:
                        case Languages.Malay:
                        case Languages.Turkish:
                        case Languages.French:
                            surah = surahsList[surahID - 1].EnglishName.Trim();
                            break;
                        default:
                            surah = surahsList[surahID - 1].ArabicName;
                            break;
                    }
                }
                else
                {
                    surah = surahsList[surahID - 1].ArabicName.Trim();
                }
                string startParenthesis = "[";
                string endPatenthesis = "]";
                if (firstAyah == lastAyah)
                {
                    text = string.Format(startParenthesis + "{0}: {1}" + endPatenthesis, surah, firstAyah);
                }
                else
                {
                    text = string.Format(startParenthesis + "{0}: {1}-{2}" + endPatenthesis, surah, firstAyah, lastAyah);

                }
                // The address has its own style settings, separate from the ayah and translation
                // styles.
                Globals.ThisAddIn.Application.Selection.Font.BoldBi = LocalRegistery.AyahAddressBold ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.ItalicBi = LocalRegistery.AyahAddressItalic ? 1 : 0;
                Globals.ThisAddIn.Application.Selection.Font.Underline = (LocalRegistery.AyahAddressUnderLine ? Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle : Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone);
                Globals.ThisAddIn.Application.Selection.Font.NameBi = LocalRegistery.AyahAddressFontName;
                Globals.ThisAddIn.Application.Selection.Font.SizeBi = float.Parse(LocalRegistery.AyahAddressFontSize);

                // تعیین جهت و تو از تنطیم برای ادرس آیه بین آیات
                if (translateAlignment == RightToLeft.No && !Arabic)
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
                {
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.Alignment = GetAlighnment(galleryAlignmentAyah);
                    Globals.ThisAddIn.Application.Selection.ParagraphFormat.ReadingOrder = Microsoft.Office.Interop.Word.WdReadingOrder.wdReadingOrderRtl;
                }

                if (OfficeVersion.Version >= 14)
                {
                    try
                    {
                        Globals.ThisAddIn.Application.Selection.Font.TextColor.RGB = LocalRegistery.AyahAddressColor;
                        Globals.ThisAddIn.Application.Selection.Font.Shading.BackgroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)(System.Drawing.ColorTranslator.ToOle(System.Drawing.ColorTranslator.FromWin32(LocalRegistery.AyahAddressBackColor)));
                    }
                    catch
                    {
                    }
                }
                Globals.ThisAddIn.Application.Selection.TypeText(text);
        }
        
        /// <summary>
        /// Maps the alignment gallery index to a Word paragraph alignment: 0 Right, 1 Left, 2
        /// Center, 3 Justify. Any other index, such as -1 when nothing is selected, gives Right.
        /// </summary>
        private Microsoft.Office.Interop.Word.WdParagraphAlignment GetAlighnment(Microsoft.Office.Tools.Ribbon.RibbonGallery gallery)
        {
            switch(gallery.SelectedItemIndex)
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
        #endregion

        /// <summary>
        /// Searches for the selected text. Tools.GetPureArabicNoMatch reduces the selection to a
        /// search string; fewer than two characters after trimming bring a warning and the search
        /// help dialog instead. If a FrmMain is already open, it receives the text through
        /// StartSearchRemote. Only when none is open is a new FrmMain created with the text and
        /// shown with the host window as owner.
        /// </summary>
        private void btnFind_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Word.Range range = Globals.ThisAddIn.Application.Selection.Range;
            string ayatStr = Tools.GetPureArabicNoMatch(range.Text);
            if (ayatStr == null || ayatStr.Trim().Length <= 1)
            {
                MessageBox.Show("You must select a text that at least contains 2 characters.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FrmHelpSearch frm = new FrmHelpSearch();
                frm.ShowDialog();
                return;
            }
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FrmMain)
                {
                    (frm as FrmMain).StartSearchRemote(ayatStr);
                    return;
                }
            }
           
            FrmMain frm2 = new FrmMain(surahsList, this, ayatStr);
            OfficeWindows wnd = new OfficeWindows(Process.GetCurrentProcess().MainWindowHandle);
            frm2.Show(Control.FromHandle(wnd.Handle));
        }

        #region Quick Access ...

        private void checkBoxTranslate_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            TranslateEnability(checkBoxTranslate.Checked);
        }

        /// <summary>
        /// Types a hand-entered ayah number at the cursor. An empty box returns at once. Values
        /// outside 1 to 286, or text that is not a number, bring a warning. The box is cleared on
        /// every path that gets past the empty check, so the next entry starts empty.
        /// </summary>
        private void editBoxAyatNumber_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            if (editBoxAyatNumber.Text.Trim() == "")
                return;
            LocalRegistery.Sync();
            try
            {
                int ayatNumber = int.Parse(editBoxAyatNumber.Text);
                if (ayatNumber < 1 || ayatNumber > 286)
                {
                    MessageBox.Show("the number is not in valid range! valid range is between 1 and 286.", "invalid range", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    editBoxAyatNumber.Text = "";
                    return;
                }
                InsertAyatNumber(ayatNumber.ToString(),true);
                editBoxAyatNumber.Text = "";
            }
            catch
            {
                MessageBox.Show("the entered number in not valid!", "invalid input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                editBoxAyatNumber.Text = "";
            }
        }

        #endregion

        #region Style

        /// <summary>
        /// Both font edit boxes raise this handler, so it stores both names together whichever box
        /// changed, then calls LocalRegistery.Sync().
        /// </summary>
        private void editBoxAyatFont_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.AyahFontName = editBoxAyatFont.Text;
            Registery.TransFontName = editBoxTranslateFont.Text;
            LocalRegistery.Sync();
        }

        /// <summary>
        /// Opens the font picker with FONT_Table. An empty SelectedFont means nothing was chosen,
        /// and the setting stays as it was.
        /// </summary>
        private void btnSelectAyatFont_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmFontDialog dlg = new FrmFontDialog(FONT_Table);
            dlg.ShowDialog();
            if (dlg.SelectedFont != "")
            {
                editBoxAyatFont.Text = dlg.SelectedFont;
                Registery.AyahFontName = editBoxAyatFont.Text;
                LocalRegistery.Sync();
            }
        }

        private void btnSelectTranslateFont_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmFontDialog dlg = new FrmFontDialog(FONT_Table);
            dlg.ShowDialog();
            if (dlg.SelectedFont != "")
            {
                editBoxTranslateFont.Text = dlg.SelectedFont;
                Registery.TransFontName = editBoxTranslateFont.Text;
                LocalRegistery.Sync();
            }
        }

        

        #endregion

        #region Symbols ...

        /// <summary>
        /// FrmSelectSurah reports a surah number starting at 1, or -1 when nothing was chosen. The
        /// combo item is at number - 1, and the ayah lists are refilled for it.
        /// </summary>
        private void btnSelectSurah_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmSelectSurah frm = new FrmSelectSurah(surahsList);
            frm.ShowDialog();
            if (frm.SelectedNumber != - 1)
            {
                comboBoxSurah.Text = comboBoxSurah.Items[frm.SelectedNumber - 1].Label;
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
        /// Replaces the selection with the single character for charCode, in the ayah font and
        /// size, then places the cursor just after it, as InsertText does. The sajdah and hizb
        /// buttons each pass their own fixed code.
        /// </summary>
        private void InsertChar(int charCode)
        {
            LocalRegistery.Sync();
            Microsoft.Office.Interop.Word.Range range = Globals.ThisAddIn.Application.Selection.Range;
            string str = Convert.ToChar(charCode).ToString();
            range.Text = str;
            range.Font.NameBi = LocalRegistery.AyahFontName;
            range.Font.SizeBi = float.Parse(LocalRegistery.AyahFontSize);
            range.SetRange(range.Start + str.Length, range.Start + str.Length);
            range.Select();
        }

        /// <summary>
        /// Types an opening and a closing bracket together, leaving the cursor after the pair.
        /// </summary>
        private void btnParenthesisSymbol_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            LocalRegistery.Sync();
            InsertParenthesis(ParenthesisAndQuataTypes.Start);
            InsertParenthesis(ParenthesisAndQuataTypes.End);
        }

        /// <summary>
        /// Inserts the UthmanTahaName of the current surah, resolved through
        /// GetSurahsComboBoxSelectedIndex.
        /// </summary>
        private void btnSurahName_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            int sectedSurahIndex = GetSurahsComboBoxSelectedIndex();
            string text = surahsList[sectedSurahIndex].UthmanTahaName;
            InsertText(text);
        }

        /// <summary>
        /// Inserts a fixed Arabic phrase through InsertText, in the ayah font and size.
        /// </summary>
        private void btnBesm_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            InsertText("بِسۡمِ ٱللَّهِ ٱلرَّحۡمَٰنِ ٱلرَّحِيمِ");
        }

        #endregion

        private void btnAbout_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmAbout about = new FrmAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// Shows the chosen alignment on the gallery button by copying the selected item's image
        /// and label. The index is saved to Registery only after loading has finished, so calls
        /// made while settings are restored do not overwrite the stored value.
        /// </summary>
        private void galleryAlignment_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            this.galleryAlignmentAyah.Image = this.galleryAlignmentAyah.SelectedItem.Image;
            this.galleryAlignmentAyah.Label = this.galleryAlignmentAyah.SelectedItem.Label;
            if (settingLoadedComplete)
            {
                Registery.SelectedAlighnment = this.galleryAlignmentAyah.SelectedItemIndex;
            }
        }

        /// <summary>
        /// Recomputes the translation position items from the new-line toggle.
        /// </summary>
        private void toggleButtons_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            CorrectTranslatePositionItemsForNewLine();
        }

        /// <summary>
        /// Keeps the position list in step with the new-line toggle. The full order is
        /// AfterEachAyat, AfterEachAyatInNewLine, AfterAllAyats, AfterAllAyatsInNewLine. With new
        /// line on and 4 items present, the item at index 1 is removed. With it off and only 3
        /// items left, a new "AfterEachAyatInNewLine" item is inserted at index 1. Labels are set
        /// here for Persian, English and Arabic only.
        /// </summary>
        private void CorrectTranslatePositionItemsForNewLine()
        {
            if (!toggleButtonNewLine.Checked)
            {
                if (dropDownTranslatePosition.Items.Count == 3)
                {
                    Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ddi = Factory.CreateRibbonDropDownItem();
                    switch (Language.CurrentLanguage)
                    {
                        case Languages.Persian:
                            ddi.Label = "بعد از هر آیه در خط جدید";
                            break;
                        case Languages.English:
                            ddi.Label = "After Each Ayah in New Line";
                            break;
                        case Languages.Arabic:
                            ddi.Label = "بعد كل آية في الخط الجديد";
                            break;
                    }
                    ddi.Tag = "AfterEachAyatInNewLine";
                    dropDownTranslatePosition.Items.Insert(1, ddi);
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
        /// Adjusts the position list to the translation's direction. For a right-to-left
        /// translation, the new-line toggle is enabled, "AfterEachAyat" is put back at index 0 if
        /// missing, and a saved new-line state is restored. For a left-to-right one, the toggle
        /// state is saved in newLineSaveStatus and new line is switched off, which restores the
        /// index-1 item. "AfterEachAyat" is then removed from index 0 and the toggle disabled.
        /// Example: a left-to-right choice with 4 items leaves AfterEachAyatInNewLine,
        /// AfterAllAyats and AfterAllAyatsInNewLine.
        /// </summary>
        private void CorrectTranslatePositionItemsForLeftToRightTranlate()
        {
            if (GetTranslateAlignment() == RightToLeft.Yes)
            {
                toggleButtonNewLine.Enabled = true;
                if (dropDownTranslatePosition.Items[0].Tag.ToString() != "AfterEachAyat")
                {
                    Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ddi = Factory.CreateRibbonDropDownItem();
                    switch (Language.CurrentLanguage)
                    {
                        case Languages.Persian:
                            ddi.Label = "بعد از هر آیه";
                            break;
                        case Languages.English:
                            ddi.Label = "After Each Ayat";
                            break;
                        case Languages.Arabic:
                            ddi.Label = "بعد كل آية";
                            break;
                    }
                    ddi.Tag = "AfterEachAyat";
                    dropDownTranslatePosition.Items.Insert(0, ddi);
                } 
                if(newLineSaveStatus)
                {
                     
                    toggleButtonNewLine.Checked = true;
                    CorrectTranslatePositionItemsForNewLine();
                }
            }
            else
            {
                // save its status temporarily
                newLineSaveStatus = toggleButtonNewLine.Checked;
                if (toggleButtonNewLine.Checked)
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

        /// <summary>
        /// Shows the selection's pure-Arabic form, from Tools.GetPureArabicNoMatch, in a message
        /// box when the selection is not blank.
        /// </summary>
        private void btnSettings_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Word.Range range = Globals.ThisAddIn.Application.Selection.Range;
            string text = range.Text;
            if (text.Trim() != "")
            {
                text = Tools.GetPureArabicNoMatch(text);
                MessageBox.Show(text);
            }
        }

        /// <summary>
        /// Handles typing in the surah box unless _changeSurahItemByHand is set. The normalized,
        /// lowercased text is looked for in each surah's Arabic name first and its English name
        /// second. The first surah that contains it reloads the list in that language, saves the
        /// language, and selects item i, which is that surah's position. Example: text found only
        /// in an English name reloads English names and shows that surah. SetSurahBound then
        /// refills the ayah lists.
        /// </summary>
        private void comboBoxSurah_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            if (!_changeSurahItemByHand)
            {
                string selectedSurah = Tools.Get_No_MatchCaseText(comboBoxSurah.Text.Trim()).ToLower();
                int i = 0;
                foreach (Surah surah in surahsList)
                {

                    if (Tools.Get_No_MatchCaseText(surah.ArabicName).ToLower().IndexOf(selectedSurah) >= 0)
                    {
                        SetSurahListInterface("arabic");
                        comboBoxSurah.Text = comboBoxSurah.Items[i].Label;
                        break;
                    }
                    else
                        if (Tools.Get_No_MatchCaseText(surah.EnglishName).ToLower().IndexOf(selectedSurah) >= 0)
                        {
                            SetSurahListInterface("english");
                            comboBoxSurah.Text = comboBoxSurah.Items[i].Label;
                            break;
                        }
                    i++;
                }
                SetSurahBound();
            }
           
        }

        /// <summary>
        /// Reloads the surah list in lang and saves lang as the ribbon's surah language for the
        /// next load.
        /// </summary>
        private void SetSurahListInterface(string lang)
        {
            LoadAllSurahs(lang);
            Registery.RibbonSurahLanguage = lang;
        }

        /// <summary>
        /// Clamps the last-ayah box between the first item of the last list, which is the chosen
        /// first ayah, and the surah's ayah count taken from the first list. Example with first
        /// ayah 3 of 7: "10" becomes 7, and "1" becomes 3. Text that is not a number, or is out of
        /// Int16 range, brings a warning and copies the first ayah into the box.
        /// </summary>
        private void comboBoxLastAyatNumber_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                int lastAyatNumber = Convert.ToInt16(comboBoxLastAyatNumber.Text.Trim());
                if (lastAyatNumber > comboBoxFirstAyatNumber.Items.Count)
                {
                    lastAyatNumber = comboBoxFirstAyatNumber.Items.Count;
                }
                if (lastAyatNumber < Convert.ToInt32(comboBoxLastAyatNumber.Items[0].Label))
                {
                    lastAyatNumber = Convert.ToInt32(comboBoxLastAyatNumber.Items[0].Label);
                }
                comboBoxLastAyatNumber.Text = lastAyatNumber.ToString();
            }
            catch
            {
                MessageBox.Show("Invalid Number");
                comboBoxLastAyatNumber.Text = comboBoxFirstAyatNumber.Text.Trim();
            }
        }

        /// <summary>
        /// This handler and the toggle handlers after it write the toggle state straight to
        /// Registery, where RetrievalSettings reads it on the next load.
        /// </summary>
        private void toggleButtonAyatNumber_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.InsertAyatNumber =  toggleButtonAyatNumber.Checked;
        }

        private void toggleButtonBrackets_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.InsertBracket = toggleButtonBrackets.Checked;
        }

        /// <summary>
        /// The position list is corrected at once, because the "in new line" item is offered only
        /// while new line is off.
        /// </summary>
        private void toggleButtonNewLine_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.InsertNewLine = toggleButtonNewLine.Checked;
            CorrectTranslatePositionItemsForNewLine();
        }

        private void toggleButtonAyahAddress_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.InsertAyahAddress = toggleButtonAyahAddress.Checked;
        }

        private void toggleButtonPureArabic_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.InsertPureArabic = toggleButtonPureArabic.Checked;
        }

        /// <summary>
        /// Stores the ayah size only if it parses as a float; otherwise the box reverts to the
        /// stored size. Example: "abc" is rejected and the box shows the last saved size again.
        /// </summary>
        private void comboBoxAyatSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Tools.Ribbon.RibbonComboBox box = sender as Microsoft.Office.Tools.Ribbon.RibbonComboBox;
            try
            {
                float.Parse(box.Text.Trim());
                Registery.AyahFontSize = comboBoxAyatSize.Text;
                LocalRegistery.Sync();
            }
            catch
            {
                comboBoxAyatSize.Text = Registery.AyahFontSize;
            }
            
        }

        private void comboBoxTranslateSize_TextChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Tools.Ribbon.RibbonComboBox box = sender as Microsoft.Office.Tools.Ribbon.RibbonComboBox;
            try
            {
                // Applies the same float check to the translation size before it is stored, and
                // reverts the box on failure.
                float.Parse(box.Text.Trim());
                Registery.TransFontSize = comboBoxTranslateSize.Text;
                LocalRegistery.Sync();
            }
            catch
            {
                comboBoxTranslateSize.Text = Registery.TransFontSize;
            }
        }

        /// <summary>
        /// Opens the style dialog modally with FONT_Table. When it closes, the four font and size
        /// boxes are reloaded from Registery, so they show whatever the dialog left there.
        /// </summary>
        private void groupStyle_DialogLauncherClick(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            FrmStyle Style = new FrmStyle(FONT_Table);
            Style.ShowDialog();
            editBoxAyatFont.Text = Registery.AyahFontName;
            comboBoxAyatSize.Text = Registery.AyahFontSize;
            editBoxTranslateFont.Text = Registery.TransFontName;
            comboBoxTranslateSize.Text = Registery.TransFontSize;
        }

        /// <summary>
        /// Flips the stored surah language: "english" becomes "arabic", and any other value becomes
        /// "english". The current index is read before the reload and reapplied after it, so the
        /// same surah stays selected in the other language.
        /// </summary>
        private void btnChangeSurahLang_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string lang = Registery.RibbonSurahLanguage;
            if (lang == "english")
                lang = "arabic";
            else lang = "english";
            Registery.RibbonSurahLanguage = lang;
            int sid = GetSelectedSurahNumber();
            LoadAllSurahs(lang);
            comboBoxSurah.Text = comboBoxSurah.Items[sid].Label; 
        }

        /// <summary>
        /// Returns the index of the item whose label equals the box text exactly, or 0 when none
        /// does. Unlike GetSurahsComboBoxSelectedIndex, it neither matches partially nor rewrites
        /// the text.
        /// </summary>
        private int GetSelectedSurahNumber()
        {
            int i = 0;
            string selectedSurah = comboBoxSurah.Text;
            foreach(Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item in comboBoxSurah.Items)
            {
                if(item.Label == selectedSurah)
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

        private void btnHelp_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                if (_helpProcess == null || _helpProcess.HasExited)
                {
                    string helpPath = Registery.DatabasePath.Replace("Quran.lst", "");
                    helpPath += "Help.exe";
                    _helpProcess = new Process();
                    string startParam = ("@" + Process.GetCurrentProcess().MainWindowHandle.ToString() + "@" + Language.CurrentLanguage.ToString());
                    _helpProcess.StartInfo = new ProcessStartInfo(helpPath, startParam);
                    _helpProcess.Start();
                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ends a help process that is still running when the ribbon closes.
        /// </summary>
        private void QuranRibbon_Close(object sender, EventArgs e)
        {
            if(_helpProcess != null && !_helpProcess.HasExited)
            {
                _helpProcess.Kill();
            }
        }

        private void toggleButtonQuickConvert_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.QuickConvert = toggleButtonQuickConvert.Checked;
        }

        /// <summary>
        /// Relabels the ribbon for Persian, Arabic or English; any other language leaves the labels
        /// unchanged.
        /// </summary>
        public void ChangeLanguage()
        {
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
        /// Sets the ribbon labels to Persian. Position items are relabeled by Tag, so the labels
        /// stay correct whichever items the position methods have added or removed; an item without
        /// a tag is first given "AfterEachAyat". Translation language items are relabeled by index,
        /// in the order GetTranslateLanguage uses.
        /// </summary>
        private void SwitchToPersianLanguage()
        {
            // Groups ...
            this.btnQuran.Label = "قرآن";
            this.btnFind.Label = "جستجو";
            this.btnHelp.Label = "راهنما";
            this.btnAbout.Label = "درباره";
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
            this.lblTranslateTitle.Label = "ترجمه آیات";
            this.checkBoxTranslate.Label = "ترجمه: ";
            // Items
            this.dropDownTranslate.Items[0].Label = "فارسی";
            this.dropDownTranslate.Items[1].Label = "انگلیسی";
            this.dropDownTranslate.Items[2].Label = "عربی";
            this.dropDownTranslate.Items[3].Label = "مالایی";
            this.dropDownTranslate.Items[4].Label = "ترکی";
            this.dropDownTranslate.Items[5].Label = "اردو";
            this.dropDownTranslate.Items[6].Label = "فرانسه";
            this.checkBoxAddressTranslate.Label = "همراه با آدرس";
            this.dropDownTranslatePosition.Label = "موقعیت: ";
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item in this.dropDownTranslatePosition.Items)
            {
                if (item.Tag == null)
                    item.Tag = "AfterEachAyat";
                switch (item.Tag.ToString())
                {
                    case "AfterEachAyat":
                        item.Label = "بعد از هر آیه";
                        break;
                    case "AfterEachAyatInNewLine":
                        item.Label = "بعد از هر آیه در خط جدید";
                        break;
                    case "AfterAllAyats":
                        item.Label = "بعد از تمام آیات";
                        break;
                    case "AfterAllAyatsInNewLine":
                        item.Label = "بعد از تمام آیات در خط جدید";
                        break;
                }
            }
            this.btnInsert.Label = "درج آیه";
            this.groupStyle.Label = "ظاهر";
            this.lblStyleTitle.Label = "ظاهر متون";
            this.lblAyatFont.Label = "فونت آیه: ";
            this.lblTranslateFont.Label = "فونت ترجمه: ";
            this.comboBoxAyatSize.Label = "اندازه: ";
            this.comboBoxTranslateSize.Label = "اندازه: ";
            this.dropDownAyahLineSpacing.Label = this.dropDownTranslateLineSpacing.Label = " فاصله خطوط: ";

            this.dropDownAyahLineSpacing.Items[0].Label = this.dropDownTranslateLineSpacing.Items[0].Label = "تک فاصله";
            this.dropDownAyahLineSpacing.Items[1].Label = this.dropDownTranslateLineSpacing.Items[1].Label = "دوتایی";
            // Gallery

            this.galleryAlignmentAyah.Items[0].Label = "راست";
            this.galleryAlignmentAyah.Items[1].Label = "چپ";
            this.galleryAlignmentAyah.Items[2].Label = "وسط";
            this.galleryAlignmentAyah.Items[3].Label = "میزان";
            // The gallery button shows its selected item's label, so it is refreshed after the
            // items are renamed.
            this.galleryAlignmentAyah.Label = this.galleryAlignmentAyah.SelectedItem.Label;

            this.groupSymbols.Label = "نمادها";
            this.btnHizbSymbol.Label = "حزب";
            this.btnSajdahSymbol.Label = "سجده";
            this.btnParenthesisSymbol.Label = "پرانتز";
            this.btnSurahName.Label = "نام سوره";
            this.btnBesm.Label = "بسم الله";
            this.editBoxAyatNumber.Label = "شماره آیه: ";

            this.groupTools.Label = "ابزار";
            this.toggleButtonQuickConvert.Label = "تبدیل سریع";
            this.QuranTab.Label = "قرآن";
           
        }

        /// <summary>
        /// Relabels the ribbon in Arabic. Position items are matched by Tag, and here every item
        /// must already carry a tag.
        /// </summary>
        private void SwitchToArabicLanguage()
        {
            // Groups ...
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
            this.lblTranslateTitle.Label = "ترجمة القرآن";
            this.checkBoxTranslate.Label = "الترجمة: ";
            // Items
            this.dropDownTranslate.Items[0].Label = "الفارسیة";
            this.dropDownTranslate.Items[1].Label = "انجلیزیة";
            this.dropDownTranslate.Items[2].Label = "العربیة";
            this.dropDownTranslate.Items[3].Label = "الملايو";
            this.dropDownTranslate.Items[4].Label = "التركية";
            this.dropDownTranslate.Items[5].Label = "الأردية";
            this.dropDownTranslate.Items[6].Label = "الفرنسية";
            this.checkBoxAddressTranslate.Label = "مع العنوان";
            this.dropDownTranslatePosition.Label = "اعداد الموضع: ";
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item in this.dropDownTranslatePosition.Items)
            {
                switch (item.Tag.ToString())
                {
                    case "AfterEachAyat":
                        item.Label = "بعد كل آية";
                        break;
                    case "AfterEachAyatInNewLine":
                        item.Label = "بعد كل آية في الخط الجديد";
                        break;
                    case "AfterAllAyats":
                        item.Label = "بعد كل الآيات";
                        break;
                    case "AfterAllAyatsInNewLine":
                        item.Label = "بعد كل الآيات في الخط الجديد";
                        break;
                }
            }
            this.btnInsert.Label = "إدراج الآيات";
            this.groupStyle.Label = "النمط";
            this.lblStyleTitle.Label = "النمط";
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

            this.groupTools.Label = "الأدوات";
            this.toggleButtonQuickConvert.Label = "التحويل السريع";
            this.QuranTab.Label = "القرآن";
        }

        /// <summary>
        /// Relabels the ribbon in English, with position items matched by Tag as in the other
        /// languages.
        /// </summary>
        private void SwitchToEnglishLanguage()
        {
            // Groups ...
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
            this.lblTranslateTitle.Label = "Translation";
            this.checkBoxTranslate.Label = "Translate: ";
            // Items
            this.dropDownTranslate.Items[0].Label = "Prsian";
            this.dropDownTranslate.Items[1].Label = "Enghlish";
            this.dropDownTranslate.Items[2].Label = "Arabic";
            this.dropDownTranslate.Items[3].Label = "Malay";
            this.dropDownTranslate.Items[4].Label = "Turkish";
            this.dropDownTranslate.Items[5].Label = "Urdu";
            this.dropDownTranslate.Items[6].Label = "French";
            this.checkBoxAddressTranslate.Label = "With Address";
            this.dropDownTranslatePosition.Label = "Position: ";
            foreach (Microsoft.Office.Tools.Ribbon.RibbonDropDownItem item in this.dropDownTranslatePosition.Items)
            {
                switch (item.Tag.ToString())
                {
                    case "AfterEachAyat":
                        item.Label = "After Each Ayah";
                        break;
                    case "AfterEachAyatInNewLine":
                        item.Label = "After Each Ayah in New Line";
                        break;
                    case "AfterAllAyats":
                        item.Label = "After All Ayahs";
                        break;
                    case "AfterAllAyatsInNewLine":
                        item.Label = "After All Ayahs in New Line";
                        break;
                }
            }
            this.btnInsert.Label = "Insert Ayah/s";
            this.groupStyle.Label = "Style";
            this.lblStyleTitle.Label = "Style";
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

            this.groupTools.Label = "Tools";
            this.toggleButtonQuickConvert.Label = "Quick Convert";
            this.QuranTab.Label = "Quran";
        }

        /// <summary>
        /// Relabels the ribbon in Persian without changing Language.CurrentLanguage or the stored
        /// setting.
        /// </summary>
        private void btnChangeLang_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            SwitchToPersianLanguage();
        }

        /// <summary>
        /// Applies the language picked in the language gallery. It shows the item's image and label
        /// on the button, maps the item tag to Language.CurrentLanguage, stores it, relabels the
        /// ribbon and closes the first open FrmMain it finds. An unknown tag leaves the current
        /// language as it was, though that language is still stored and reapplied.
        /// </summary>
        private void galleryLang_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string selectedLang = galleryLang.SelectedItem.Tag.ToString();
            galleryLang.Image = galleryLang.SelectedItem.Image;
            galleryLang.Label = galleryLang.SelectedItem.Label;
            switch(selectedLang)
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
            // Restart Main Form
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is FrmMain)
                {
                    (frm as FrmMain).Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Runs the code conversion in ConvertText.
        /// </summary>
        private void btnConvert_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            this.ConvertText();
        }

        private void button1_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
        }

        /// <summary>
        /// Changing the translation language can change its direction, which decides the position
        /// items offered and whether the new-line toggle is available.
        /// </summary>
        private void dropDownTranslate_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            CorrectTranslatePositionItemsForLeftToRightTranlate();
        }

        /// <summary>
        /// The stored value is the item tag, "Single" or "Double", which RetrievalSettings and
        /// InserAyah compare with "Single".
        /// </summary>
        private void dropDownAyahLineSpacing_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Registery.AyahLineSpacing = dropDownAyahLineSpacing.SelectedItem.Tag.ToString();
            LocalRegistery.Sync();
        }

        private void dropDownTranslateLineSpacing_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Stores the translation line-spacing tag; InsertTranslate applies it only for the
            // after-all positions.
            Registery.TransLineSpacing = dropDownTranslateLineSpacing.SelectedItem.Tag.ToString();
            LocalRegistery.Sync();
        }

        #region Quick Access
        
        private void checkBoxInsertAyah_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            QuickAccessEnability(checkBoxInsertAyah.Checked);
        }

        /// <summary>
        /// Enables or disables the ayah-related controls together with the insert-ayahs checkbox.
        /// This method and TranslateEnability each read the other checkbox when setting the
        /// position drop-down, so its state ends the same whichever box was clicked last.
        /// </summary>
        private void QuickAccessEnability(bool enability)
        {
            lblSurah.Enabled =
                toggleButtonAyatNumber.Enabled =
                toggleButtonBrackets.Enabled =
                toggleButtonAyahAddress.Enabled =
                toggleButtonPureArabic.Enabled =  
                enability;
            // این گزینه زمانی فعال خواهد بود که که درج آیه فعال باشد و همینظور خود ترجمه فعال باشد
            if (enability)
            {
                dropDownTranslatePosition.Enabled = checkBoxTranslate.Checked;
            }
            else
                dropDownTranslatePosition.Enabled = enability;
        }

        /// <summary>
        /// Enables or disables the translation title, position label, language drop-down and
        /// address checkbox together with the translate checkbox.
        /// </summary>
        private void TranslateEnability(bool enability)
        {
            lblTranslateTitle.Enabled =
            lblTranlatePosition.Enabled =
            dropDownTranslate.Enabled =
            checkBoxAddressTranslate.Enabled =
            enability;
            // این گزینه زمانی فعال خواهد بود که که درج آیه فعال باشد و همینظور خود ترجمه فعال باشد
            if (enability)
            {
                dropDownTranslatePosition.Enabled = checkBoxInsertAyah.Checked;
            }
            else
                dropDownTranslatePosition.Enabled = enability;
        }
        #endregion
    }
}
