using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PDFLibNet;
using Timer = System.Windows.Forms.Timer;

namespace PDFViewer;

public partial class PdfViewer : UserControl
{
    private string adobePath = null;

    private Dictionary<int, string> _laguageIndex;

    private PDFWrapper _pdfDoc;

    private bool _rightToLeftLayout = true;

    private Image currentPageImage;

    private int _orginalPicBoxWidth;

    private int _orginalPicBoxHeight;

    private PdfSizeMode currentPageSizeMode;

    private List<PictureBox> lstPic;

    private float realWidth;

    private float realHeight;

    private double zoom = 1.0;

    private int _currentPageNumber = 1;

    private PicBox picHeader = null;

    private PicBox lastPicBox = null;

    private int mouseDownTime_ScrollValue = 0;

    private int mouseDownTimePosition = 0;

    private bool disableLocationChange = false;

    private int defScroll = 0;

    private int lastValue = 0;

    /// <summary>
    ///     Craete a default instance of PdfViewer class
    /// </summary>
    public PdfViewer()
    {
        InitializeComponent();

        pnlContainer.MouseWheel += pnlContainer_MouseWheel;
        BookMarkImageList = new ImageList();
        BookMarkImageList.ImageSize = new Size(22, 22);
        //use this code to get 32bit color depth image format which enables transparity
        BookMarkImageList.ColorDepth = ColorDepth.Depth32Bit;
        _laguageIndex = null;
    
        // GetValue returns null when the key is missing and the empty default when the value is
        // missing. Either way the Acrobat button stays disabled.
        adobePath = (string)Registry.GetValue("HKEY_CLASSES_ROOT\\Software\\Adobe\\Acrobat\\Exe", string.Empty, string.Empty);

        if (adobePath == null || adobePath == "")
        {
            btnOpenInAcrobat.Enabled = false;
        }

    }


    /// <summary>
    ///     مشخص کردن اینکه فایل باز شده مربوط به کتاب است یا فایل راهنمای نرم افزار
    /// </summary>
    public bool IsForShowHelpPDF
    {
        set
        {
            // Help files hide the save, note and bookmark controls and their separators.
            grpSeperate3.Visible = grpSeperate4.Visible = btnNote.Visible = btnBookmark.Visible = btnSave.Visible = !value;
        }
    }

    /// <summary>
    ///     آیا چیدمان راست به چپ انتخاب شده است
    /// </summary>
    public bool RightToLeftLayout
    {
        get => _rightToLeftLayout;
        set
        {
            // This returns early when the value is unchanged, because the mirroring below is not
            // idempotent and a second run would flip the controls back.
            if (value != _rightToLeftLayout)
            {
                _rightToLeftLayout = value;
            }
            else
            {
                return;
            }

            if (_rightToLeftLayout)
            {
                tvBookmarks.Dock = DockStyle.Right;
                vScrollBar1.Dock = DockStyle.Right;
                tvBookmarks.RightToLeft = RightToLeft.Yes;
                foreach (Control item in panel1.Controls)
                {
                    // This mirrors each control across the toolbar. For example, in a 1205 px
                    // panel a 37 px button at 1166 moves to 2.
                    item.Location = new Point(panel1.Width - item.Left - item.Width, item.Location.Y);
                    item.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }

                // The arrow buttons swap places so their order follows the reading direction. The
                // click handlers swap their meaning by sender to match.
                ExchangeControlsLocation(btnLastPage, btnFirstPage);
                ExchangeControlsLocation(btnNextPage, btnPrePage);
            }
            else
            {
                tvBookmarks.Font = new Font("calibri", tvBookmarks.Font.Size);
                tvBookmarks.Dock = DockStyle.Left;
                vScrollBar1.Dock = DockStyle.Left;
                tvBookmarks.RightToLeft = RightToLeft.No;
                foreach (Control item in panel1.Controls)
                {
                    item.Location = new Point(panel1.Width - item.Right, item.Location.Y);
                    item.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                }

                ExchangeControlsLocation(btnLastPage, btnFirstPage);
                ExchangeControlsLocation(btnNextPage, btnPrePage);
            }
        }
    }

    private void ExchangeControlsLocation(Control ctrl1, Control ctrl2)
    {
        Point location = ctrl2.Location;
        ctrl2.Location = ctrl1.Location;
        ctrl1.Location = location;
    }

    public Dictionary<int, string> laguageIndex
    {
        set => _laguageIndex = value;
    }

