using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PDFViewer;

public partial class PdfViewer
{
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfViewer));
        panel1 = new System.Windows.Forms.Panel();
        btnOpenInAcrobat = new System.Windows.Forms.Button();
        groupBox1 = new System.Windows.Forms.GroupBox();
        btnZoomIn = new System.Windows.Forms.Button();
        btnZoomOut = new System.Windows.Forms.Button();
        btnBookmark = new System.Windows.Forms.Button();
        btnShowHideBookmark = new System.Windows.Forms.Button();
        lblZoom = new System.Windows.Forms.Label();
        grpSeperate4 = new System.Windows.Forms.GroupBox();
        btnNote = new System.Windows.Forms.Button();
        grpSeperate3 = new System.Windows.Forms.GroupBox();
        btnFitShowFullPage = new System.Windows.Forms.Button();
        btnFitToPage = new System.Windows.Forms.Button();
        btnSave = new System.Windows.Forms.Button();
        grpSeperate2 = new System.Windows.Forms.GroupBox();
        grpSeperate1 = new System.Windows.Forms.GroupBox();
        btnLastPage = new System.Windows.Forms.Button();
        btnNextPage = new System.Windows.Forms.Button();
        btnFirstPage = new System.Windows.Forms.Button();
        btnPrePage = new System.Windows.Forms.Button();
        txtPage = new System.Windows.Forms.TextBox();
        lblPageCount = new System.Windows.Forms.Label();
        trackBar1 = new System.Windows.Forms.TrackBar();
        picBoxShowTreeView = new System.Windows.Forms.PictureBox();
        picBoxHideTreeView = new System.Windows.Forms.PictureBox();
        vScrollBar1 = new System.Windows.Forms.VScrollBar();
        tvBookmarks = new System.Windows.Forms.TreeView();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        contextMenuStripBookmark = new System.Windows.Forms.ContextMenuStrip(components);
        bookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        removeBookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        picBoxPdfPage = new System.Windows.Forms.PictureBox();
        timer1 = new System.Windows.Forms.Timer(components);
        lblPageNumber = new System.Windows.Forms.Label();
        pnlContainer = new System.Windows.Forms.Panel();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)trackBar1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)picBoxShowTreeView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)picBoxHideTreeView).BeginInit();
        contextMenuStripBookmark.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)picBoxPdfPage).BeginInit();
        pnlContainer.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.Controls.Add(btnOpenInAcrobat);
        panel1.Controls.Add(groupBox1);
        panel1.Controls.Add(btnZoomIn);
        panel1.Controls.Add(btnZoomOut);
        panel1.Controls.Add(btnBookmark);
        panel1.Controls.Add(btnShowHideBookmark);
        panel1.Controls.Add(lblZoom);
        panel1.Controls.Add(grpSeperate4);
        panel1.Controls.Add(btnNote);
        panel1.Controls.Add(grpSeperate3);
        panel1.Controls.Add(btnFitShowFullPage);
        panel1.Controls.Add(btnFitToPage);
        panel1.Controls.Add(btnSave);
        panel1.Controls.Add(grpSeperate2);
        panel1.Controls.Add(grpSeperate1);
        panel1.Controls.Add(btnLastPage);
        panel1.Controls.Add(btnNextPage);
        panel1.Controls.Add(btnFirstPage);
        panel1.Controls.Add(btnPrePage);
        panel1.Controls.Add(txtPage);
        panel1.Controls.Add(lblPageCount);
        panel1.Dock = System.Windows.Forms.DockStyle.Top;
        panel1.Location = new System.Drawing.Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(1205, 43);
        panel1.TabIndex = 2;
        panel1.Paint += panel1_Paint;
        // 
        // btnOpenInAcrobat
        // 
        btnOpenInAcrobat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnOpenInAcrobat.ForeColor = System.Drawing.Color.Black;
        btnOpenInAcrobat.Image = (System.Drawing.Image)(resources.GetObject("btnOpenInAcrobat.Image"));
        btnOpenInAcrobat.Location = new System.Drawing.Point(467, 3);
        btnOpenInAcrobat.Name = "btnOpenInAcrobat";
        btnOpenInAcrobat.Size = new System.Drawing.Size(37, 36);
        btnOpenInAcrobat.TabIndex = 124;
        btnOpenInAcrobat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnOpenInAcrobat.UseVisualStyleBackColor = true;
        btnOpenInAcrobat.Click += btnOpenInAcrobat_Click;
        // 
        // groupBox1
        // 
        groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
        groupBox1.Location = new System.Drawing.Point(508, -1);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(2, 44);
        groupBox1.TabIndex = 123;
        groupBox1.TabStop = false;
        groupBox1.Text = "groupBox1";
        // 
        // btnZoomIn
        // 
        btnZoomIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnZoomIn.Image = (System.Drawing.Image)(resources.GetObject("btnZoomIn.Image"));
        btnZoomIn.Location = new System.Drawing.Point(847, 3);
        btnZoomIn.Name = "btnZoomIn";
        btnZoomIn.Size = new System.Drawing.Size(37, 36);
        btnZoomIn.TabIndex = 8;
        btnZoomIn.UseVisualStyleBackColor = true;
        btnZoomIn.Click += btnZoomIn_Click;
        // 
        // btnZoomOut
        // 
        btnZoomOut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnZoomOut.Image = (System.Drawing.Image)(resources.GetObject("btnZoomOut.Image"));
        btnZoomOut.Location = new System.Drawing.Point(734, 3);
        btnZoomOut.Name = "btnZoomOut";
        btnZoomOut.Size = new System.Drawing.Size(37, 36);
        btnZoomOut.TabIndex = 6;
        btnZoomOut.UseVisualStyleBackColor = true;
        btnZoomOut.Click += btnZoomOut_Click;
        // 
        // btnBookmark
        // 
        btnBookmark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnBookmark.Enabled = false;
        btnBookmark.ForeColor = System.Drawing.Color.Black;
        btnBookmark.Image = (System.Drawing.Image)(resources.GetObject("btnBookmark.Image"));
        btnBookmark.Location = new System.Drawing.Point(513, 3);
        btnBookmark.Name = "btnBookmark";
        btnBookmark.Size = new System.Drawing.Size(37, 36);
        btnBookmark.TabIndex = 117;
        btnBookmark.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnBookmark.UseVisualStyleBackColor = true;
        btnBookmark.Click += btnBookmark_Click;
        // 
        // btnShowHideBookmark
        // 
        btnShowHideBookmark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnShowHideBookmark.Image = (System.Drawing.Image)(resources.GetObject("btnShowHideBookmark.Image"));
        btnShowHideBookmark.Location = new System.Drawing.Point(1166, 3);
        btnShowHideBookmark.Name = "btnShowHideBookmark";
        btnShowHideBookmark.Size = new System.Drawing.Size(37, 36);
        btnShowHideBookmark.TabIndex = 0;
        btnShowHideBookmark.UseVisualStyleBackColor = true;
        btnShowHideBookmark.Click += btnShowHideBookmark_Click;
        // 
        // lblZoom
        // 
        lblZoom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        lblZoom.BackColor = System.Drawing.Color.White;
        lblZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
        lblZoom.Location = new System.Drawing.Point(774, 7);
        lblZoom.Name = "lblZoom";
        lblZoom.Size = new System.Drawing.Size(70, 29);
        lblZoom.TabIndex = 7;
        lblZoom.Tag = "100";
        lblZoom.Text = "100 %";
        lblZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // grpSeperate4
        // 
        grpSeperate4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        grpSeperate4.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
        grpSeperate4.Location = new System.Drawing.Point(592, -1);
        grpSeperate4.Name = "grpSeperate4";
        grpSeperate4.Size = new System.Drawing.Size(2, 44);
        grpSeperate4.TabIndex = 112;
        grpSeperate4.TabStop = false;
        grpSeperate4.Text = "groupBox3";
        // 
        // btnNote
        // 
        btnNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnNote.Enabled = false;
        btnNote.ForeColor = System.Drawing.Color.Black;
        btnNote.Image = (System.Drawing.Image)(resources.GetObject("btnNote.Image"));
        btnNote.Location = new System.Drawing.Point(552, 3);
        btnNote.Name = "btnNote";
        btnNote.Size = new System.Drawing.Size(37, 36);
        btnNote.TabIndex = 13;
        btnNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnNote.UseVisualStyleBackColor = true;
        btnNote.Click += btnNote_Click;
        // 
        // grpSeperate3
        // 
        grpSeperate3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        grpSeperate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
        grpSeperate3.Location = new System.Drawing.Point(637, -1);
        grpSeperate3.Name = "grpSeperate3";
        grpSeperate3.Size = new System.Drawing.Size(2, 44);
        grpSeperate3.TabIndex = 109;
        grpSeperate3.TabStop = false;
        grpSeperate3.Text = "groupBox2";
        // 
        // btnFitShowFullPage
        // 
        btnFitShowFullPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnFitShowFullPage.Image = (System.Drawing.Image)(resources.GetObject("btnFitShowFullPage.Image"));
        btnFitShowFullPage.Location = new System.Drawing.Point(642, 3);
        btnFitShowFullPage.Name = "btnFitShowFullPage";
        btnFitShowFullPage.Size = new System.Drawing.Size(37, 36);
        btnFitShowFullPage.TabIndex = 10;
        btnFitShowFullPage.UseVisualStyleBackColor = true;
        btnFitShowFullPage.Click += btnFitShowFullPage_Click;
        // 
        // btnFitToPage
        // 
        btnFitToPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnFitToPage.Image = (System.Drawing.Image)(resources.GetObject("btnFitToPage.Image"));
        btnFitToPage.Location = new System.Drawing.Point(682, 3);
        btnFitToPage.Name = "btnFitToPage";
        btnFitToPage.Size = new System.Drawing.Size(37, 36);
        btnFitToPage.TabIndex = 9;
        btnFitToPage.UseVisualStyleBackColor = true;
        btnFitToPage.Click += btnFitToPage_Click;
        // 
        // btnSave
        // 
        btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnSave.Enabled = false;
        btnSave.ForeColor = System.Drawing.Color.Black;
        btnSave.Image = (System.Drawing.Image)(resources.GetObject("btnSave.Image"));
        btnSave.Location = new System.Drawing.Point(597, 3);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(37, 36);
        btnSave.TabIndex = 12;
        btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;
        // 
        // grpSeperate2
        // 
        grpSeperate2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        grpSeperate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
        grpSeperate2.Location = new System.Drawing.Point(725, -1);
        grpSeperate2.Name = "grpSeperate2";
        grpSeperate2.Size = new System.Drawing.Size(2, 44);
        grpSeperate2.TabIndex = 12;
        grpSeperate2.TabStop = false;
        grpSeperate2.Text = "groupBox1";
        // 
        // grpSeperate1
        // 
        grpSeperate1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        grpSeperate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
        grpSeperate1.Location = new System.Drawing.Point(893, 1);
        grpSeperate1.Name = "grpSeperate1";
        grpSeperate1.Size = new System.Drawing.Size(2, 44);
        grpSeperate1.TabIndex = 8;
        grpSeperate1.TabStop = false;
        grpSeperate1.Text = "groupBox1";
        // 
        // btnLastPage
        // 
        btnLastPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnLastPage.Image = (System.Drawing.Image)(resources.GetObject("btnLastPage.Image"));
        btnLastPage.Location = new System.Drawing.Point(903, 3);
        btnLastPage.Name = "btnLastPage";
        btnLastPage.Size = new System.Drawing.Size(48, 36);
        btnLastPage.TabIndex = 5;
        btnLastPage.UseVisualStyleBackColor = true;
        btnLastPage.Click += btnLastPage_Click;
        // 
        // btnNextPage
        // 
        btnNextPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnNextPage.Image = (System.Drawing.Image)(resources.GetObject("btnNextPage.Image"));
        btnNextPage.Location = new System.Drawing.Point(950, 3);
        btnNextPage.Name = "btnNextPage";
        btnNextPage.Size = new System.Drawing.Size(37, 36);
        btnNextPage.TabIndex = 4;
        btnNextPage.UseVisualStyleBackColor = true;
        btnNextPage.Click += btnNextPage_Click;
        // 
        // btnFirstPage
        // 
        btnFirstPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnFirstPage.Image = (System.Drawing.Image)(resources.GetObject("btnFirstPage.Image"));
        btnFirstPage.Location = new System.Drawing.Point(1119, 3);
        btnFirstPage.Name = "btnFirstPage";
        btnFirstPage.Size = new System.Drawing.Size(48, 36);
        btnFirstPage.TabIndex = 1;
        btnFirstPage.UseVisualStyleBackColor = true;
        btnFirstPage.Click += btnFirstPage_Click;
        // 
        // btnPrePage
        // 
        btnPrePage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnPrePage.Image = (System.Drawing.Image)(resources.GetObject("btnPrePage.Image"));
        btnPrePage.Location = new System.Drawing.Point(1083, 3);
        btnPrePage.Name = "btnPrePage";
        btnPrePage.Size = new System.Drawing.Size(37, 36);
        btnPrePage.TabIndex = 2;
        btnPrePage.UseVisualStyleBackColor = true;
        btnPrePage.Click += btnPrePage_Click;
        // 
        // txtPage
        // 
        txtPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
        txtPage.Location = new System.Drawing.Point(992, 7);
        txtPage.Name = "txtPage";
        txtPage.Size = new System.Drawing.Size(42, 24);
        txtPage.TabIndex = 3;
        txtPage.Text = "1";
        txtPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtPage.TextChanged += txtPage_TextChanged;
        txtPage.DragEnter += txtPage_DragEnter;
        txtPage.Enter += txtPage_Enter;
        txtPage.KeyDown += txtPage_KeyDown;
        txtPage.Leave += txtPage_Leave;
        // 
        // lblPageCount
        // 
        lblPageCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        lblPageCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
        lblPageCount.Location = new System.Drawing.Point(1037, 9);
        lblPageCount.Name = "lblPageCount";
        lblPageCount.Size = new System.Drawing.Size(42, 24);
        lblPageCount.TabIndex = 122;
        lblPageCount.Text = "----";
        lblPageCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // trackBar1
        // 
        trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        trackBar1.AutoSize = false;
        trackBar1.LargeChange = 0;
        trackBar1.Location = new System.Drawing.Point(993, 356);
        trackBar1.Maximum = 22;
        trackBar1.Minimum = 1;
        trackBar1.Name = "trackBar1";
        trackBar1.Size = new System.Drawing.Size(127, 40);
        trackBar1.SmallChange = 0;
        trackBar1.TabIndex = 119;
        trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
        trackBar1.Value = 10;
        trackBar1.Visible = false;
        trackBar1.Scroll += trackBar1_Scroll;
        // 
        // picBoxShowTreeView
        // 
        picBoxShowTreeView.Image = (System.Drawing.Image)(resources.GetObject("picBoxShowTreeView.Image"));
        picBoxShowTreeView.Location = new System.Drawing.Point(1055, 425);
        picBoxShowTreeView.Name = "picBoxShowTreeView";
        picBoxShowTreeView.Size = new System.Drawing.Size(28, 28);
        picBoxShowTreeView.TabIndex = 116;
        picBoxShowTreeView.TabStop = false;
        picBoxShowTreeView.Visible = false;
        // 
        // picBoxHideTreeView
        // 
        picBoxHideTreeView.Image = (System.Drawing.Image)(resources.GetObject("picBoxHideTreeView.Image"));
        picBoxHideTreeView.Location = new System.Drawing.Point(1021, 425);
        picBoxHideTreeView.Name = "picBoxHideTreeView";
        picBoxHideTreeView.Size = new System.Drawing.Size(28, 28);
        picBoxHideTreeView.TabIndex = 115;
        picBoxHideTreeView.TabStop = false;
        picBoxHideTreeView.Visible = false;
        // 
        // vScrollBar1
        // 
        vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
        vScrollBar1.LargeChange = 101;
        vScrollBar1.Location = new System.Drawing.Point(892, 43);
        vScrollBar1.Name = "vScrollBar1";
        vScrollBar1.Size = new System.Drawing.Size(16, 653);
        vScrollBar1.SmallChange = 100;
        vScrollBar1.TabIndex = 5;
        vScrollBar1.Scroll += vScrollBar1_Scroll;
        vScrollBar1.ValueChanged += vScrollBar1_ValueChanged;
        vScrollBar1.MouseEnter += vScrollBar1_MouseEnter;
        // 
        // tvBookmarks
        // 
        tvBookmarks.Dock = System.Windows.Forms.DockStyle.Right;
        tvBookmarks.Font = new System.Drawing.Font("Nazli", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
        tvBookmarks.Location = new System.Drawing.Point(908, 43);
        tvBookmarks.Name = "tvBookmarks";
        tvBookmarks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        tvBookmarks.RightToLeftLayout = true;
        tvBookmarks.Size = new System.Drawing.Size(297, 653);
        tvBookmarks.TabIndex = 10;
        tvBookmarks.AfterSelect += tvBookmarks_AfterSelect;
        // 
        // contextMenuStripBookmark
        // 
        contextMenuStripBookmark.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
        contextMenuStripBookmark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            bookmarkToolStripMenuItem,
            removeBookmarkToolStripMenuItem});
        contextMenuStripBookmark.Name = "contextMenuStripBookmark";
        contextMenuStripBookmark.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        contextMenuStripBookmark.Size = new System.Drawing.Size(177, 52);
        contextMenuStripBookmark.Opening += contextMenuStripBookmark_Opening;
        // 
        // bookmarkToolStripMenuItem
        // 
        bookmarkToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("bookmarkToolStripMenuItem.Image"));
        bookmarkToolStripMenuItem.Name = "bookmarkToolStripMenuItem";
        bookmarkToolStripMenuItem.Size = new System.Drawing.Size(176, 24);
        bookmarkToolStripMenuItem.Text = "علامتگذاری صفحه";
        bookmarkToolStripMenuItem.Click += bookmarkToolStripMenuItem_Click;
        // 
        // removeBookmarkToolStripMenuItem
        // 
        removeBookmarkToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("removeBookmarkToolStripMenuItem.Image"));
        removeBookmarkToolStripMenuItem.Name = "removeBookmarkToolStripMenuItem";
        removeBookmarkToolStripMenuItem.Size = new System.Drawing.Size(176, 24);
        removeBookmarkToolStripMenuItem.Text = "حذف علامتگذاری";
        removeBookmarkToolStripMenuItem.Click += removeBookmarkToolStripMenuItem_Click;
        // 
        // picBoxPdfPage
        // 
        picBoxPdfPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        picBoxPdfPage.Image = (System.Drawing.Image)(resources.GetObject("picBoxPdfPage.Image"));
        picBoxPdfPage.Location = new System.Drawing.Point(715, 73);
        picBoxPdfPage.Name = "picBoxPdfPage";
        picBoxPdfPage.Size = new System.Drawing.Size(102, 99);
        picBoxPdfPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        picBoxPdfPage.TabIndex = 1;
        picBoxPdfPage.TabStop = false;
        picBoxPdfPage.Visible = false;
        picBoxPdfPage.Click += picBoxPdfPage_Click;
        picBoxPdfPage.MouseMove += picBoxPdfPage_MouseMove;
        // 
        // timer1
        // 
        timer1.Interval = 500;
        timer1.Tick += timer1_Tick;
        // 
        // lblPageNumber
        // 
        lblPageNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        lblPageNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(253)), ((System.Byte)(221)));
        lblPageNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblPageNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
        lblPageNumber.Location = new System.Drawing.Point(791, -1);
        lblPageNumber.Name = "lblPageNumber";
        lblPageNumber.Size = new System.Drawing.Size(100, 29);
        lblPageNumber.TabIndex = 120;
        lblPageNumber.Text = "255";
        lblPageNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lblPageNumber.Visible = false;
        // 
        // pnlContainer
        // 
        pnlContainer.BackColor = System.Drawing.Color.Gray;
        pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        pnlContainer.Controls.Add(lblPageNumber);
        pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlContainer.Location = new System.Drawing.Point(0, 43);
        pnlContainer.Name = "pnlContainer";
        pnlContainer.Size = new System.Drawing.Size(892, 653);
        pnlContainer.TabIndex = 0;
        pnlContainer.SizeChanged += pnlContainer_SizeChanged;
        pnlContainer.Paint += pnlContainer_Paint;
        pnlContainer.MouseEnter += pnlContainer_MouseEnter;
        // 
        // PdfViewer
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        Controls.Add(picBoxShowTreeView);
        Controls.Add(picBoxHideTreeView);
        Controls.Add(pnlContainer);
        Controls.Add(vScrollBar1);
        Controls.Add(picBoxPdfPage);
        Controls.Add(trackBar1);
        Controls.Add(tvBookmarks);
        Controls.Add(panel1);
        DoubleBuffered = true;
        Name = "PdfViewer";
        Size = new System.Drawing.Size(1205, 696);
        Resize += PdfViewer_Resize;
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)trackBar1).EndInit();
        ((System.ComponentModel.ISupportInitialize)picBoxShowTreeView).EndInit();
        ((System.ComponentModel.ISupportInitialize)picBoxHideTreeView).EndInit();
        contextMenuStripBookmark.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)picBoxPdfPage).EndInit();
        pnlContainer.ResumeLayout(false);
        ResumeLayout(false);
    }

    private class RequestPic
    {
        public int pageNumber = 0;

        public PictureBox picb = null;

        public Image loadedImage = null;

        public RequestPic(int pageNum, PictureBox pic)
        {
            pageNumber = pageNum;
            picb = pic;
        }

        public void SetPic()
        {
            picb.Image = loadedImage;
        }
    }

    private Panel panel1;

    private Label lblZoom;

    public Panel pnlContainer;

    private GroupBox grpSeperate4;

    public Button btnNote;

    private GroupBox grpSeperate3;

    private Button btnFitShowFullPage;

    private Button btnFitToPage;

    public Button btnSave;

    private GroupBox grpSeperate2;

    private Button btnZoomOut;

    private GroupBox grpSeperate1;

    private Button btnLastPage;

    private Button btnNextPage;

    private Button btnFirstPage;

    private Button btnPrePage;

    private TextBox txtPage;

    private TreeView tvBookmarks;

    public Button btnShowHideBookmark;

    private PictureBox picBoxShowTreeView;

    private PictureBox picBoxHideTreeView;

    private Button btnZoomIn;

    private ToolTip toolTip1;

    private ContextMenuStrip contextMenuStripBookmark;

    private ToolStripMenuItem bookmarkToolStripMenuItem;

    private ToolStripMenuItem removeBookmarkToolStripMenuItem;

    private VScrollBar vScrollBar1;

    private PictureBox picBoxPdfPage;

    private TrackBar trackBar1;

    private Timer timer1;

    private Label lblPageCount;

    private GroupBox groupBox1;

    private Label lblPageNumber;

    public Button btnBookmark;

    public Button btnOpenInAcrobat;

    public delegate void SaveBookmarkDelegate(int pageNumber);
}
