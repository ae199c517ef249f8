/*
 * Shows a chosen surah in a right-to-left rich text box, highlights ayahs picked by number or from
 * search hits, and hands selected ayahs or text to the ribbon for insertion into Word. A threaded
 * surah load runs ShowAyats twice: a worker builds SurahText and the per-ayah offsets in
 * _ayatsBound, then invokes the UI half that fills the box. ShowAndScrollAyat later turns those
 * offsets into box positions. Searching is split the same way: Search fills shared fields,
 * SearchKeyInText scans on a worker, and AddResultToPannel binds the grid on the UI thread. The
 * highlight ranges, search history and back color are shared by the event handlers, and the last
 * two are saved through Registery.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data;
using System.IO;
namespace QuranWord
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Static, so it is shared by every FrmMain instance: Load sets it to true and FormClosing
        /// sets it to false.
        /// </summary>
        public static bool IsOpen { get; set; }
        List<Surah> SURAH_LIST = null;
        QuranRibbon _quranRibbon;
        /// <summary>
        /// Zero-based combo index given by the caller; Load assigns it to cmbSurah, which raises
        /// the surah load.
        /// </summary>
        int _selectedSurahIndex = -1;
        bool IsForSearch = false;
        /// <summary>
        /// Holds the input language's IsRightToLeft as "True" or "False". It starts empty, so the
        /// first timer tick always differs from it and rebuilds the surah list.
        /// </summary>
        string _isCurrentLanguageRTL = "";
        /// <summary>
        /// Static text of the surah being shown, written by the worker half of ShowAyats and read
        /// by its UI half. Being static, it is shared by all instances of the form.
        /// </summary>
        static string SurahText = "";
        InsertAyat insAyats = null;
        /// <summary>
        /// One-based number of the surah now shown; -1 means none has been loaded yet. ShowSurah
        /// skips the load when asked for the same number.
        /// </summary>
        int _currentSurahIndex = -1;
        /// <summary>
        /// Chooses between a background load and a synchronous one. Grid selection sets it to false
        /// so that _ayatsBound is ready before the ayah is scrolled to.
        /// </summary>
        bool _loadSurahWithThread = true;
        /// <summary>
        /// One entry per ayah of the current surah, in ayah order, so ayah k is at index k - 1.
        /// </summary>
        List<AyatBound> _ayatsBound;
        List<Ayat> _currentSurahAyahs = null;
        /// <summary>
        /// Offsets are counted in SurahText, where each Environment.NewLine has its full length;
        /// GetStartIndexOfAyahsBound converts them to text box offsets.
        /// </summary>
        struct AyatBound
        {
            /// <summary>
            /// Index in SurahText of the ayah's first character, which comes after any line break
            /// that precedes the ayah.
            /// </summary>
            public int Start;
            /// <summary>
            /// Length of the ayah text, its number mark and one trailing space.
            /// </summary>
            public int Lenght;

        }
        #region Search#
        /// <summary>
        /// Range of the program's highlight in the text box, in box offsets. It is set by
        /// ShowAndScrollAyat and reset to 0 when the user's own selection replaces it on Leave.
        /// </summary>
        int startSelection, endSelection, selectionLenght;
        /// <summary>
        /// Ayahs the worker scans: either the whole Quran or the current surah's ayahs, as
        /// chkAllSurahs chooses.
        /// </summary>
        List<Ayat> _searchDomain;
        string _lastSearchedKey = "";
        /// <summary>
        /// Keys for the worker. SearchKeyInText normalizes them in place, so after a search they no
        /// longer hold the typed text.
        /// </summary>
        string[] _searchKeyArray = null;
        SearchSource _searchSource;
        enum SearchSource
        {
            PureArabic,
            UthmanTaha,
            All
        }
        /// <summary>
        /// _numbersMustfound is how many keys an ayah must contain: 1 for "any word" and for an
        /// exact phrase, and every key for "all words".
        /// </summary>
        int _numberOfKeys, _numbersMustfound;
        List<SearchResult> _searchResults = null;
        /// <summary>
        /// Set while grid selection changes cmbSurah, so the combo handler does not start a second,
        /// threaded load.
        /// </summary>
        bool _changeSurahByHand = false;
        bool _isDown = false;
        /// <summary>
        /// Set by StartSearchRemote so that setting chkAllSurahs does not run a search before its
        /// own search.
        /// </summary>
        bool _changeSearchOptionByHand = false;
        /// <summary>
        /// Newest key first. After LoadSearchHistory it refers to the list obtained from Registery,
        /// and FormClosing writes it back.
        /// </summary>
        List<string> _searchHistory = new List<string>();
        #endregion

        /// <summary>
        /// Opens the form on a surah. Setting cmbSurah.SelectedIndex in Load starts the display.
        /// </summary>
        public FrmMain(List<Surah> surahList, int SelectedSurahIndex,QuranRibbon ribbon)
        {
            InitializeComponent();
            // These indices select "All" sources and the exact-phrase search type; the code reads
            // them by position, so the combo item order must stay fixed.
            cmbSearchSource.SelectedIndex = 0;
            cmbSearchType.SelectedIndex = 2;
            this.SURAH_LIST = surahList;
            this._selectedSurahIndex = SelectedSurahIndex;
            this._quranRibbon = ribbon;
        }
        /// <summary>
        /// Opens the form for a search instead of a surah: Load calls StartSearch with the trimmed
        /// text.
        /// </summary>
        public FrmMain(List<Surah> surahList,QuranRibbon ribbon,string textForSearch)
        {
            InitializeComponent();
            cmbSearchSource.SelectedIndex = 0;
            cmbSearchType.SelectedIndex = 2;
            SURAH_LIST = surahList;
            this._quranRibbon = ribbon;
            chkAllSurahs.Checked = true;
            IsForSearch = true;
            txtSearchKey.Text = textForSearch.Trim();
        }
        /// <summary>
        /// Order matters here: the surah list must be filled before cmbSurah.SelectedIndex is set,
        /// because that assignment raises the load of the surah text.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            SetFormLanguage();
            IsOpen = true;
            LoadSurahs();
            rtbQuranText.BackColor = Registery.EditorBackColor;
            chkSeperateByNewLine.Checked = Registery.EditorNewLine;
            // The handler is attached only after the saved value is applied, so restoring it from
            // Registery does not trigger a reload.
            chkSeperateByNewLine.CheckedChanged += new EventHandler(chkSeperateByNewLine_CheckedChanged);
            LoadSearchHistory();
            Application.DoEvents();
            // A search-mode form never sets cmbSurah, so no surah text is shown until a result row
            // is selected.
            if (!IsForSearch)
            {
                cmbSurah.SelectedIndex = _selectedSurahIndex;
            }
            else
            {
                StartSearch();
            }
        }
        #region Culture#

        /// <summary>
        /// Only Arabic and Persian are handled; any other language keeps the English texts and
        /// left-to-right layout set by the designer.
        /// </summary>
        public void SetFormLanguage()
        {
            if (Language.CurrentLanguage == Languages.Arabic)
            {
                SetRightToLeft();
                this.Text = "القرآن";
                lblsurahNameTitle.Text = "اسم السورة: ";
                lblAyahNumberTitle.Text = "رقم الآية: ";
                lblSearchTypeTitle.Text = "نوعية البحث: ";
                lblSourceTitle.Text = "أي كلمة: ";
                // Items are replaced in place, so their positions, which Search reads as 0, 1 and
                // 2, keep their meaning.
                cmbSearchType.Items[0] = "تحتوي أيّا من هذه الكلمات";
                cmbSearchType.Items[1] = "تحتوي جميع هذه الكلمات";
                cmbSearchType.Items[2] = "العبارة بالضبط";
                cmbSearchSource.Items[0] = "الكل";
                cmbSearchSource.Items[1] = "عثمان طه";
                cmbSearchSource.Items[2] = "الإملائي";
                dataGridView1.Columns[1].HeaderText = "النتائج";
                dataGridView1.Columns[2].HeaderText = "السورة";
                dataGridView1.Columns[4].HeaderText = "الآية";
                lblRed.Text = "الأحمر";
                lblGreen.Text = "الأخضر";
                lblBlue.Text = "الأزرق";
                chkSeperateByNewLine.Text = "الخط الجديد";
                btnSelectBackColor.Text = "لون الخلفية";
                btnInsertSelectedText.Text = "إدراج المحدد";
                btnInsertSelection.Text = "إدراج الآية";
                btnCopySelection.Text = "نسخ المحدد";
                // These positions override the ones SetRightToLeft just gave, because the Arabic
                // labels need different widths.
                cmbSurah.Location = new Point(402, 9);
                cmbSearchSource.Width = 170;
                txtNumber.Location = new Point(202, 11);
            }
            else if (Language.CurrentLanguage == Languages.Persian)
            {
                SetRightToLeft();
                this.Text = "قرآن";
                lblsurahNameTitle.Text = "نام سوره: ";
                lblAyahNumberTitle.Text = "شماره آیه :";
                lblSearchTypeTitle.Text = "نوع جستجو: ";
                lblSourceTitle.Text = "منبع جستجو:  ";
                cmbSearchType.Items[0] = "شامل هر کلمه";
                cmbSearchType.Items[1] = "شامل تمام کلمات";
                cmbSearchType.Items[2] = "عین عبارت";
                cmbSearchSource.Items[0] = "همه";
                cmbSearchSource.Items[1] = "عثمان طه";
                cmbSearchSource.Items[2] = "عربی محض";
                dataGridView1.Columns[1].HeaderText = "نتیجه";
                dataGridView1.Columns[2].HeaderText = "سوره";
                dataGridView1.Columns[4].HeaderText = "آیه";
                lblRed.Text = "قرمز: ";
                lblGreen.Text = "سبز: ";
                lblBlue.Text = "آبی: ";
                chkSeperateByNewLine.Text = "خط جدید";
                btnSelectBackColor.Text = "رنگ زمینه";
                btnInsertSelectedText.Text = "درج انتخاب";
                btnInsertSelection.Text = "درج آیات";
                btnCopySelection.Text = "کپی متن";
                cmbSurah.Location = new Point(419, 9);
                cmbSearchSource.Width = 146;
                txtNumber.Location = new Point(186, 11);
            }
        }
        /// <summary>
        /// Moves and anchors controls to mirrored positions for a right-to-left layout, and sets
        /// RightToLeft on the labels, combos and buttons.
        /// </summary>
        private void SetRightToLeft()
        {
            btnClose.Location = new Point(49, 7);
            btnDownWindow.Location = new Point(4, 7);
            btnClose.Anchor = btnDownWindow.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblsurahNameTitle.Location = new Point(618, 17);
            lblAyahNumberTitle.Location = new Point(249, 17);
            txtNumber.Location = new Point(186, 12);
            lblsurahNameTitle.Anchor = cmbSurah.Anchor = lblAyahNumberTitle.Anchor = txtNumber.Anchor =  AnchorStyles.Top | AnchorStyles.Right;
            lblSearchTypeTitle.Location = new Point(424, 60);
            cmbSearchType.Location = new Point(262, 59);
            lblSourceTitle.Location = new Point(140, 60);
            cmbSearchSource.Location = new Point(6, 59);
            lblRed.Location = new Point(357, 15);
            lblGreen.Location = new Point(357, 65);
            lblBlue.Location = new Point(357, 114);            
            tbColorR.Location = new Point(2, 4);
            tbColorG.Location = new Point(2, 54);
            tbColorB.Location = new Point(2, 104);
            lblsurahNameTitle.RightToLeft = cmbSurah.RightToLeft = lblAyahNumberTitle.RightToLeft = txtNumber.RightToLeft = cmbSearchSource.RightToLeft = lblSourceTitle.RightToLeft = cmbSearchType.RightToLeft = lblSearchTypeTitle.RightToLeft = lblRed.RightToLeft = lblGreen.RightToLeft = lblBlue.RightToLeft = chkSeperateByNewLine.RightToLeft = btnSelectBackColor.RightToLeft = btnInsertSelectedText.RightToLeft = btnInsertSelection.RightToLeft = btnCopySelection.RightToLeft = RightToLeft.Yes;
        }
        #endregion
        #region RecentList#
        private void LoadSearchHistory()
        {
            // Takes the list from Registery as it is. Adding keys afterwards changes that list,
            // and FormClosing stores it back.
            _searchHistory = Registery.SearchHistory;
        }
        #endregion
        #region LoadSurah#
        /// <summary>
        /// Rebuilds cmbSurah with Arabic names when the current input language is right-to-left,
        /// and with English names otherwise. The dropdown state and selection are kept, and the
        /// order follows SURAH_LIST, so index i is surah i + 1.
        /// </summary>
        private void LoadSurahs()
        {
            bool droppedDown = cmbSurah.DroppedDown;
            int selectedIndex = cmbSurah.SelectedIndex;
            // The dropdown is closed before its items are cleared, and reopened afterwards if it
            // was open.
            cmbSurah.DroppedDown = false;
            cmbSurah.Items.Clear();
            Application.DoEvents();
            if (System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft)
            {
                cmbSurah.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                cmbSurah.RightToLeft = RightToLeft.No;
            }
            foreach (Surah surah in SURAH_LIST)
            {
                if (System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft)
                {
                    cmbSurah.Items.Add(surah.ArabicName.Trim());
                }
                else
                {
                    cmbSurah.Items.Add(surah.EnglishName.Trim());
                }
            }
            cmbSurah.DroppedDown = droppedDown;
            // Restoring the index raises SelectedIndexChanged; ShowSurah ignores it when that
            // surah is already shown.
            if (selectedIndex != -1) cmbSurah.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Runs every 400 ms and rebuilds the surah list only when the keyboard switches between
        /// right-to-left and left-to-right layouts.
        /// </summary>
        private void timerCheckChangeLanguage_Tick(object sender, EventArgs e)
        {
            if (_isCurrentLanguageRTL != System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft.ToString())
            {
                _isCurrentLanguageRTL = System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft.ToString();
                LoadSurahs();
            }
        }
        private void cmbSurah_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_changeSurahByHand)
            {
                _loadSurahWithThread = true;
                // Combo indices start at 0 and surah numbers at 1, so index 0 is surah 1.
                int selectedIndex = cmbSurah.SelectedIndex + 1;
                ShowSurah(selectedIndex);
            }
        }
        /// <summary>
        /// Records the new surah number and disables the top and bottom panels and the search box
        /// before loading. AfterChangeSurah enables them again when the UI half of ShowAyats has
        /// finished.
        /// </summary>
        private void ShowSurah(int selectedIndex)
        {
            if (_currentSurahIndex != selectedIndex)
            {
                // The number is set before the load starts because the worker reads
                // _currentSurahIndex, not the parameter.
                _currentSurahIndex = selectedIndex;
                BeforeChangeSurah();
                if (_loadSurahWithThread)
                {
                    Thread th = new Thread(ShowAyats);
                    th.IsBackground = true;
                    th.Start();
                }
                else
                {
                    ShowAyats();
                }
            }
        }
        /// <summary>
        /// Builds the surah text with the surah name first, then the basmala for every surah except
        /// the first, then each ayah followed by its number mark and a space. A line break comes
        /// before each ayah when chkSeperateByNewLine is checked.
        /// </summary>
        private void ShowAyats()
        {
            // This method runs twice for a threaded load. On the worker thread it builds SurahText
            // and the bounds, then Invokes itself. On the UI thread, where InvokeRequired is
            // false, only the second block runs. For an unthreaded load both blocks run in one
            // call on the UI thread. The text box is asked, not the form: Mono answers false for a
            // form whose Load is still running.
            if (rtbQuranText.InvokeRequired && _loadSurahWithThread || !_loadSurahWithThread)
            {
                try
                {
                    insAyats = new InsertAyat();
                    insAyats.FirstAyatNumber = 1;
                    insAyats.LastAyatNumber = 300;
                    insAyats.SurahNumber = _currentSurahIndex;
                    // Every ayah gets this prefix: an empty string when ayahs run on, or a line
                    // break before each one.
                    string NewLineAdder = chkSeperateByNewLine.Checked ? Environment.NewLine : "";
                    _currentSurahAyahs = Quran.GetAyat(insAyats);
                    _ayatsBound = new List<AyatBound>();
                    // SURAH_LIST is zero-based, while surah numbers start at 1.
                    SurahText = SURAH_LIST[insAyats.SurahNumber - 1].UthmanTahaName;
                    // Surah 1 with separate lines gets no break after its name, because its first
                    // ayah brings its own break. GetStartIndexOfAyahsBound counts the breaks on
                    // this same rule.
                    if (insAyats.SurahNumber != 1 || !chkSeperateByNewLine.Checked) SurahText += Environment.NewLine;
                    if (insAyats.SurahNumber != 1) SurahText += "بِسۡمِ ٱللَّهِ ٱلرَّحۡمَٰنِ ٱلرَّحِيمِ";
                    if (!chkSeperateByNewLine.Checked && insAyats.SurahNumber != 1) SurahText += Environment.NewLine;
                    foreach (Ayat item in _currentSurahAyahs)
                    {
                        SurahText += NewLineAdder;
                        AyatBound ayatBound = new AyatBound();
                        // Start is taken after the prefix, so it points at the ayah's first
                        // character, not at the line break.
                        ayatBound.Start = SurahText.Length;
                        ayatBound.Lenght = (item.Ayat_Arabic + Quran.GetAyatNumber(item.AyatNumber) + " ").Length;
                        _ayatsBound.Add(ayatBound);
                        SurahText += item.Ayat_Arabic + Quran.GetAyatNumber(item.AyatNumber) + " ";
                    }
                    // Hands over to the UI thread. Invoke blocks the worker until the UI half
                    // returns.
                    if (_loadSurahWithThread) this.Invoke(new ThreadStart(ShowAyats));
                }
                catch
                {
                    // A failed build still hands over to the UI half, which shows what was built
                    // and enables the panels again; a window closed meanwhile is left alone.
                    if (_loadSurahWithThread && !this.IsDisposed) this.Invoke(new ThreadStart(ShowAyats));
                }
            }
            if (!rtbQuranText.InvokeRequired || !_loadSurahWithThread)
            {
                try
                {
                    rtbQuranText.SuspendLayout();
                    rtbQuranText.Text = "";
                    Application.DoEvents();
                    // Moving the caret to 0 and scrolling there before the new text is set makes a
                    // newly loaded surah open at its top.
                    rtbQuranText.Select(0, 0);
                    rtbQuranText.ScrollToCaret();
                    rtbQuranText.Text = SurahText;
                    rtbQuranText.ResumeLayout();
                    AfterChangeSurah();
                }
                catch
                {
                }
            }
        }
        private void ShowSurah()
        {
        }
        /// <summary>
        /// Prevents another surah change, a search or an insert while a load is running.
        /// </summary>
        private void BeforeChangeSurah()
        {
            pnlTop.Enabled = pnlBottom.Enabled = txtSearchKey.Enabled = false;
        }
        private void AfterChangeSurah()
        {
            pnlTop.Enabled = pnlBottom.Enabled = txtSearchKey.Enabled = true;
        }
        #endregion
        #region Show  Ayat#
        /// <summary>
        /// Accepts "n" for one ayah or "a-b" for a range. Only the first two parts of a split are
        /// used, so "1-2-3" shows 1 to 2, and "5-" fails to parse and shows nothing.
        /// </summary>
        private void txtNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtNumber.Text.Trim() == "") return;
                string input = txtNumber.Text.Trim();
                try
                {
                    string from_ = "";
                    string to = "";
                    if (input.IndexOf("-") != -1)
                    {
                        string[] parts = input.Split('-');
                        from_ = parts[0];
                        to = parts[1];
                        ShowAndScrollAyat(int.Parse(from_), int.Parse(to));
                    }
                    else
                    {
                        // Text that is not a number, and ayah numbers outside the surah, throw
                        // here or in ShowAndScrollAyat; the empty catch below swallows them.
                        int ayat = Convert.ToInt32(txtNumber.Text.Trim());
                        ShowAndScrollAyat(ayat, ayat);
                    }
                }
                catch
                {
                }
                // The box is cleared after every Return, whether the number was shown or not.
                txtNumber.Text = "";
            }
        }
        /// <summary>
        /// Removes the previous highlight by painting its range in the box's own color, then
        /// selects the new range, scrolls to its start and paints it YellowGreen. For example,
        /// "5-7" selects from the start of ayah 5 to the end of ayah 7.
        /// </summary>
        private void ShowAndScrollAyat(int fromAyah, int toAyah)
        {
            AyatBound ayatBound = _ayatsBound[fromAyah - 1];
            rtbQuranText.Select(startSelection, selectionLenght);
            rtbQuranText.SelectionBackColor = rtbQuranText.BackColor;
            startSelection = GetStartIndexOfAyahsBound(fromAyah, true);
            endSelection = GetStartIndexOfAyahsBound(toAyah, false);
            // A reversed range ("3-1") selects the text between its ayahs from the lower end, as .NET's Select does.
            selectionLenght = Math.Abs(endSelection - startSelection);
            startSelection = Math.Min(startSelection, endSelection);
            // A zero-length selection at the start scrolls the first ayah of the range into view
            // before the whole range is selected.
            rtbQuranText.Select(startSelection, 0);
            rtbQuranText.ScrollToCaret();
            System.Windows.Forms.Application.DoEvents();
            rtbQuranText.Select(startSelection, selectionLenght);
            rtbQuranText.SelectionBackColor = Color.YellowGreen;
        }
        /// <summary>
        /// Turns an ayah's offsets in SurahText into text box offsets. Where a line break is two
        /// characters, the box stores it as one, so every break before the ayah shifts it by one.
        /// Each branch below subtracts that count of breaks; for example, with separate lines in
        /// surah 2, ayah 3 is preceded by one break after the name and three before ayahs, so Start
        /// moves back by 4.
        /// </summary>
        private int GetStartIndexOfAyahsBound(int fromAyah, bool isStartPosition)
        {
            // An ayah number below 1 or above the surah's count throws ArgumentOutOfRangeException
            // here.
            AyatBound ayatBound = _ayatsBound[fromAyah - 1];
            // Where a line break is one character, as on Linux, SurahText and the text box count
            // alike and Start needs no correction.
            if (Environment.NewLine.Length == 1)
                return isStartPosition ? ayatBound.Start : ayatBound.Start + ayatBound.Lenght;
            // With separate lines, the breaks before ayah k are k, plus one after the name when
            // the surah is not surah 1. The extra one is taken here, and k is taken below.
            if (chkSeperateByNewLine.Checked)
            {
                if (_currentSurahIndex != 1)
                {
                    ayatBound.Start -= 1;
                }
            }
            else
            {
                // With running ayahs, the breaks are fixed: one after the name for surah 1, and
                // two (after the name and after the basmala) for other surahs. Adding k - 1 or k -
                // 2 and then subtracting k removes 1 or 2.
                if (_currentSurahIndex == 1)
                {
                    ayatBound.Start += (fromAyah - 1);
                }
                else
                {
                    ayatBound.Start += (fromAyah - 2);
                }
            }
            if (isStartPosition)
            {
                // ayatBound is a struct copy, so these adjustments leave the entry in _ayatsBound
                // unchanged.
                return ayatBound.Start -= fromAyah;
            }
            else
            {
                ayatBound.Start -= fromAyah;
                return ayatBound.Start + ayatBound.Lenght;
            }
        }
        #endregion 
        #region Change BackColor#
        /// <summary>
        /// Shows the color panel and focuses its first bar, so the panel's Leave event runs when
        /// focus moves elsewhere and the chosen color is saved.
        /// </summary>
        private void btnSelectBackColor_Click(object sender, EventArgs e)
        {
            rtbQuranText.SuspendLayout();
            pnlColor.Visible = true;
            tbColorR.Focus();
            btnSelectBackColor.Enabled = false;
            SetBackColorvalueToTraceBars();
        }
        private void SetBackColorvalueToTraceBars()
        {
            // Each bar ranges from 0 to 255, the same range as a color channel, so any back color
            // fits on the bars.
            tbColorR.Value = rtbQuranText.BackColor.R;
            tbColorG.Value = rtbQuranText.BackColor.G;
            tbColorB.Value = rtbQuranText.BackColor.B;
        }

        /// <summary>
        /// Shared by all eight swatches: the clicked label's own BackColor becomes the box color,
        /// and the bars move to match it.
        /// </summary>
        private void lblColor_Click(object sender, EventArgs e)
        {
            Color color = (sender as Control).BackColor;
            rtbQuranText.BackColor = color;
            SetBackColorvalueToTraceBars();
        }
        /// <summary>
        /// Each bar replaces one channel and keeps the other two. Color.FromArgb with three values
        /// gives an opaque color.
        /// </summary>
        private void tbColorR_Scroll(object sender, EventArgs e)
        {
            Color color = rtbQuranText.BackColor;
            color = Color.FromArgb(tbColorR.Value, color.G, color.B);
            rtbQuranText.BackColor = color;
        }
        private void tbColorG_Scroll(object sender, EventArgs e)
        {
            Color color = rtbQuranText.BackColor;
            color = Color.FromArgb(color.R, tbColorG.Value, color.B);
            rtbQuranText.BackColor = color;
        }
        private void tbColorB_Scroll(object sender, EventArgs e)
        {
            Color color = rtbQuranText.BackColor;
            color = Color.FromArgb(color.R, color.G, tbColorB.Value);
            rtbQuranText.BackColor = color;
        }
        /// <summary>
        /// Hides the panel and saves the color only when focus leaves the panel; swatch clicks and
        /// bar moves are not saved before then.
        /// </summary>
        private void pnlColor_Leave(object sender, EventArgs e)
        {
            btnSelectBackColor.Enabled = true;
            pnlColor.Visible = false;
            Registery.EditorBackColor = rtbQuranText.BackColor;
        }
        #endregion
        #region NewLine#
        /// <summary>
        /// Reloads the current surah on a worker whatever surah is shown, because the line breaks
        /// change every offset in _ayatsBound. The choice is saved in Registery at once.
        /// </summary>
        private void chkSeperateByNewLine_CheckedChanged(object sender, EventArgs e)
        {
            BeforeChangeSurah();
            _loadSurahWithThread = true;
            Registery.EditorNewLine = chkSeperateByNewLine.Checked;
            Thread th = new Thread(ShowAyats);
            th.IsBackground = true;
            th.Start();
        }
        #endregion
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
        }
        #region ResultPannel#
        private void btnHideResultPannel_Click(object sender, EventArgs e)
        {
            pnlSearchResult.Visible = false;
        }
        #endregion
        #region Search#
        /// <summary>
        /// Needs at least two non-space characters. Otherwise a warning is shown in the form's
        /// language and nothing is searched.
        /// </summary>
        private void StartSearch()
        {
            if (txtSearchKey.Text.Trim().Length > 1)
            {
                pnlSearchResult.Visible = true;
                pnlSearchResult.Dock = DockStyle.Right;
                Application.DoEvents();
                // Disabled here and enabled again in the UI half of AddResultToPannel. Grid
                // selection events in between are ignored through isProccessingSearchResult.
                SetSearchControlsEnability(false);
                Search(txtSearchKey.Text);
            }
            else
            {
                string textMessage = "You must enter a text that at least contains 2 characters.";
                string caption = "Error";
                if (Language.CurrentLanguage == Languages.Persian)
                {
                    textMessage = "به منظور جستجو بایستی متنی وارد کنید که حداقل دارای 2 حرف باشد";
                    caption = "خطا";
                }
                else if (Language.CurrentLanguage == Languages.Arabic)
                {
                    textMessage = "يجب عليك تحديد النص الذي يحتوي على ما لا يقل عن 2 حرفا";
                    caption = "الخطا";
                }
                MessageBox.Show(textMessage, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        private void Search(string key)
        {
            // ' this sub wil search key in whole quran text that is marked by _searchDomain variable
            _lastSearchedKey = key;
            // The key is added before it is split, so the history keeps the whole untrimmed text
            // the user typed.
            AddNewKeyToSearchHistory(key);
            if (cmbSearchType.SelectedIndex == 2)
            {
                // Exact phrase keeps the whole untrimmed key as a single key. The other types
                // split on spaces, and a run of spaces gives no empty key.
                _searchKeyArray = new string[] { key };
            }
            else
            {
                _searchKeyArray = key.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }
            // Searching one surah uses _currentSurahAyahs. If no surah has been loaded, that is
            // null, and the worker finds nothing.
            if (chkAllSurahs.Checked)
            {
                _searchDomain = Quran.GetAllQuranAyats();
            }
            else
            {
                _searchDomain = _currentSurahAyahs;
            }
            _numberOfKeys = _searchKeyArray.Length;
            _numbersMustfound = 0;
            // Index 0 is "any word" and index 2 is the exact phrase; both succeed on one match.
            // Index 1 needs every key.
            if (cmbSearchType.SelectedIndex == 0 || cmbSearchType.SelectedIndex == 2)
            {
                _numbersMustfound = 1;
            }
            else
            {
                _numbersMustfound = _numberOfKeys;
            }
            if (cmbSearchSource.SelectedIndex == 0) _searchSource = SearchSource.All;
            else if (cmbSearchSource.SelectedIndex == 1) _searchSource = SearchSource.UthmanTaha;
            else _searchSource = SearchSource.PureArabic;
            System.Windows.Forms.Application.DoEvents();
            // Everything the worker reads is set above, in fields, before it starts; it reports
            // back through AddResultToPannel.
            Thread th = new Thread(SearchKeyInText);
            th.IsBackground = true;
            th.Start();
        }
        /// <summary>
        /// Checks each ayah in two passes: first the Uthman Taha form, matched against
        /// PureArabicNoMatch, then, only if that fails, the pure Arabic form, matched against
        /// ArabicNormalNoMatch. An ayah therefore appears at most once in the results.
        /// </summary>
        private void SearchKeyInText()
        {
            _searchResults = new List<SearchResult>();
            string text="";
            int indexer = -1;
            int mustFound = 0;

            // Keys are normalized with Tools.Get_No_MatchCaseText, the same kind of text held by
            // the NoMatch fields they are compared with.
            for (int i = 0; i < _searchKeyArray.Length; i++)
            {
                _searchKeyArray[i]=Tools.Get_No_MatchCaseText(_searchKeyArray[i]);
            }
            if (_searchDomain != null)
            {
                foreach (Ayat ayah in _searchDomain)
                {
                    mustFound = 0;
                    // search in UthmanTaha
                    if (_searchSource == SearchSource.All || _searchSource == SearchSource.UthmanTaha)
                    {
                        // When one key is enough, the loop stops at the first hit, so indexer
                        // keeps that key's position. With "all words", the keys are counted one by
                        // one, and a key listed twice counts twice.
                        foreach (string key in _searchKeyArray)
                        {
                            indexer = -1;
                            text = ayah.PureArabicNoMatch;
                            indexer = text.IndexOf(key);
                            if (indexer > -1)
                            {
                                mustFound++;
                                if (_numbersMustfound == 1)
                                {
                                    break;
                                }
                            }
                        }

                    }
                    // For the "All" source, an ayah that matches in the first pass is added here
                    // and the second pass is skipped.
                    if (mustFound >= _numbersMustfound)
                    {

                        _searchResults.Add(GetResultFromAyah(ayah, ayah.PureArabic, ref indexer));
                    }
                    else
                    {
                        // The count restarts, so hits from the two forms are never added together;
                        // with "all words", every key must be found in the same form.
                        mustFound = 0;
                        // search in PureArabic
                        if (_searchSource == SearchSource.All || _searchSource == SearchSource.PureArabic)
                        {
                            foreach (string key in _searchKeyArray)
                            {
                                indexer = -1;
                                text = ayah.ArabicNormalNoMatch;
                                indexer = text.IndexOf(key);
                                if (indexer > -1)
                                {
                                    mustFound++;
                                    if (_numbersMustfound == 1)
                                    {
                                        break;
                                    }
                                }
                            }

                        }
                        if (mustFound >= _numbersMustfound)
                        {

                            _searchResults.Add(GetResultFromAyah(ayah, ayah.PureArabic, ref indexer));
                        }
                    }
                 }
            } 
            // Called even when _searchDomain is null, so the grid is cleared and the search
            // controls are enabled again.
            AddResultToPannel();
         }
        /// <summary>
        /// index is where the last key tried was found in the searched form, and GetContainText
        /// uses it as the centre of the excerpt.
        /// </summary>
        private SearchResult GetResultFromAyah(Ayat ayah, string text, ref int index)
        {
            SearchResult itm = new SearchResult();
            text = Tools.GetPureArabic(text);
            itm.AyatNumber_UthmanTaha = Quran.GetAyatNumber(ayah.AyatNumber);
            itm.AyatNumber = Int32.Parse(ayah.AyatNumber);
            itm.SurahsNumber = ayah.SurahNumber;
            itm.SurahsName = ayah.SurahsName;
            itm.ContainText = GetContainText(text, index);
            return itm;
        }
        /// <summary>
        /// Cuts an excerpt from up to 22 characters before index to up to 60 after it. For index 30
        /// in a 200-character text, it returns characters 8 to 89, which is 82 characters.
        /// </summary>
        private string GetContainText(string text, int index)
        {
            //' this will retrun an string that contain a text of text variable and marked index variable
            int starter = 0;
            int ender = 0;
            // 'check to stay in the string
            if ((index - 22) > 0) starter = index - 22;
            else starter = 0;
            // check stay in the string
            if ((index + 60) < text.Length - 1) ender = index + 60;
            else ender = text.Length;
            return text.Substring(starter, ender - starter);
        }
        /// <summary>
        /// Filled by the worker half of AddResultToPannel and bound by its UI half.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Runs first on the search worker, where InvokeRequired is true, to build the table, then
        /// invokes itself so the UI half binds the grid.
        /// </summary>
        private void AddResultToPannel()
        {
            if (dataGridView1.InvokeRequired)
            {
                dt = new DataTable();
                dt.Columns.Add("rowNumber", typeof(Int32));
                dt.Columns.Add("result");
                dt.Columns.Add("surah");
                dt.Columns.Add("ayahNumber", typeof(int));
                dt.Columns.Add("ayahNumber_uthmanTaha");
                dt.Columns.Add("surahNumber");
                int count = 1;
                foreach (SearchResult item in _searchResults)
                {
                    DataRow row = dt.NewRow();
                    row[0] = count;
                    row[1] = item.ContainText;
                    // Surah names may hold HTML character references; WebUtility.HtmlDecode turns
                    // them into plain characters for display.
                    row[2] = System.Net.WebUtility.HtmlDecode(item.SurahsName);
                    row[3] = item.AyatNumber;
                    row[4] = item.AyatNumber_UthmanTaha;
                    row[5] = item.SurahsNumber;
                    dt.Rows.Add(row);
                    count++;
                }
                this.Invoke(new ThreadStart(AddResultToPannel));
            }
            else
            {
                // Columns are bound by name. Columns 3 and 5 are hidden and keep the ayah and
                // surah numbers that dataGridView1_SelectionChanged reads.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.Columns[0].DataPropertyName = "rowNumber";
                dataGridView1.Columns[1].DataPropertyName = "result";
                dataGridView1.Columns[2].DataPropertyName = "surah";
                dataGridView1.Columns[3].DataPropertyName = "ayahNumber";
                dataGridView1.Columns[4].DataPropertyName = "ayahNumber_uthmanTaha";
                dataGridView1.Columns[5].DataPropertyName = "surahNumber";
                dataGridView1.DataSource = dt;
                // The search controls are enabled only after binding, so the selection events
                // raised by binding find isProccessingSearchResult true and jump nowhere.
                SetSearchControlsEnability(true);
                txtSearchKey.Focus();
                // Clearing the first row's selection keeps the text box on its current surah until
                // the user picks a result.
                if (dataGridView1.Rows.Count > 0) dataGridView1.Rows[0].Selected = false;
                
            }
        }
        /// <summary>
        /// Only a repeat of the newest entry is skipped, so the same key can appear again further
        /// down the list.
        /// </summary>
        private void AddNewKeyToSearchHistory(string key)
        {
            if (_searchHistory.Count > 0)
            {
                if (_searchHistory[0] == key)
                    return;
            }
            _searchHistory.Insert(0, key);
        }
        /// <summary>
        /// Return searches; Down opens the history list under the search box.
        /// </summary>
        private void txtSearchKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                StartSearch();
            }
            if (e.KeyCode == Keys.Down)
            {
                ShowSearchHistory();
            }
        }
        /// <summary>
        /// Disables the controls while a search runs and enables them when it ends.
        /// isProccessingSearchResult tracks the opposite state, so grid selection changes do
        /// nothing meanwhile.
        /// </summary>
        private void SetSearchControlsEnability(bool enability)
        {
            isProccessingSearchResult = !enability;
            txtSearchKey.Enabled = enability;
            lblClearText.Enabled = enability;
            btnShowSearchHistory.Enabled = enability;
            // The options that re-run the search wait for the running one to finish.
            cmbSearchType.Enabled = cmbSearchSource.Enabled = chkAllSurahs.Enabled = enability;
        }
        #endregion
        #region Result#
        bool isProccessingSearchResult = false;
        private void lstSearchResult_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region Format txt#
        /// <summary>
        /// Only typed keystrokes pass through KeyPress; text set from the history list or by
        /// StartSearchRemote keeps any U+06CC unchanged.
        /// </summary>
        private void txtSearchKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u06CC') e.KeyChar = '\u064A';
        }
        /// <summary>
        /// Copy is enabled only when text is selected; the other menu items are left as they are.
        /// </summary>
        private void EditorContextMenu_Opening(object sender, CancelEventArgs e)
        {
            copyToolStripMenuItem.Enabled = rtbQuranText.SelectionLength > 0;
        }
        /// <summary>
        /// The selection is made transparent before copying so the copied rich text does not carry
        /// a highlight. It is then set to the box color, which also clears any YellowGreen on that
        /// range.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbQuranText.SelectionBackColor = Color.Transparent;
            rtbQuranText.Copy();
            rtbQuranText.SelectionBackColor = rtbQuranText.BackColor;
        }
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbQuranText.SelectAll();
        }
        #endregion
        #region Insert Select Ayats#
        /// <summary>
        /// Inserts whole ayahs: the number marks in the selection give the ayah range of the
        /// current surah.
        /// </summary>
        private void btnInsertSelection_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Word.UndoRecord undo = null;
            // On Office version 14 and later, the insertion is wrapped in one custom undo record,
            // so a single undo in Word reverses it. The finally block ends the record even when
            // the insert throws.
            if (OfficeVersion.Version >= 14)
            {
                undo = Globals.ThisAddIn.Application.UndoRecord;
                undo.StartCustomRecord("Insert Ayahs");
            }
            try
            {
                if (this.rtbQuranText.SelectionLength > 0)
                {
                    List<Ayat> sels = Quran.GetAyat(GetInserAyah(this.rtbQuranText.SelectedText));
                    // A selection without an ayah number mark names no ayah, and GetAyat gives null.
                    if (sels != null)
                    {
                        _quranRibbon.InsertAyatsAndTranslate(sels, _currentSurahIndex);
                        _quranRibbon.SetThisAsActiveWindows();
                    }
                }
            }
            finally
            {
                if (OfficeVersion.Version >= 14)
                {
                    undo.EndCustomRecord();
                }
            }
        }
        /// <summary>
        /// The first digit run in the selection gives the first ayah number, and the last run gives
        /// the last. For example, a selection holding the number marks 5, 6 and 7 yields ayahs 5 to
        /// 7 of the current surah; a selection without digits yields ayah 0, which is no ayah.
        /// </summary>
        private InsertAyat GetInserAyah(string text)
        {
            string firstNumber = "";
            string lastNumber = "";
            int charNumber = 0;
            bool start = false;
            InsertAyat res;
            for (int i = 0; i < text.Length; i++)
            {
                // Each character is read as its code, and codes 1632 to 1641 count as digits.
                // Subtracting 1584 maps 1632 to 48, which is ASCII '0', so the run parses with
                // Int32.Parse.
                charNumber = Convert.ToInt32(text[i]);
                if (charNumber >= 1632 && charNumber <= 1641)
                {
                    start = true;
                    charNumber = charNumber - 1584;
                    char c = Convert.ToChar(charNumber);
                    firstNumber += c.ToString();
                }
                else if (start) break;
            }
            start = false;
            // A second scan from the end, which prepends digits so the last run keeps its order.
            // For example, "...١٢ ..." at the end gives "12".
            for (int i = text.Length - 1; i >= 0; i--)
            {
                charNumber = Convert.ToInt32(text[i]);
                if (charNumber >= 1632 && charNumber <= 1641)
                {
                    start = true;
                    charNumber = charNumber - 1584;
                    char c = Convert.ToChar(charNumber);
                    lastNumber = c.ToString() + lastNumber;
                }
                else if (start) break;
            }
            res = new InsertAyat();
            // A selection with a single number mark gives the same first and last ayah.
            res.FirstAyatNumber = firstNumber == "" ? 0 : Int32.Parse(firstNumber);
            res.LastAyatNumber = lastNumber == "" ? 0 : Int32.Parse(lastNumber);
            res.SurahNumber = _currentSurahIndex;
            return res;
        }
        #endregion
        #region Copy select Ayats#
        /// <summary>
        /// Copies the selection as rich text without its highlight, in the same way as the context
        /// menu's Copy.
        /// </summary>
        private void btnCopySelection_Click(object sender, EventArgs e)
        {
            rtbQuranText.SelectionBackColor = Color.Transparent;
            rtbQuranText.Copy();
            rtbQuranText.SelectionBackColor = rtbQuranText.BackColor;
        }
        #endregion
        #region Up down window#
        /// <summary>
        /// Toggles between a borderless strip along the bottom of the primary screen and the
        /// fixed-size centred window. The form is hidden while its border and bounds change, and
        /// shown again after.
        /// </summary>
        private void btnDownWindow_Click(object sender, EventArgs e)
        {
            if (!_isDown)
            {
                this.Visible = false;
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.None;
                this.Left = 20;
                // With a 1920×1080 screen whose working area is 1040 high, the strip is 1880 wide
                // and 360 high, and its top is at 1040 - 360 - 22 = 658.
                this.Width = Screen.PrimaryScreen.Bounds.Width - 40;
                this.Height = Screen.PrimaryScreen.Bounds.Height / 3;
                this.Top = (Screen.PrimaryScreen.WorkingArea.Height) - this.Height - 22;
                btnDownWindow.Image = global::QuranWord.Properties.Resources.Up;
                pnlSearchResult.BorderStyle = BorderStyle.FixedSingle;
                this.Visible = true;
                _isDown = true;
                // The close button is shown only in strip mode, because the borderless form has no
                // title bar.
                btnClose.Visible = true;
            }
            else
            {
                this.Visible = false;
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                // Restores a 1280×660 window centred on the primary screen, at (320, 210) on a
                // 1920×1080 screen.
                this.Size = new Size(1280, 660);
                this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
                btnDownWindow.Image = global::QuranWord.Properties.Resources.Down;
                this.Visible = true;
                btnClose.Visible = false;
                pnlSearchResult.BorderStyle = BorderStyle.None;
                _isDown = false;
            }
        }
        /// <summary>
        /// The hover image depends on the mode, so it matches the arrow set by btnDownWindow_Click.
        /// </summary>
        private void btnDownWindow_MouseEnter(object sender, EventArgs e)
        {
            if (_isDown)
            {
                btnDownWindow.Image = global::QuranWord.Properties.Resources.up_over;
            }
            else
            {
                btnDownWindow.Image = global::QuranWord.Properties.Resources.down_over;
            }
        }
        private void btnDownWindow_MouseLeave(object sender, EventArgs e)
        {
            if (_isDown)
            {
                btnDownWindow.Image = global::QuranWord.Properties.Resources.Up;
            }
            else
            {
                btnDownWindow.Image = global::QuranWord.Properties.Resources.Down;
            }
        }
        private void btnDownWindow_Enter(object sender, EventArgs e)
        {
        }
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.Image = Properties.Resources.close_over;
        }
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.Image = Properties.Resources.close;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FrmMain_Enter(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Lets the ribbon search text in an open form. It always searches every surah and replaces
        /// the text in the search box.
        /// </summary>
        public void StartSearchRemote(string key)
        {
            // Prevents the CheckedChanged handler of chkAllSurahs from starting a second search
            // before this one.
            _changeSearchOptionByHand = true;
            chkAllSurahs.Checked = true;
            txtSearchKey.Text = key;
            StartSearch();
            _changeSearchOptionByHand = false;
        }
        #region Reserch option#
        /// <summary>
        /// Runs the search again on a scope change, but only for keys longer than two characters,
        /// one more than StartSearch needs.
        /// </summary>
        private void chkAllSurahs_CheckedChanged(object sender, EventArgs e)
        {
            if (!_changeSearchOptionByHand && txtSearchKey.Text.Trim().Length > 2)
            {
                StartSearch();
            }
        }
        private void ChkMatchCase_CheckedChanged(object sender, EventArgs e)
        {
            if (!_changeSearchOptionByHand && txtSearchKey.Text.Trim().Length > 2)
            {
                StartSearch();
            }
        }
        private void btnShowSearchHistory_MouseEnter(object sender, EventArgs e)
        {
            btnShowSearchHistory.Image = global::QuranWord.Properties.Resources.ShowSearchHistoryOver;
        }
        private void btnShowSearchHistory_MouseLeave(object sender, EventArgs e)
        {
            btnShowSearchHistory.Image = global::QuranWord.Properties.Resources.ShowSeachHistory;
        }
        private void btnShowSearchHistory_Click(object sender, EventArgs e)
        {
            ShowSearchHistory();
        }
        /// <summary>
        /// Sizes the list at 29 pixels a row plus 4, showing up to 10 rows, and limits its height
        /// to the form. For 3 entries the height is 91; an empty list is 33 high.
        /// </summary>
        private void ShowSearchHistory()
        {
            lstSearchHistory.Height = 4;
            LoadSearchHistoryItems();
            if (lstSearchHistory.Items.Count == 0) lstSearchHistory.Height = 33;
            else if (lstSearchHistory.Items.Count < 10) lstSearchHistory.Height = 4 + (lstSearchHistory.Items.Count * 29);
            else lstSearchHistory.Height = 10 * 29 + 4;
            if (this.Height < (this.lstSearchHistory.Top + lstSearchHistory.Height + 10))
            {
                lstSearchHistory.Height = this.Height - (lstSearchHistory.Top + 10);
            }
            lstSearchHistory.Visible = true;
            // Focusing the list makes lstSearchHistory_Leave hide it once focus moves elsewhere.
            if (lstSearchHistory.Items.Count > 0) lstSearchHistory.SelectedIndex = 0;
            lstSearchHistory.Focus();
        }
        private void LoadSearchHistoryItems()
        {
            lstSearchHistory.Items.Clear();
            if (_searchHistory.Count > 0)
            {
                // At most the 50 newest keys are listed, while _searchHistory itself keeps every
                // key.
                int count = 50;
                if (_searchHistory.Count < 50) count = _searchHistory.Count;
                for (int i = 0; i < count; i++)
                {
                    lstSearchHistory.Items.Add(_searchHistory[i]);
                }
            }
        }
        #endregion
        #region SearchHistory#
        private void lstSearchHistory_Leave(object sender, EventArgs e)
        {
            lstSearchHistory.Visible = false;
            txtSearchKey.Focus();
        }
        private void lstSearchHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Return searches the selected key, and Escape closes the list. With no selection,
        /// SelectedItem is null and the empty catch ends the handler.
        /// </summary>
        private void lstSearchHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    txtSearchKey.Text = lstSearchHistory.SelectedItem.ToString();
                    lstSearchHistory.Visible = false;
                    txtSearchKey.Focus();
                    StartSearch();
                }
                catch
                {
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                lstSearchHistory.Visible = false;
                txtSearchKey.Focus();
            }
        }
        /// <summary>
        /// Clicking where no item is selected gives a null SelectedItem; the empty catch leaves the
        /// list open.
        /// </summary>
        private void lstSearchHistory_Click(object sender, EventArgs e)
        {
            try
            {
                txtSearchKey.Text = lstSearchHistory.SelectedItem.ToString();
                lstSearchHistory.Visible = false;
                txtSearchKey.Focus();
                StartSearch();
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Saves the history and clears the static IsOpen; the back color and new-line choice are
        /// saved elsewhere, as they change.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Registery.SearchHistory = _searchHistory;
            IsOpen = false;
        }
        private void lblClearText_MouseEnter(object sender, EventArgs e)
        {
            lblClearText.Image = Properties.Resources.clearTextOver;
        }

        private void lblClearText_MouseLeave(object sender, EventArgs e)
        {
            lblClearText.Image = Properties.Resources.clearText;
        }

        /// <summary>
        /// Clears the key but keeps the last results in the grid.
        /// </summary>
        private void lblClearText_Click(object sender, EventArgs e)
        {
            txtSearchKey.Text = "";
            txtSearchKey.Focus();
        }

        /// <summary>
        /// Shows the clear button only while the search box holds text.
        /// </summary>
        private void txtSearchKey_TextChanged(object sender, EventArgs e)
        {
            lblClearText.Visible = txtSearchKey.Text != "";
        }

        /// <summary>
        /// Inserts the selected text as it appears, trimmed, unlike btnInsertSelection, which
        /// inserts whole ayahs from the number marks.
        /// </summary>
        private void btnInsertSelectedText_Click(object sender, EventArgs e)
        {
            if (rtbQuranText.SelectedText.Length > 0)
            {
                _quranRibbon.InsertSelectionQuranText(rtbQuranText.SelectedText.Trim());
                _quranRibbon.SetThisAsActiveWindows();
            }
        }

        /// <summary>
        /// Re-runs only when the box still holds the key of the last search. This also skips the
        /// first search and any key typed since then.
        /// </summary>
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_lastSearchedKey != "" && _lastSearchedKey == txtSearchKey.Text)
                StartSearch();
        }

        private void cmbSearchSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_lastSearchedKey != "" && _lastSearchedKey == txtSearchKey.Text)
                StartSearch();
        }

        /// <summary>
        /// The user's own selection in the text box, saved so Enter and Leave can restore it.
        /// </summary>
        int _selectionStart_byHand = 0;
        int _selectionLenght_byHand = 0;
        /// <summary>
        /// Opens the result's surah and highlights the ayah. The load is synchronous, so
        /// _ayatsBound already belongs to that surah when ShowAndScrollAyat reads it.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears any highlight on the current selection before selecting another result.
                rtbQuranText.SelectionBackColor = rtbQuranText.BackColor;
                if (!isProccessingSearchResult)
                {
                    if (dataGridView1.SelectedRows.Count > 0)
                    {
                        DataGridViewRow item = dataGridView1.SelectedRows[0];
                        // Cells are read by column name, so the hidden columns must keep their
                        // designer names.
                        int ayah = Convert.ToInt32(item.Cells["clumAyahNumber"].Value);
                        int surah = Convert.ToInt32(item.Cells["clumSurahNumber"].Value);
                        // The combo is set only to show the surah name, and the flag stops its
                        // handler from starting a threaded load.
                        _changeSurahByHand = true;
                        cmbSurah.SelectedIndex = surah - 1;
                        _changeSurahByHand = false;
                        _loadSurahWithThread = false;
                        ShowSurah(surah);
                        ShowAndScrollAyat(ayah, ayah);
                        // The new highlight is also saved as the user's range, so
                        // rtbQuranText_Leave finds the two ranges equal and keeps it yellow-green.
                        _selectionStart_byHand = startSelection;
                        _selectionLenght_byHand = selectionLenght;
                    }
                }
            }
            catch
            {
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        /// <summary>
        /// True for one tick of Timer_Entered after the program selects a range, so
        /// SelectionChanged treats the selection changes that follow as the program's own.
        /// </summary>
        bool EnteredFlag = false;
        /// <summary>
        /// On entering, a program highlight is selected again and guarded by the timer. Otherwise
        /// the user's last range is selected with its highlight cleared, so the system selection
        /// shows.
        /// </summary>
        private void rtbQuranText_Enter(object sender, EventArgs e)
        {
            if (startSelection != 0 && startSelection != 0)
            {
                EnteredFlag = true;
                rtbQuranText.Select(startSelection, selectionLenght);
                Timer_Entered.Enabled = true;
            }
            else if(_selectionLenght_byHand!=0)
            {
                rtbQuranText.Select(_selectionStart_byHand, _selectionLenght_byHand);
                rtbQuranText.SelectionBackColor = rtbQuranText.BackColor;               
            }
        }

        /// <summary>
        /// While EnteredFlag is set, the program range is forced back and its highlight is removed.
        /// Otherwise each selection change is saved as the user's range.
        /// </summary>
        private void rtbQuranText_SelectionChanged(object sender, EventArgs e)
        {
            
            if (EnteredFlag)
            {

                if (startSelection != 0 && selectionLenght != 0)
                {
                    // Mono raises SelectionChanged on every Select, even one that changes nothing, and
                    // reads SelectionLength back one higher when the range crosses a line end, so the
                    // range counts as selected when it starts there and is not shorter.
                    if (rtbQuranText.SelectionStart != startSelection || rtbQuranText.SelectionLength < selectionLenght)
                        rtbQuranText.Select(startSelection, selectionLenght);
                    rtbQuranText.SelectionBackColor = rtbQuranText.BackColor;
                }
            }
            else
            {
                _selectionStart_byHand = rtbQuranText.SelectionStart;
                _selectionLenght_byHand = rtbQuranText.SelectionLength;
            }
            
        }

        /// <summary>
        /// Ends the guard after one tick; the designer sets no Interval, so the WinForms default of
        /// 100 ms applies.
        /// </summary>
        private void Timer_Entered_Tick(object sender, EventArgs e)
        {
            EnteredFlag = false;
            Timer_Entered.Enabled = false;
        }

        private void rtbQuranText_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focuses the grid when the mouse enters it, except while the history list is open,
        /// because taking focus would close that list.
        /// </summary>
        private void dataGridView1_MouseEnter(object sender, EventArgs e)
        {
            if (!lstSearchHistory.Visible)
            {
                dataGridView1.Focus();
            }
        }

        private void rtbQuranText_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When focus leaves the box, the user's range is painted YellowGreen and the program range
        /// is dropped. If the two ranges are equal, the program highlight is kept as it is.
        /// </summary>
        private void rtbQuranText_Leave(object sender, EventArgs e)
        {
            if (startSelection == _selectionStart_byHand && _selectionLenght_byHand == selectionLenght)
            {
                rtbQuranText.Select(startSelection, selectionLenght);
                rtbQuranText.SelectionBackColor = Color.YellowGreen;
            }
            else
            {
                startSelection = 0;
                selectionLenght = 0;
                // The timer guard stops SelectionChanged from saving this programmatic Select as a
                // new range from the user.
                if (_selectionStart_byHand >= 0 && _selectionLenght_byHand > 0)
                {
                    EnteredFlag = true;
                    rtbQuranText.Select(_selectionStart_byHand, _selectionLenght_byHand);
                    rtbQuranText.SelectionBackColor = Color.YellowGreen;
                    Timer_Entered.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Return selects the first surah whose Arabic or English name contains the typed text,
        /// after normalization and lowercasing. Empty text matches the first surah.
        /// </summary>
        private void cmbSurah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string typedText = Tools.Get_No_MatchCaseText(cmbSurah.Text.Trim()).ToLower();
                int index = 0;
                // The match position is used as the cmbSurah index, so QuranRibbon.surahsList must
                // be in the same order as SURAH_LIST.
                foreach (Surah item in QuranRibbon.surahsList)
                {
                    if (Tools.Get_No_MatchCaseText(item.ArabicName).ToLower().IndexOf(typedText) >= 0)
                    {
                        cmbSurah.SelectedIndex = index;
                        break;
                    }
                    else if (Tools.Get_No_MatchCaseText(item.EnglishName).ToLower().IndexOf(typedText) >= 0)
                    {
                        cmbSurah.SelectedIndex = index;
                        break;
                    }
                    index++;
                }
            }
        }

        private void chkSeperateByNewLine_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes one line of the file into column Urdo for each ayah_id, in order. The button is
        /// hidden by the designer.
        /// </summary>
        private void btnImportUrdu_Click(object sender, EventArgs e)
        {
            string text = File.ReadAllText(@"D:\quran_ur.txt");
            StringReader sr = new StringReader(text);

            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection())
            {
                conn.ConnectionString = Connection.GetConnectionString();
                conn.Open();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    int x = 1;
                    // Reads one line for each ayah_id from 1 to 6236 in file order. A missing line
                    // gives null from ReadLine, and an empty line makes the index -1 throw
                    // IndexOutOfRangeException; nothing here catches either.
                    while (x <= 6236)
                    {
                        string ayah = sr.ReadLine();
                        ayah = ayah.Trim();
                        // Removes at most one trailing comma, then one dash, then one period, in
                        // that order. For example, "abc.," becomes "abc.", and then "abc".
                        if (ayah[ayah.Length - 1] == ',')
                        {
                            ayah = ayah.Substring(0, ayah.Length - 1);
                        }
                        if (ayah[ayah.Length - 1] == '-')
                        {
                            ayah = ayah.Substring(0, ayah.Length - 1);
                        }
                        if (ayah[ayah.Length - 1] == '.')
                        {
                            ayah = ayah.Substring(0, ayah.Length - 1);
                        }
                        ayah = ayah.Trim();
                         // The format places x in the WHERE clause, and the ayah text goes in
                         // through the @ayah parameter added below.
                         cmd.CommandText = string.Format("UPDATE Quran SET Urdo= @ayah WHERE ayah_id={1}", ayah, x);
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ayah", ayah);
                        cmd.ExecuteNonQuery();
                        this.Text=x.ToString();
                        Application.DoEvents();
                        x++;
                    }
                }
            }
        }
    }
}