    /// <summary>
    ///     برگرداندن متن زبان بوسیله کد
    /// </summary>
    /// <param name="code">کد زبان مورد نظر</param>
    /// <returns></returns>
    public string GetTextByCode(int code)
    {
        return _laguageIndex[code];
    }

    public ImageList BookMarkImageList { get; set; }

    /// <summary>
    ///     حرکت گلگیر موس بالا و پایین
    /// </summary>
    private void pnlContainer_MouseWheel(object sender, MouseEventArgs e)
    {
        if (e.Delta != 0)
        {
            // One wheel notch moves a tenth of the rendered page height, for example 140 px for a
            // 1400 px page. A negative Delta scrolls toward later pages.
            var changeAmount = (e.Delta < 0 ? 1 : -1) * Convert.ToInt32(realHeight / 10f);
            var newVal = changeAmount + vScrollBar1.Value;
            // The scroll args are built before Value changes, so the handler sees the old value.
            // The target is clamped to Minimum and Maximum.
            if (newVal <= vScrollBar1.Minimum)
            {
                var ev = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Minimum);
                vScrollBar1_Scroll(null, ev);
                vScrollBar1.Value = vScrollBar1.Minimum;
            }
            else if (newVal >= vScrollBar1.Maximum)
            {
                var ev = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Maximum);
                vScrollBar1_Scroll(null, ev);
                vScrollBar1.Value = vScrollBar1.Maximum;
            }
            else
            {
                var ev = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Value + changeAmount);
                vScrollBar1_Scroll(null, ev);
                vScrollBar1.Value += changeAmount;
            }
        }
    }

    /// <summary>
    ///     آیا این صفحه نشانه گذاری شده است
    /// </summary>
    public bool IsBookmarked { get; set; }

    /// <summary>
    ///     وقتی که روی دکمه شکل مبادرت به نوشتن کلیک کنیم اتفاق می افتد
    /// </summary>
    public event EventHandler BtnNote_Click;

    /// <summary>
    ///     نام کتاب
    /// </summary>
    public string BookName { get; set; }

    /// <summary>
    ///     آدرس فایل پی دی اف
    /// </summary>
    public string PdfFileAddress { get; set; }

    /// <summary>
    ///     صفحه نمایش داده شده در حال حاضر
    /// </summary>
    public int CurrentPageNumber
    {
        get => _currentPageNumber;
        set
        {
            _currentPageNumber = value;
            SetTextBoxPageNumber();
        }
    }

    /// <summary>
    ///     بارگزاری فایل پی دی اف دلخواه
    /// </summary>
    /// <param name="fileAddress">آدرس فایل پی دی اف</param>
    public void LoadPdfFile(string fileAddress)
    {
        currentPageSizeMode = PdfSizeMode.LandScape;
        _pdfDoc = new PDFWrapper();
        _pdfDoc.PDFLoadCompeted += _pdfDoc_PDFLoadCompeted;
        PdfFileAddress = fileAddress;
        _pdfDoc.LoadPDF(fileAddress);
    }

    private void _pdfDoc_PDFLoadCompeted()
    {
        LoadPdfBookMarks();
        InitialShowPage();
        // Moving Top down and back raises LocationChanged twice with no net move, so the header's
        // visibility check runs once loading completes.
        picHeader.Visible = true;
        picHeader.Top--;
        picHeader.Top++;
    }

    /// <summary>
    ///     بوسیله ابزار خواندن مارک های پی دی اف مارک های فایل را می خواند
    /// </summary>
    private void LoadPdfBookMarks()
    {
        TreeNode[] bookOutLine = GetBookOutLine(_pdfDoc);
        // A document with no outline hides the contents tree and disables its toggle.
        if (bookOutLine.Length != 0)
        {
            tvBookmarks.Nodes.AddRange(bookOutLine);
            tvBookmarks.ExpandAll();
        }
        else
        {
            btnShowHideBookmark.Enabled = false;
            btnShowHideBookmark.Image = picBoxShowTreeView.Image;
            tvBookmarks.Visible = false;
        }
    }

    /// <summary>
    ///     کتابخانه پی دی اف کالکشنی از مارک های خود را بر میگرداند این تابع واین مارک ها را به فرمت تری ویو تبدیل می
    ///     کند
    /// </summary>
    /// <param name="_pdfDoc">محل خواندن </param>
    /// <returns></returns>
    private TreeNode[] GetBookOutLine(PDFWrapper _pdfDoc)
    {
        List<OutlineItem> outline = _pdfDoc.Outline;
        var list = new List<TreeNode>();
        foreach (OutlineItem item in outline)
        {
            var treeNode = new TreeNode(CorrectString_Y(item.Title));
            treeNode.Tag = item.Destination;
            if (item.KidsCount > 0)
            {
                GetOutLineTreeNode(ref treeNode, item);
            }

            list.Add(treeNode);
        }

        return list.ToArray();
    }

    /// <summary>
    ///     آزاد کردن منابع فایل پی دی اف
    /// </summary>
    public void Unload()
    {
        // This requires LoadPdfFile to have been called first.
        _pdfDoc.Dispose();
    }

    /// <summary>
    ///     نود های زیر مجموعه را از یک مارک پی دی اف می سازد
    /// </summary>
    /// <param name="node">محل اضافه شدن نود های زیر مجموعه</param>
    /// <param name="outLine">پی دی اف مربوط</param>
    private void GetOutLineTreeNode(ref TreeNode node, OutlineItem outLine)
    {
        foreach (OutlineItem children in outLine.Childrens)
        {
            var treeNode = new TreeNode(CorrectString_Y(children.Title));
            treeNode.Tag = children.Destination;
            // Images are applied only when the host has filled BookMarkImageList before loading,
            // and only to child nodes.
            if (BookMarkImageList.Images.Count > 0)
            {
                treeNode.ImageIndex = 0;
                treeNode.SelectedImageIndex = 0;
                treeNode.StateImageIndex = 0;
                tvBookmarks.ImageList = BookMarkImageList;
            }

            node.Nodes.Add(treeNode);
            if (children.KidsCount > 0)
            {
                GetOutLineTreeNode(ref treeNode, children);
            }
        }
    }

    /// <summary>
    ///     وارد کردن متن ورود در متکس باکس صفحه ها
    /// </summary>
    private void txtPage_KeyDown(object sender, KeyEventArgs e)
    {
        // This lets through the top-row digit keys, the keypad digits, Back, Home and End. Every
        // other key except Escape is suppressed, including Enter once it has been handled.
        if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
        {
            return;
        }

        if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
        {
            return;
        }

        if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
        {
            return;
        }

        if (e.KeyCode == Keys.Return)
        {
            // The typed page is clamped to 1..PageCount. Text that is non-numeric or overflows is
            // caught and replaced with the current page.
            try
            {
                if (int.Parse(txtPage.Text) <= 0)
                {
                    CurrentPageNumber = 1;
                }
                else if (int.Parse(txtPage.Text) > _pdfDoc.PageCount)
                {
                    CurrentPageNumber = _pdfDoc.PageCount;
                }
                else
                {
                    CurrentPageNumber = int.Parse(txtPage.Text);
                }

                ScrollToSpecificPage(CurrentPageNumber - 1);
                SetTextBoxPageNumber();
            }
            catch
            {
                SetTextBoxPageNumber();
            }
        }

        if (e.KeyCode == Keys.Escape)
        {
            return;
        }

        e.SuppressKeyPress = true;
    }

    /// <summary>
    ///     میرود به صفحه بوک مارک ما وقتی که مارکی کلیک می شود
    /// </summary>
    private void tvBookmarks_AfterSelect(object sender, TreeViewEventArgs e)
    {
        var tag = e.Node.Tag as LinkDest;
        CurrentPageNumber = tag.Page;
        ScrollToSpecificPage(CurrentPageNumber - 1);
    }

    /// <summary>
    ///     طول جدید را برای طبیعی براساس طول فعلی محاسبه میکند
    /// </summary>
    private int GetApproprirateHeight(double orginalWidth, double orginalHeight, double currentWidth)
    {
        // Height scales with the width ratio. For example, a 600 × 800 page at width 900 gives
        // 1200.
        if (currentWidth > orginalWidth)
        {
            var scale = currentWidth / orginalWidth;
            return (int)(orginalHeight * scale);
        }

        var shrink = orginalWidth / currentWidth;
        return (int)(orginalHeight / shrink);
    }

    /// <summary>
    ///     عرض جدید را برای طبیعی براساس طول فعلی محاسبه میکند
    /// </summary>
    private int GetApproprirateWidth(double orginalWidth, double orginalHeight, double currentHeight)
    {
        if (currentHeight > orginalHeight)
        {
            var scale = currentHeight / orginalHeight;
            return (int)(orginalWidth * scale);
        }

        var shrink = orginalHeight / currentHeight;
        return (int)(orginalWidth / shrink);
    }

    /// <summary>
    ///     متد زوم کردن را برای فعلی فراخوانی می کند که شامل افزایش و کاهش است
    /// </summary>
    private void SetZoom()
    {
        picBoxPdfPage.Height = (int)(_orginalPicBoxHeight * zoom);
        picBoxPdfPage.Width = (int)(_orginalPicBoxWidth * zoom);
        SetZoomNumberInTextBox();
    }

    private void SetZoomNumberInTextBox()
    {
        // A zoom of 1.25 shows "125%".
        lblZoom.Text = ((int)(zoom * 100.0)).ToString() + "%";
    }

    /// <summary>
    ///     تصویر صفحه ای را با توجه به شماره صفحه ی آن در مستند بر می گرداند
    /// </summary>
    private Image RenderPage(PDFWrapper doc, int page)
    {
        // page is zero-based and the library expects it one-based. The temporary PictureBox
        // supplies a window handle for the library's RenderPage call. Any failure returns null.
        try
        {
            doc.CurrentPage = page + 1;
            doc.CurrentX = 0;
            doc.CurrentY = 0;
            doc.RenderDPI = 120.0;
            doc.ZoomIN();
            using (var pictureBox = new PictureBox())
            {
                doc.RenderPage(pictureBox.Handle, true, true);
                Bitmap bitmap = new Bitmap(doc.PageWidth, doc.PageHeight);
                // ClientBounds covers the whole page, so DrawPageHDC fills the full bitmap.
                doc.ClientBounds = new Rectangle(0, 0, doc.PageWidth, doc.PageHeight);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.SmoothingMode = SmoothingMode.HighSpeed;
                    IntPtr hdc = graphics.GetHdc();
                    doc.DrawPageHDC(hdc);
                    graphics.ReleaseHdc();
                }
                return bitmap;
            }
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    ///     بزرگتر یا کوچک کردن ابعاد نمایش تصویر فعلی به حد پر کردن کل عرض پنل نمایش
    /// </summary>
    private void btnFitToPage_Click(object sender, EventArgs e)
    {
        if (picHeader.VirtualWidth != pnlContainer.Width - 2)
        {
            // This uses the same tenths scale as the initial fit, rounded to a track bar step. For
            // example, a 892 px panel and a 1020 px page give 8.73, so the track bar is set to 9.
            float scale = (pnlContainer.Width - 2) * 10.0f / realWidth;
            trackBar1.Value = Convert.ToInt32(scale);
            trackBar1_Scroll(null, null);
        }
    }

    /// <summary>
    ///     بزرگتر کردن ابعاد طبیعی صفحه فعلی تا حد ارتفاع پنل
    /// </summary>
    private void btnFitShowFullPage_Click(object sender, EventArgs e)
    {
        if (picHeader.VirtualHeight != pnlContainer.Height - 2)
        {
            float scale = (pnlContainer.Height - 2) * 10.0f / realHeight;
            trackBar1.Value = Convert.ToInt32(scale);
            trackBar1_Scroll(null, null);
        }
    }

    /// <summary>
    ///     کوچک کردن تصویر به اندازه یک مرحله
    /// </summary>
    private void btnZoomOut_Click(object sender, EventArgs e)
    {
        if (trackBar1.Value != trackBar1.Minimum)
        {
            trackBar1.Value--;
            trackBar1_Scroll(null, null);
        }
    }

    /// <summary>
    ///     بزرگ کردن تصویر به اندازه یک مرحله
    /// </summary>
    private void btnZoomIn_Click(object sender, EventArgs e)
    {
        if (trackBar1.Value != trackBar1.Maximum)
        {
            trackBar1.Value++;
            trackBar1_Scroll(null, null);
        }
    }

    /// <summary>
    ///     منتقل شدن به صفحه قبل ( این دو دکمه در صفحه فارسی جهت عکس می گیرند. به این معنی که صفحه بعد می رود که قبلاً
    ///     برای صفحه قبل بود)
    /// </summary>
    public void btnPrePage_Click(object sender, EventArgs e)
    {
        // In a right-to-left layout each button does what its name says. Otherwise it hands off to
        // the opposite handler and passes the other button as sender, which that handler's guard
        // accepts, so the call never bounces back.
        if (RightToLeftLayout || (sender as Control) == btnNextPage)
        {
            if (CurrentPageNumber > 1)
            {
                CurrentPageNumber--;
                ScrollToSpecificPage(CurrentPageNumber - 1);
            }
        }
        else
        {
            btnNextPage_Click(sender, null);
        }
    }

    /// <summary>
    ///     منتقل شدن به صفحه بعدی ( این دو دکمه در صفحه فارسی جهت عکس می گیرند. به این معنی که صفحه قبلی می رود که قبلاً
    ///     برای صفحه بعد بود)
    /// </summary>
    public void btnNextPage_Click(object sender, EventArgs e)
    {
        if (RightToLeftLayout || (sender as Control) == btnPrePage)
        {
            if (CurrentPageNumber < _pdfDoc.PageCount)
            {
                CurrentPageNumber++;
                ScrollToSpecificPage(CurrentPageNumber - 1);
            }
        }
        else
        {
            btnPrePage_Click(btnNextPage, null);
        }
    }

    /// <summary>
    ///     منتقل شدن به صفحه اول ( این دو دکمه در صفحه فارسی جهت عکس می گیرند. به این معنی که صفحه آخر می رود که قبلاً
    ///     برای صفحه اول بود)
    /// </summary>
    public void btnFirstPage_Click(object sender, EventArgs e)
    {
        if (RightToLeftLayout || (sender as Control) == btnLastPage)
        {
            CurrentPageNumber = 1;
            ScrollToSpecificPage(CurrentPageNumber - 1);
        }
        else
        {
            btnLastPage_Click(btnFirstPage, null);
        }
    }

    /// <summary>
    ///     منتقل شدن به صفحه آخر ( این دو دکمه در صفحه فارسی جهت عکس می گیرند. به این معنی که صفحه اول می رود که قبلاً برای
    ///     صفحه آخر بود)
    /// </summary>
    public void btnLastPage_Click(object sender, EventArgs e)
    {
        if (RightToLeftLayout || (sender as Control) == btnFirstPage)
        {
            CurrentPageNumber = _pdfDoc.PageCount;
            ScrollToSpecificPage(CurrentPageNumber - 1);
        }
        else
        {
            btnFirstPage_Click(btnLastPage, null);
        }
    }

    /// <summary>
    ///     شماره صفحه را نوشته می شود شماره دهی باکس صفحه
    /// </summary>
    private void SetTextBoxPageNumber()
    {
        // Focus returns to the page panel so wheel events reach pnlContainer_MouseWheel.
        txtPage.Text = CurrentPageNumber.ToString();
        pnlContainer.Focus();
    }

    private void PdfViewer_Resize(object sender, EventArgs e)
    {
    }

    private void btnShowHideBookmark_Click(object sender, EventArgs e)
    {
        if (tvBookmarks.Visible)
        {
            btnShowHideBookmark.Image = picBoxShowTreeView.Image;
        }
        else
        {
            btnShowHideBookmark.Image = picBoxHideTreeView.Image;
        }

        tvBookmarks.Visible = !tvBookmarks.Visible;
    }

    private void txtPage_DragEnter(object sender, DragEventArgs e)
    {
    }

    private void picBoxPdfPage_Click(object sender, EventArgs e)
    {
        pnlContainer.Focus();
    }

    private void txtPage_Enter(object sender, EventArgs e)
    {
        // The box is cleared on entry so typing replaces the old number. Leaving restores the
        // current page.
        txtPage.Text = "";
    }

    private void picBoxPdfPage_MouseMove(object sender, MouseEventArgs e)
    {
        if (!txtPage.Focused && ParentForm.Focused)
        {
        }
    }

    private void txtPage_Leave(object sender, EventArgs e)
    {
        SetTextBoxPageNumber();
    }

    public string CorrectString_Y(string text)
    {
        text = text.Replace("ی", "ی");
        return text;
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    ///     ذخیره یک نسخه از فایل پی دی اف
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        // BookName must be set, because it is cleaned for the suggested file name. An existing
        // target file is overwritten.
        if (File.Exists(PdfFileAddress))
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF Files|*.pdf";
            saveFileDialog.FileName = EliminateStringFromIllegalChar(BookName);
            if (saveFileDialog.ShowDialog() != DialogResult.Cancel && saveFileDialog.FileName != "")
            {
                File.Copy(PdfFileAddress, saveFileDialog.FileName, overwrite: true);
            }
        }
    }

    /// <summary>
    ///     حذف کاراکترهای غیرمجاز در نام فایل از رشته
    /// </summary>
    private static string EliminateStringFromIllegalChar(string str)
    {
        // This removes the nine characters Windows does not allow in file names.
        str = str.Replace("/", "");
        str = str.Replace("\\", "");
        str = str.Replace(":", "");
        str = str.Replace("?", "");
        str = str.Replace("\"", "");
        str = str.Replace(">", "");
        str = str.Replace("<", "");
        str = str.Replace("|", "");
        str = str.Replace("*", "");
        return str;
    }

    /// <summary>
    ///     مشخص کردن مسیر پوشه فایل های کتاب ها
    /// </summary>
    /// <returns>دایر کتوری فایل ها</returns>
    public static string GetBookFilesDirectoryAddress()
    {
        string path = Application.StartupPath;
        // This adds a backslash only when StartupPath lacks one, then appends Books\.
        path += ((path.Substring(path.Length - 1) == "\\") ? "" : "\\");
        return path + "Books\\";
    }

    private void btnNote_Click(object sender, EventArgs e)
    {
        // The host must subscribe to BtnNote_Click before the note button is used.
        BtnNote_Click(null, null);
    }

    public SaveBookmarkDelegate SaveBookmak { get; set; }

    private void btnBookmark_Click(object sender, EventArgs e)
    {
        contextMenuStripBookmark.Show(btnBookmark.PointToScreen(new System.Drawing.Point(0, 0)).X + 1, btnBookmark.PointToScreen(new System.Drawing.Point(0, 0)).Y + 35);
    }

    private void bookmarkToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // SaveBookmak must be assigned by the host. -1 means the bookmark is removed.
        SaveBookmak(CurrentPageNumber);
        IsBookmarked = true;
    }

    private void removeBookmarkToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveBookmak(-1);
        IsBookmarked = false;
    }

    private void contextMenuStripBookmark_Opening(object sender, CancelEventArgs e)
    {
        // Only one of the two items is enabled, depending on IsBookmarked.
        bookmarkToolStripMenuItem.Enabled = true;
        removeBookmarkToolStripMenuItem.Enabled = true;
        if (IsBookmarked)
        {
            bookmarkToolStripMenuItem.Enabled = false;
        }
        else
        {
            removeBookmarkToolStripMenuItem.Enabled = false;
        }
    }

    private void pnlContainer_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Every page box gets the size of one rendered page, so all pages are assumed to share its
    /// dimensions. If the page is wider than the panel minus its 2 px border, the scale is stored
    /// in tenths on trackBar1 (range 1..22). For example, 890 × 10 / 1020 ≈ 8.73, so the track bar
    /// is set to 9 and the scale is 0.873.
    /// </summary>
    public void InitialShowPage()
    {
        lblPageCount.Text = " /   " + _pdfDoc.PageCount;
        int top = 10;
        lstPic = new List<PictureBox>();
        currentPageImage = RenderPage(_pdfDoc, CurrentPageNumber - 1);
        realWidth = currentPageImage.Width;
        realHeight = currentPageImage.Height;
        int pageHeight;
        int pageWidth;
        float scale = 1f;
        if (realWidth > pnlContainer.Width - 2)
        {
            scale = (pnlContainer.Width - 2) * 10.0f / realWidth;
            trackBar1.Value = Convert.ToInt32(scale);
            scale /= 10f;
        }

        pageWidth = Convert.ToInt32(realWidth * scale);
        pageHeight = Convert.ToInt32(realHeight * scale);
        lblZoom.Text = Convert.ToInt32(scale * 100f) + " % ";
        int pageIndex = 0;
        // Boxes are stacked from y = 10 with 10 px gaps and linked through NextPic. picHeader is
        // the head that every scroll moves.
        while (pageIndex < _pdfDoc.PageCount)
        {
            var picBox = new PicBox();
            picBox.VirtualWidth = pageWidth;
            picBox.VirtualHeight = pageHeight;
            picBox.VirtualTop = top;
            picBox.Location = new System.Drawing.Point((pnlContainer.Width - picBox.Width) / 2, top);
            picBox.BackColor = System.Drawing.Color.White;
            picBox.SizeMode = PictureBoxSizeMode.StretchImage;
            picBox.Tag = pageIndex;
            picBox.Visible = false;
            picBox.Paint += picb_Paint;
            picBox.MouseEnter += pnlContainer_MouseEnter;
            picBox.MouseMove += picb_MouseMove;
            picBox.Cursor = Cursors.Hand;
            picBox.LocationChanged += PicBox_LocationChange;
            picBox.MouseDown += picb_MouseDown;
            picBox.MouseUp += picb_MouseUp;
            pnlContainer.Controls.Add(picBox);
            top += picBox.Height + 10;
            if (pageIndex == 0)
            {
                picHeader = picBox;
                lastPicBox = picBox;
            }
            else
            {
                lastPicBox.NextPic = picBox;
                lastPicBox = picBox;
            }

            pageIndex++;
        }

        // The scroll range adds half a page past the last box, so the last page can scroll fully
        // into view.
        vScrollBar1.Maximum = top + (int)realHeight / 2;
        vScrollBar1.LargeChange = (int)realHeight;
    }

    private void picb_MouseDown(object sender, MouseEventArgs e)
    {
        (sender as Control).SuspendLayout();
        mouseDownTime_ScrollValue = vScrollBar1.Value;
        mouseDownTimePosition = e.Location.Y;
        pnlContainer.SuspendLayout();
    }

    private void picb_MouseUp(object sender, MouseEventArgs e)
    {
        (sender as Control).ResumeLayout();
        pnlContainer.ResumeLayout();
    }

    private void picb_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && mouseDownTimePosition - e.Location.Y != 0)
        {
            // The drag distance is the mouse-down Y minus the current Y, so dragging upward moves
            // toward later pages. DoEvents repaints the pages during the drag.
            int distance = mouseDownTimePosition - e.Location.Y;
            int newValue = distance + vScrollBar1.Value;
            if (newValue <= vScrollBar1.Minimum)
            {
                var ev = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Minimum);
                vScrollBar1_Scroll(null, ev);
                vScrollBar1.Value = vScrollBar1.Minimum;
            }
            else if (newValue >= vScrollBar1.Maximum)
            {
                var ev = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Maximum);
                vScrollBar1_Scroll(null, ev);
                vScrollBar1.Value = vScrollBar1.Maximum;
            }
            else
            {
                var ev = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Value + distance);
                vScrollBar1_Scroll(null, ev);
                vScrollBar1.Value += distance;
            }

            Application.DoEvents();
        }
    }

    /// <summary>
    ///     اسکرول به صفحه مورد نظر
    /// </summary>
    /// <param name="pageNumber">صفحه مورد نظر</param>
    public void ScrollToSpecificPage(int pageNumber)
    {
        // pageNumber is zero-based and must match the Tag of an existing page box. Tags are boxed
        // ints, so they are compared as strings.
        PicBox picBox = null;
        foreach (Control item in pnlContainer.Controls)
        {
            if (item is PicBox && (item as PicBox).Tag.ToString() == pageNumber.ToString())
            {
                picBox = item as PicBox;
                break;
            }
        }

        // Moving the chain head by minus the target's VirtualTop puts the target page's top at 0.
        // The scroll value is set to pageNumber × (page height + 10) to match.
        int shift = Convert.ToInt32(0 - picBox.VirtualTop);
        vScrollBar1.Value = Convert.ToInt32(pageNumber * (picHeader.VirtualHeight + 10));
        picHeader.VirtualTop += shift;
        lastValue = vScrollBar1.Value;
    }

    private void picb_Paint(object sender, PaintEventArgs e)
    {
        var picBox = sender as PicBox;
        // Only pages made visible get painted, so a page is rendered the first time it scrolls
        // into view. RequestedForLoad is set before the thread starts, so repeated paints never
        // start a second render. Background threads do not keep the process alive.
        if (!picBox.RequestedForLoad)
        {
            picBox.RequestedForLoad = true;
            var thread = new Thread(SetPicToPicb);
            thread.IsBackground = true;
            thread.Start(new RequestPic((int)picBox.Tag, picBox));
        }
    }

    private void PicBox_LocationChange(object sender, EventArgs e)
    {
        // trackBar1_Scroll sets this flag while it resizes the chain, so those moves do not change
        // the current page or visibility.
        if (!disableLocationChange)
        {
            var picBox = sender as PicBox;
            // A page becomes current if its top is inside the upper three quarters of the panel,
            // or if its top is above the panel and its bottom still reaches below the top quarter.
            // For example, with a 600 px panel, that means a top between 0 and 449, or a negative
            // top with top + height > 150.
            if ((picBox.VirtualTop < pnlContainer.Height / 4 * 3 && picBox.VirtualTop > 0) || picBox.VirtualTop == 0)
            {
                CurrentPageNumber = (int)picBox.Tag + 1;
            }
            else if (picBox.VirtualTop + picBox.VirtualHeight > pnlContainer.Height / 4 && picBox.VirtualTop < 0)
            {
                CurrentPageNumber = (int)picBox.Tag + 1;
            }

            // A page is visible only while it vertically overlaps the panel, which keeps
            // off-screen pages from painting and so from rendering.
            if (picBox.VirtualTop > 0 - picBox.Height && picBox.VirtualTop < pnlContainer.Height)
            {
                picBox.Visible = true;
            }
            else
            {
                picBox.Visible = false;
            }
        }
    }

    /// <summary>
    /// This runs twice per page. On the worker thread it renders and then calls Invoke to re-enter
    /// itself on the UI thread, where InvokeRequired is false and the image is assigned. The lock
    /// serialises renders because RenderPage changes CurrentPage and other state on the single
    /// shared wrapper. The lock is still held while the UI thread assigns the image.
    /// </summary>
    private void SetPicToPicb(object requestData)
    {
        if (InvokeRequired)
        {
            lock (_pdfDoc)
            {
                var requestPic = requestData as RequestPic;
                requestPic.loadedImage = RenderPage(_pdfDoc, requestPic.pageNumber);
                Invoke(new ParameterizedThreadStart(SetPicToPicb), requestPic);
            }
        }
        else
        {
            (requestData as RequestPic).SetPic();
        }
    }

    private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
    {
        // Mono gives an arrow step OldValue -1: the step is counted from lastValue instead.
        defScroll = e.NewValue - (e.OldValue < 0 ? lastValue : e.OldValue);
        if (e.Type == ScrollEventType.SmallDecrement || e.Type == ScrollEventType.SmallIncrement)
        {
            picHeader.VirtualTop -= defScroll;
            lastValue = e.NewValue;
        }
        else
        {
            lblPageNumber.Visible = true;
            // The page estimate is value / (page height + 10) + 1, rounded. For example, value
            // 2100 with a 1000 px page gives 2100 / 1010 + 1 ≈ 3.
            lblPageNumber.Text = Math.Round(vScrollBar1.Value / (float)(picHeader.Height + 10) + 1f).ToString();
            timer1.Enabled = false;
            timer1.Enabled = true;
        }
    }

    private PictureBox GetNewPicBox(int w, int h)
    {
        var pictureBox = new PictureBox();
        pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox.BorderStyle = BorderStyle.FixedSingle;
        pictureBox.Width = w;
        pictureBox.Height = h;
        return pictureBox;
    }

    private void pnlContainer_SizeChanged(object sender, EventArgs e)
    {
        SetPageToCenter();
    }

    private void SetPageToCenter()
    {
        if (picHeader != null)
        {
            // This centres the head page horizontally. For example, a 600 px page in a 892 px
            // panel gets a left of 146.
            picHeader.VirtualLeft = (pnlContainer.Width - picHeader.Width) / 2;
        }
    }

    /// <summary>
    /// The size is the real size × value / 10. For example, at value 15 a 1020 px wide page becomes
    /// 1530 px, and the label shows 150 %. Convert.ToInt16 limits sizes to 32767.
    /// </summary>
    private void trackBar1_Scroll(object sender, EventArgs e)
    {
        float shrink = 10f / trackBar1.Value;
        lblZoom.Text = Convert.ToInt32(100f / shrink) + " % ";
        if (picHeader != null)
        {
            disableLocationChange = true;
            picHeader.VirtualWidth = Convert.ToInt16(realWidth / shrink);
            picHeader.VirtualHeight = Convert.ToInt16(realHeight / shrink);
            // After a resize, the range is recalculated and the view jumps back to the current
            // page so the reader keeps their place.
            vScrollBar1.Maximum = Convert.ToInt32(_pdfDoc.PageCount * (picHeader.VirtualHeight + 10));
            ScrollToSpecificPage(CurrentPageNumber - 1);
            disableLocationChange = false;
            SetPageToCenter();
        }
    }

    private void vScrollBar1_ValueChanged(object sender, EventArgs e)
    {
    }

    private void txtPage_TextChanged(object sender, EventArgs e)
    {
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        // This applies in one step all the movement since the last shift, because lastValue still
        // holds the value at that shift.
        picHeader.VirtualTop -= vScrollBar1.Value - lastValue;
        lastValue = vScrollBar1.Value;
        timer1.Enabled = false;
        lblPageNumber.Visible = false;
    }

    private void pnlContainer_MouseEnter(object sender, EventArgs e)
    {
        // Wheel events go to the focused control, so hovering over a page or the scroll bar hands
        // focus to the panel.
        pnlContainer.Focus();
    }

    private void vScrollBar1_MouseEnter(object sender, EventArgs e)
    {
        pnlContainer.Focus();
    }

    private void panel1_Paint(object sender, PaintEventArgs e)
    {
    }

    private void btnOpenInAcrobat_Click(object sender, EventArgs e)
    {
        try
        {
            // The path is quoted so spaces survive, and launch failures are ignored.
            Process.Start(adobePath, "\"" + PdfFileAddress + "\"");
        }
        catch
        {
        }
    }
}
