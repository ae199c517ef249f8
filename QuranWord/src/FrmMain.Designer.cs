namespace QuranWord
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDownWindow = new System.Windows.Forms.Button();
            this.cmbSurah = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblsurahNameTitle = new System.Windows.Forms.Label();
            this.lblAyahNumberTitle = new System.Windows.Forms.Label();
            this.btnImportUrdu = new System.Windows.Forms.Button();
            this.txtSearchKey = new System.Windows.Forms.TextBox();
            this.rtbQuranText = new System.Windows.Forms.RichTextBox();
            this.EditorContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnInsertSelectedText = new System.Windows.Forms.Button();
            this.btnSelectBackColor = new System.Windows.Forms.Button();
            this.chkSeperateByNewLine = new System.Windows.Forms.CheckBox();
            this.btnInsertSelection = new System.Windows.Forms.Button();
            this.btnCopySelection = new System.Windows.Forms.Button();
            this.timerCheckChangeLanguage = new System.Windows.Forms.Timer(this.components);
            this.pnlColor = new System.Windows.Forms.Panel();
            this.lblBlue = new System.Windows.Forms.Label();
            this.lblRed = new System.Windows.Forms.Label();
            this.lblGreen = new System.Windows.Forms.Label();
            this.tbColorB = new System.Windows.Forms.TrackBar();
            this.tbColorG = new System.Windows.Forms.TrackBar();
            this.tbColorR = new System.Windows.Forms.TrackBar();
            this.lblColor2 = new System.Windows.Forms.Label();
            this.lblColor1 = new System.Windows.Forms.Label();
            this.chkAllSurahs = new System.Windows.Forms.CheckBox();
            this.lblColor8 = new System.Windows.Forms.Label();
            this.lblColor7 = new System.Windows.Forms.Label();
            this.lblColor6 = new System.Windows.Forms.Label();
            this.lblColor5 = new System.Windows.Forms.Label();
            this.lblColor4 = new System.Windows.Forms.Label();
            this.lblColor3 = new System.Windows.Forms.Label();
            this.pnlSearchResult = new System.Windows.Forms.Panel();
            this.lstSearchHistory = new System.Windows.Forms.ListBox();
            this.lblClearText = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.clumRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clumResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clumSurahName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clumAyahNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clumAyahNumber_UthmanTaha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clumSurahNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnShowSearchHistory = new System.Windows.Forms.Button();
            this.cmbSearchSource = new System.Windows.Forms.ComboBox();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.lblSearchTypeTitle = new System.Windows.Forms.Label();
            this.lblSourceTitle = new System.Windows.Forms.Label();
            this.Timer_Entered = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.EditorContextMenu.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorR)).BeginInit();
            this.pnlSearchResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnDownWindow);
            this.pnlTop.Controls.Add(this.cmbSurah);
            this.pnlTop.Controls.Add(this.txtNumber);
            this.pnlTop.Controls.Add(this.lblsurahNameTitle);
            this.pnlTop.Controls.Add(this.lblAyahNumberTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(730, 50);
            this.pnlTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(645, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(39, 34);
            this.btnClose.TabIndex = 12;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnDownWindow
            // 
            this.btnDownWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownWindow.BackColor = System.Drawing.Color.Transparent;
            this.btnDownWindow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btnDownWindow.FlatAppearance.BorderSize = 0;
            this.btnDownWindow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btnDownWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btnDownWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownWindow.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownWindow.ForeColor = System.Drawing.Color.Black;
            this.btnDownWindow.Image = ((System.Drawing.Image)(resources.GetObject("btnDownWindow.Image")));
            this.btnDownWindow.Location = new System.Drawing.Point(684, 6);
            this.btnDownWindow.Name = "btnDownWindow";
            this.btnDownWindow.Size = new System.Drawing.Size(39, 34);
            this.btnDownWindow.TabIndex = 11;
            this.btnDownWindow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDownWindow.UseVisualStyleBackColor = false;
            this.btnDownWindow.Click += new System.EventHandler(this.btnDownWindow_Click);
            this.btnDownWindow.Enter += new System.EventHandler(this.btnDownWindow_Enter);
            this.btnDownWindow.MouseEnter += new System.EventHandler(this.btnDownWindow_MouseEnter);
            this.btnDownWindow.MouseLeave += new System.EventHandler(this.btnDownWindow_MouseLeave);
            // 
            // cmbSurah
            // 
            this.cmbSurah.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSurah.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSurah.BackColor = System.Drawing.Color.White;
            this.cmbSurah.DropDownHeight = 600;
            this.cmbSurah.DropDownWidth = 229;
            this.cmbSurah.Font = new System.Drawing.Font("Traditional Arabic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbSurah.FormattingEnabled = true;
            this.cmbSurah.IntegralHeight = false;
            this.cmbSurah.Location = new System.Drawing.Point(92, 8);
            this.cmbSurah.Name = "cmbSurah";
            this.cmbSurah.Size = new System.Drawing.Size(229, 31);
            this.cmbSurah.TabIndex = 1;
            this.cmbSurah.SelectedIndexChanged += new System.EventHandler(this.cmbSurah_SelectedIndexChanged);
            this.cmbSurah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSurah_KeyDown);
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.White;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(466, 11);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(88, 28);
            this.txtNumber.TabIndex = 1;
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumber_KeyDown);
            // 
            // lblsurahNameTitle
            // 
            this.lblsurahNameTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsurahNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblsurahNameTitle.Location = new System.Drawing.Point(7, 15);
            this.lblsurahNameTitle.Name = "lblsurahNameTitle";
            this.lblsurahNameTitle.Size = new System.Drawing.Size(104, 23);
            this.lblsurahNameTitle.TabIndex = 2;
            this.lblsurahNameTitle.Text = "Surah Name:";
            // 
            // lblAyahNumberTitle
            // 
            this.lblAyahNumberTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAyahNumberTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblAyahNumberTitle.Location = new System.Drawing.Point(370, 16);
            this.lblAyahNumberTitle.Name = "lblAyahNumberTitle";
            this.lblAyahNumberTitle.Size = new System.Drawing.Size(109, 23);
            this.lblAyahNumberTitle.TabIndex = 3;
            this.lblAyahNumberTitle.Text = "Ayah Number:";
            // 
            // btnImportUrdu
            // 
            this.btnImportUrdu.Location = new System.Drawing.Point(93, 239);
            this.btnImportUrdu.Name = "btnImportUrdu";
            this.btnImportUrdu.Size = new System.Drawing.Size(75, 29);
            this.btnImportUrdu.TabIndex = 13;
            this.btnImportUrdu.Text = "button1";
            this.btnImportUrdu.UseVisualStyleBackColor = true;
            this.btnImportUrdu.Visible = false;
            this.btnImportUrdu.Click += new System.EventHandler(this.btnImportUrdu_Click);
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtSearchKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchKey.Font = new System.Drawing.Font("Traditional Arabic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchKey.Location = new System.Drawing.Point(4, 8);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSearchKey.Size = new System.Drawing.Size(527, 37);
            this.txtSearchKey.TabIndex = 4;
            this.txtSearchKey.TextChanged += new System.EventHandler(this.txtSearchKey_TextChanged);
            this.txtSearchKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchKey_KeyDown);
            this.txtSearchKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchKey_KeyPress);
            // 
            // rtbQuranText
            // 
            this.rtbQuranText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(253)))), ((int)(((byte)(224)))));
            this.rtbQuranText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbQuranText.ContextMenuStrip = this.EditorContextMenu;
            this.rtbQuranText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbQuranText.Font = new System.Drawing.Font("KFGQPC Uthmanic Script HAFS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rtbQuranText.Location = new System.Drawing.Point(0, 50);
            this.rtbQuranText.Name = "rtbQuranText";
            this.rtbQuranText.ReadOnly = true;
            this.rtbQuranText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rtbQuranText.ShortcutsEnabled = false;
            this.rtbQuranText.Size = new System.Drawing.Size(730, 533);
            this.rtbQuranText.TabIndex = 1;
            this.rtbQuranText.Text = "";
            this.rtbQuranText.SelectionChanged += new System.EventHandler(this.rtbQuranText_SelectionChanged);
            this.rtbQuranText.Enter += new System.EventHandler(this.rtbQuranText_Enter);
            this.rtbQuranText.Leave += new System.EventHandler(this.rtbQuranText_Leave);
            this.rtbQuranText.MouseEnter += new System.EventHandler(this.rtbQuranText_MouseEnter);
            this.rtbQuranText.MouseLeave += new System.EventHandler(this.rtbQuranText_MouseLeave);
            // 
            // EditorContextMenu
            // 
            this.EditorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator1,
            this.selectAllToolStripMenuItem});
            this.EditorContextMenu.Name = "EditorContextMenu";
            this.EditorContextMenu.Size = new System.Drawing.Size(120, 98);
            this.EditorContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.EditorContextMenu_Opening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(116, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selectAllToolStripMenuItem.Image")));
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.selectAllToolStripMenuItem.Text = "SelectAll";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnInsertSelectedText);
            this.pnlBottom.Controls.Add(this.btnSelectBackColor);
            this.pnlBottom.Controls.Add(this.chkSeperateByNewLine);
            this.pnlBottom.Controls.Add(this.btnInsertSelection);
            this.pnlBottom.Controls.Add(this.btnCopySelection);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 583);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(730, 39);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnInsertSelectedText
            // 
            this.btnInsertSelectedText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertSelectedText.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertSelectedText.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnInsertSelectedText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsertSelectedText.ForeColor = System.Drawing.Color.Black;
            this.btnInsertSelectedText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertSelectedText.Image")));
            this.btnInsertSelectedText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsertSelectedText.Location = new System.Drawing.Point(331, 3);
            this.btnInsertSelectedText.Name = "btnInsertSelectedText";
            this.btnInsertSelectedText.Size = new System.Drawing.Size(134, 32);
            this.btnInsertSelectedText.TabIndex = 11;
            this.btnInsertSelectedText.Text = "Insert Selection";
            this.btnInsertSelectedText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInsertSelectedText.UseVisualStyleBackColor = false;
            this.btnInsertSelectedText.Click += new System.EventHandler(this.btnInsertSelectedText_Click);
            // 
            // btnSelectBackColor
            // 
            this.btnSelectBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectBackColor.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectBackColor.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnSelectBackColor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectBackColor.ForeColor = System.Drawing.Color.Black;
            this.btnSelectBackColor.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectBackColor.Image")));
            this.btnSelectBackColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectBackColor.Location = new System.Drawing.Point(93, 3);
            this.btnSelectBackColor.Name = "btnSelectBackColor";
            this.btnSelectBackColor.Size = new System.Drawing.Size(104, 32);
            this.btnSelectBackColor.TabIndex = 10;
            this.btnSelectBackColor.Text = "Back Color";
            this.btnSelectBackColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelectBackColor.UseVisualStyleBackColor = false;
            this.btnSelectBackColor.Click += new System.EventHandler(this.btnSelectBackColor_Click);
            // 
            // chkSeperateByNewLine
            // 
            this.chkSeperateByNewLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSeperateByNewLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSeperateByNewLine.BackColor = System.Drawing.Color.Transparent;
            this.chkSeperateByNewLine.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.chkSeperateByNewLine.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.chkSeperateByNewLine.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSeperateByNewLine.ForeColor = System.Drawing.Color.Black;
            this.chkSeperateByNewLine.Image = ((System.Drawing.Image)(resources.GetObject("chkSeperateByNewLine.Image")));
            this.chkSeperateByNewLine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSeperateByNewLine.Location = new System.Drawing.Point(1, 3);
            this.chkSeperateByNewLine.Name = "chkSeperateByNewLine";
            this.chkSeperateByNewLine.Size = new System.Drawing.Size(93, 32);
            this.chkSeperateByNewLine.TabIndex = 8;
            this.chkSeperateByNewLine.Text = "New Line";
            this.chkSeperateByNewLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSeperateByNewLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkSeperateByNewLine.UseVisualStyleBackColor = false;
            // 
            // btnInsertSelection
            // 
            this.btnInsertSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertSelection.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnInsertSelection.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsertSelection.ForeColor = System.Drawing.Color.Black;
            this.btnInsertSelection.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertSelection.Image")));
            this.btnInsertSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsertSelection.Location = new System.Drawing.Point(464, 3);
            this.btnInsertSelection.Name = "btnInsertSelection";
            this.btnInsertSelection.Size = new System.Drawing.Size(125, 32);
            this.btnInsertSelection.TabIndex = 1;
            this.btnInsertSelection.Text = "Insert  Ayah/s";
            this.btnInsertSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInsertSelection.UseVisualStyleBackColor = false;
            this.btnInsertSelection.Click += new System.EventHandler(this.btnInsertSelection_Click);
            // 
            // btnCopySelection
            // 
            this.btnCopySelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopySelection.BackColor = System.Drawing.Color.Transparent;
            this.btnCopySelection.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnCopySelection.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopySelection.ForeColor = System.Drawing.Color.Black;
            this.btnCopySelection.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySelection.Image")));
            this.btnCopySelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopySelection.Location = new System.Drawing.Point(588, 3);
            this.btnCopySelection.Name = "btnCopySelection";
            this.btnCopySelection.Size = new System.Drawing.Size(138, 32);
            this.btnCopySelection.TabIndex = 0;
            this.btnCopySelection.Text = "Copy  Selection";
            this.btnCopySelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopySelection.UseVisualStyleBackColor = false;
            this.btnCopySelection.Click += new System.EventHandler(this.btnCopySelection_Click);
            // 
            // timerCheckChangeLanguage
            // 
            this.timerCheckChangeLanguage.Enabled = true;
            this.timerCheckChangeLanguage.Interval = 400;
            this.timerCheckChangeLanguage.Tick += new System.EventHandler(this.timerCheckChangeLanguage_Tick);
            // 
            // pnlColor
            // 
            this.pnlColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.pnlColor.Controls.Add(this.lblBlue);
            this.pnlColor.Controls.Add(this.lblRed);
            this.pnlColor.Controls.Add(this.lblGreen);
            this.pnlColor.Controls.Add(this.tbColorB);
            this.pnlColor.Controls.Add(this.tbColorG);
            this.pnlColor.Controls.Add(this.tbColorR);
            this.pnlColor.Controls.Add(this.lblColor2);
            this.pnlColor.Controls.Add(this.lblColor1);
            this.pnlColor.Controls.Add(this.chkAllSurahs);
            this.pnlColor.Controls.Add(this.lblColor8);
            this.pnlColor.Controls.Add(this.lblColor7);
            this.pnlColor.Controls.Add(this.lblColor6);
            this.pnlColor.Controls.Add(this.lblColor5);
            this.pnlColor.Controls.Add(this.lblColor4);
            this.pnlColor.Controls.Add(this.lblColor3);
            this.pnlColor.Location = new System.Drawing.Point(121, 390);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(426, 187);
            this.pnlColor.TabIndex = 3;
            this.pnlColor.Visible = false;
            this.pnlColor.Leave += new System.EventHandler(this.pnlColor_Leave);
            // 
            // lblBlue
            // 
            this.lblBlue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblBlue.Location = new System.Drawing.Point(6, 114);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new System.Drawing.Size(63, 23);
            this.lblBlue.TabIndex = 5;
            this.lblBlue.Text = "Blue:";
            // 
            // lblRed
            // 
            this.lblRed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblRed.Location = new System.Drawing.Point(6, 15);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(63, 23);
            this.lblRed.TabIndex = 3;
            this.lblRed.Text = "Red:";
            // 
            // lblGreen
            // 
            this.lblGreen.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblGreen.Location = new System.Drawing.Point(6, 65);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(63, 23);
            this.lblGreen.TabIndex = 4;
            this.lblGreen.Text = "Green:";
            // 
            // tbColorB
            // 
            this.tbColorB.Location = new System.Drawing.Point(63, 104);
            this.tbColorB.Maximum = 255;
            this.tbColorB.Name = "tbColorB";
            this.tbColorB.Size = new System.Drawing.Size(357, 45);
            this.tbColorB.TabIndex = 2;
            this.tbColorB.TickFrequency = 8;
            this.tbColorB.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbColorB.Value = 1;
            this.tbColorB.Scroll += new System.EventHandler(this.tbColorB_Scroll);
            // 
            // tbColorG
            // 
            this.tbColorG.Location = new System.Drawing.Point(63, 54);
            this.tbColorG.Maximum = 255;
            this.tbColorG.Name = "tbColorG";
            this.tbColorG.Size = new System.Drawing.Size(357, 45);
            this.tbColorG.TabIndex = 1;
            this.tbColorG.TickFrequency = 8;
            this.tbColorG.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbColorG.Value = 1;
            this.tbColorG.Scroll += new System.EventHandler(this.tbColorG_Scroll);
            // 
            // tbColorR
            // 
            this.tbColorR.Location = new System.Drawing.Point(63, 4);
            this.tbColorR.Maximum = 255;
            this.tbColorR.Name = "tbColorR";
            this.tbColorR.Size = new System.Drawing.Size(357, 45);
            this.tbColorR.TabIndex = 0;
            this.tbColorR.TickFrequency = 8;
            this.tbColorR.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbColorR.Scroll += new System.EventHandler(this.tbColorR_Scroll);
            // 
            // lblColor2
            // 
            this.lblColor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor2.BackColor = System.Drawing.Color.White;
            this.lblColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor2.Location = new System.Drawing.Point(186, 152);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Size = new System.Drawing.Size(32, 30);
            this.lblColor2.TabIndex = 19;
            this.lblColor2.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblColor1
            // 
            this.lblColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(253)))), ((int)(((byte)(224)))));
            this.lblColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor1.Location = new System.Drawing.Point(152, 152);
            this.lblColor1.Name = "lblColor1";
            this.lblColor1.Size = new System.Drawing.Size(32, 30);
            this.lblColor1.TabIndex = 18;
            this.lblColor1.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // chkAllSurahs
            // 
            this.chkAllSurahs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllSurahs.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAllSurahs.BackColor = System.Drawing.Color.DarkGray;
            this.chkAllSurahs.Checked = true;
            this.chkAllSurahs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllSurahs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkAllSurahs.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.chkAllSurahs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAllSurahs.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkAllSurahs.ForeColor = System.Drawing.Color.Black;
            this.chkAllSurahs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAllSurahs.Location = new System.Drawing.Point(3, 152);
            this.chkAllSurahs.Name = "chkAllSurahs";
            this.chkAllSurahs.Size = new System.Drawing.Size(174, 30);
            this.chkAllSurahs.TabIndex = 13;
            this.chkAllSurahs.Text = "Search All Surahs";
            this.chkAllSurahs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAllSurahs.UseVisualStyleBackColor = false;
            this.chkAllSurahs.Visible = false;
            this.chkAllSurahs.CheckedChanged += new System.EventHandler(this.chkAllSurahs_CheckedChanged);
            // 
            // lblColor8
            // 
            this.lblColor8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor8.BackColor = System.Drawing.Color.Thistle;
            this.lblColor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor8.Location = new System.Drawing.Point(390, 152);
            this.lblColor8.Name = "lblColor8";
            this.lblColor8.Size = new System.Drawing.Size(32, 30);
            this.lblColor8.TabIndex = 17;
            this.lblColor8.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblColor7
            // 
            this.lblColor7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor7.BackColor = System.Drawing.Color.Gainsboro;
            this.lblColor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor7.Location = new System.Drawing.Point(356, 152);
            this.lblColor7.Name = "lblColor7";
            this.lblColor7.Size = new System.Drawing.Size(32, 30);
            this.lblColor7.TabIndex = 16;
            this.lblColor7.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblColor6
            // 
            this.lblColor6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor6.BackColor = System.Drawing.Color.LightBlue;
            this.lblColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor6.Location = new System.Drawing.Point(322, 152);
            this.lblColor6.Name = "lblColor6";
            this.lblColor6.Size = new System.Drawing.Size(32, 30);
            this.lblColor6.TabIndex = 15;
            this.lblColor6.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblColor5
            // 
            this.lblColor5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor5.Location = new System.Drawing.Point(288, 152);
            this.lblColor5.Name = "lblColor5";
            this.lblColor5.Size = new System.Drawing.Size(32, 30);
            this.lblColor5.TabIndex = 14;
            this.lblColor5.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblColor4
            // 
            this.lblColor4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor4.Location = new System.Drawing.Point(254, 152);
            this.lblColor4.Name = "lblColor4";
            this.lblColor4.Size = new System.Drawing.Size(32, 30);
            this.lblColor4.TabIndex = 13;
            this.lblColor4.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblColor3
            // 
            this.lblColor3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(176)))), ((int)(((byte)(176)))));
            this.lblColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor3.Location = new System.Drawing.Point(220, 152);
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.Size = new System.Drawing.Size(32, 30);
            this.lblColor3.TabIndex = 12;
            this.lblColor3.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // pnlSearchResult
            // 
            this.pnlSearchResult.BackColor = System.Drawing.Color.Silver;
            this.pnlSearchResult.Controls.Add(this.btnImportUrdu);
            this.pnlSearchResult.Controls.Add(this.lstSearchHistory);
            this.pnlSearchResult.Controls.Add(this.lblClearText);
            this.pnlSearchResult.Controls.Add(this.dataGridView1);
            this.pnlSearchResult.Controls.Add(this.btnShowSearchHistory);
            this.pnlSearchResult.Controls.Add(this.txtSearchKey);
            this.pnlSearchResult.Controls.Add(this.cmbSearchSource);
            this.pnlSearchResult.Controls.Add(this.cmbSearchType);
            this.pnlSearchResult.Controls.Add(this.lblSearchTypeTitle);
            this.pnlSearchResult.Controls.Add(this.lblSourceTitle);
            this.pnlSearchResult.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSearchResult.Location = new System.Drawing.Point(730, 0);
            this.pnlSearchResult.Name = "pnlSearchResult";
            this.pnlSearchResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSearchResult.Size = new System.Drawing.Size(534, 622);
            this.pnlSearchResult.TabIndex = 4;
            // 
            // lstSearchHistory
            // 
            this.lstSearchHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.lstSearchHistory.Font = new System.Drawing.Font("Traditional Arabic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lstSearchHistory.FormattingEnabled = true;
            this.lstSearchHistory.ItemHeight = 29;
            this.lstSearchHistory.Items.AddRange(new object[] {
            "Sample1",
            "Sample2",
            "Sample3",
            "Sample4",
            "Sample5",
            "Sample6",
            "Sample7",
            "Sample8",
            "Sample1",
            "Sample2",
            "Sample3",
            "Sample4",
            "Sample5",
            "Sample6",
            "Sample7",
            "Sample8"});
            this.lstSearchHistory.Location = new System.Drawing.Point(4, 44);
            this.lstSearchHistory.Name = "lstSearchHistory";
            this.lstSearchHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lstSearchHistory.Size = new System.Drawing.Size(527, 4);
            this.lstSearchHistory.TabIndex = 16;
            this.lstSearchHistory.Visible = false;
            this.lstSearchHistory.Click += new System.EventHandler(this.lstSearchHistory_Click);
            this.lstSearchHistory.SelectedIndexChanged += new System.EventHandler(this.lstSearchHistory_SelectedIndexChanged);
            this.lstSearchHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSearchHistory_KeyDown);
            this.lstSearchHistory.Leave += new System.EventHandler(this.lstSearchHistory_Leave);
            // 
            // lblClearText
            // 
            this.lblClearText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblClearText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearText.Image = ((System.Drawing.Image)(resources.GetObject("lblClearText.Image")));
            this.lblClearText.Location = new System.Drawing.Point(36, 11);
            this.lblClearText.Name = "lblClearText";
            this.lblClearText.Size = new System.Drawing.Size(22, 31);
            this.lblClearText.TabIndex = 17;
            this.lblClearText.Visible = false;
            this.lblClearText.Click += new System.EventHandler(this.lblClearText_Click);
            this.lblClearText.MouseEnter += new System.EventHandler(this.lblClearText_MouseEnter);
            this.lblClearText.MouseLeave += new System.EventHandler(this.lblClearText_MouseLeave);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridView1.ColumnHeadersHeight = 32;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clumRowNumber,
            this.clumResult,
            this.clumSurahName,
            this.clumAyahNumber,
            this.clumAyahNumber_UthmanTaha,
            this.clumSurahNumber});
            this.dataGridView1.Location = new System.Drawing.Point(1, 87);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 35;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(533, 532);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.MouseEnter += new System.EventHandler(this.dataGridView1_MouseEnter);
            // 
            // clumRowNumber
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Traditional Arabic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.clumRowNumber.DefaultCellStyle = dataGridViewCellStyle19;
            this.clumRowNumber.Frozen = true;
            this.clumRowNumber.HeaderText = "#";
            this.clumRowNumber.Name = "clumRowNumber";
            this.clumRowNumber.ReadOnly = true;
            this.clumRowNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clumRowNumber.Width = 60;
            // 
            // clumResult
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("KFGQPC Uthmanic Script HAFS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.clumResult.DefaultCellStyle = dataGridViewCellStyle20;
            this.clumResult.Frozen = true;
            this.clumResult.HeaderText = "Result";
            this.clumResult.Name = "clumResult";
            this.clumResult.ReadOnly = true;
            this.clumResult.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clumResult.Width = 300;
            // 
            // clumSurahName
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("KFGQPC Uthmanic Script HAFS", 14.25F);
            this.clumSurahName.DefaultCellStyle = dataGridViewCellStyle21;
            this.clumSurahName.Frozen = true;
            this.clumSurahName.HeaderText = "Surah";
            this.clumSurahName.Name = "clumSurahName";
            this.clumSurahName.ReadOnly = true;
            this.clumSurahName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clumSurahName.Width = 90;
            // 
            // clumAyahNumber
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Traditional Arabic", 15.75F);
            this.clumAyahNumber.DefaultCellStyle = dataGridViewCellStyle22;
            this.clumAyahNumber.Frozen = true;
            this.clumAyahNumber.HeaderText = "Ayah #";
            this.clumAyahNumber.Name = "clumAyahNumber";
            this.clumAyahNumber.ReadOnly = true;
            this.clumAyahNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clumAyahNumber.Visible = false;
            // 
            // clumAyahNumber_UthmanTaha
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("KFGQPC Uthmanic Script HAFS", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.clumAyahNumber_UthmanTaha.DefaultCellStyle = dataGridViewCellStyle1;
            this.clumAyahNumber_UthmanTaha.Frozen = true;
            this.clumAyahNumber_UthmanTaha.HeaderText = "Ayah";
            this.clumAyahNumber_UthmanTaha.Name = "clumAyahNumber_UthmanTaha";
            this.clumAyahNumber_UthmanTaha.ReadOnly = true;
            this.clumAyahNumber_UthmanTaha.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clumAyahNumber_UthmanTaha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clumAyahNumber_UthmanTaha.Width = 82;
            // 
            // clumSurahNumber
            // 
            this.clumSurahNumber.Frozen = true;
            this.clumSurahNumber.HeaderText = "SurahNumber";
            this.clumSurahNumber.Name = "clumSurahNumber";
            this.clumSurahNumber.ReadOnly = true;
            this.clumSurahNumber.Visible = false;
            // 
            // btnShowSearchHistory
            // 
            this.btnShowSearchHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSearchHistory.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnShowSearchHistory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnShowSearchHistory.FlatAppearance.BorderSize = 0;
            this.btnShowSearchHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnShowSearchHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.btnShowSearchHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowSearchHistory.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowSearchHistory.ForeColor = System.Drawing.Color.Black;
            this.btnShowSearchHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSearchHistory.Image")));
            this.btnShowSearchHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowSearchHistory.Location = new System.Drawing.Point(5, 9);
            this.btnShowSearchHistory.Name = "btnShowSearchHistory";
            this.btnShowSearchHistory.Size = new System.Drawing.Size(30, 35);
            this.btnShowSearchHistory.TabIndex = 15;
            this.btnShowSearchHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowSearchHistory.UseVisualStyleBackColor = false;
            this.btnShowSearchHistory.Click += new System.EventHandler(this.btnShowSearchHistory_Click);
            this.btnShowSearchHistory.MouseEnter += new System.EventHandler(this.btnShowSearchHistory_MouseEnter);
            this.btnShowSearchHistory.MouseLeave += new System.EventHandler(this.btnShowSearchHistory_MouseLeave);
            // 
            // cmbSearchSource
            // 
            this.cmbSearchSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSearchSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchSource.BackColor = System.Drawing.Color.White;
            this.cmbSearchSource.DropDownHeight = 600;
            this.cmbSearchSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchSource.DropDownWidth = 126;
            this.cmbSearchSource.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.cmbSearchSource.FormattingEnabled = true;
            this.cmbSearchSource.IntegralHeight = false;
            this.cmbSearchSource.Items.AddRange(new object[] {
            "All",
            "Uthman Taha",
            "Pure Arabic"});
            this.cmbSearchSource.Location = new System.Drawing.Point(73, 54);
            this.cmbSearchSource.Name = "cmbSearchSource";
            this.cmbSearchSource.Size = new System.Drawing.Size(163, 25);
            this.cmbSearchSource.TabIndex = 19;
            this.cmbSearchSource.SelectedIndexChanged += new System.EventHandler(this.cmbSearchSource_SelectedIndexChanged);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSearchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchType.BackColor = System.Drawing.Color.White;
            this.cmbSearchType.DropDownHeight = 600;
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.DropDownWidth = 149;
            this.cmbSearchType.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.IntegralHeight = false;
            this.cmbSearchType.Items.AddRange(new object[] {
            "Any Word",
            "All Words",
            "Exactly The Same"});
            this.cmbSearchType.Location = new System.Drawing.Point(355, 54);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(176, 25);
            this.cmbSearchType.TabIndex = 21;
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // lblSearchTypeTitle
            // 
            this.lblSearchTypeTitle.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.lblSearchTypeTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSearchTypeTitle.Location = new System.Drawing.Point(248, 55);
            this.lblSearchTypeTitle.Name = "lblSearchTypeTitle";
            this.lblSearchTypeTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSearchTypeTitle.Size = new System.Drawing.Size(105, 23);
            this.lblSearchTypeTitle.TabIndex = 22;
            this.lblSearchTypeTitle.Text = "Search Type :";
            this.lblSearchTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSourceTitle
            // 
            this.lblSourceTitle.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.lblSourceTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSourceTitle.Location = new System.Drawing.Point(6, 54);
            this.lblSourceTitle.Name = "lblSourceTitle";
            this.lblSourceTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSourceTitle.Size = new System.Drawing.Size(103, 23);
            this.lblSourceTitle.TabIndex = 20;
            this.lblSourceTitle.Text = "Source :";
            this.lblSourceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Timer_Entered
            // 
            this.Timer_Entered.Tick += new System.EventHandler(this.Timer_Entered_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1264, 622);
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.rtbQuranText);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlSearchResult);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quran";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Enter += new System.EventHandler(this.FrmMain_Enter);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.EditorContextMenu.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlColor.ResumeLayout(false);
            this.pnlColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColorR)).EndInit();
            this.pnlSearchResult.ResumeLayout(false);
            this.pnlSearchResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblsurahNameTitle;
        private System.Windows.Forms.ComboBox cmbSurah;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblAyahNumberTitle;
        private System.Windows.Forms.RichTextBox rtbQuranText;
        private System.Windows.Forms.TextBox txtSearchKey;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnInsertSelection;
        private System.Windows.Forms.Button btnCopySelection;
        private System.Windows.Forms.Timer timerCheckChangeLanguage;
        private System.Windows.Forms.CheckBox chkSeperateByNewLine;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.Label lblColor2;
        private System.Windows.Forms.Label lblColor1;
        private System.Windows.Forms.Label lblColor8;
        private System.Windows.Forms.Label lblColor7;
        private System.Windows.Forms.Label lblColor6;
        private System.Windows.Forms.Label lblColor5;
        private System.Windows.Forms.Label lblColor4;
        private System.Windows.Forms.Label lblColor3;
        private System.Windows.Forms.TrackBar tbColorB;
        private System.Windows.Forms.TrackBar tbColorG;
        private System.Windows.Forms.TrackBar tbColorR;
        private System.Windows.Forms.Button btnSelectBackColor;
        private System.Windows.Forms.Panel pnlSearchResult;
        private System.Windows.Forms.CheckBox chkAllSurahs;
        private System.Windows.Forms.ContextMenuStrip EditorContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.Button btnDownWindow;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnShowSearchHistory;
        private System.Windows.Forms.ListBox lstSearchHistory;
        private System.Windows.Forms.Label lblClearText;
        private System.Windows.Forms.Button btnInsertSelectedText;
        private System.Windows.Forms.ComboBox cmbSearchSource;
        private System.Windows.Forms.Label lblSearchTypeTitle;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.Label lblSourceTitle;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clumRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clumResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn clumSurahName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clumAyahNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clumAyahNumber_UthmanTaha;
        private System.Windows.Forms.DataGridViewTextBoxColumn clumSurahNumber;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.Timer Timer_Entered;
        private System.Windows.Forms.Button btnImportUrdu;
    }
}
