namespace QuranWord
{
    partial class QuranRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.QuranTab = this.Factory.CreateRibbonTab();
            this.groupQuran = this.Factory.CreateRibbonGroup();
            this.btnQuran = this.Factory.CreateRibbonButton();
            this.btnFind = this.Factory.CreateRibbonButton();
            this.btnHelp = this.Factory.CreateRibbonButton();
            this.btnAbout = this.Factory.CreateRibbonButton();
            this.groupQuickAccess = this.Factory.CreateRibbonGroup();
            this.checkBoxInsertAyah = this.Factory.CreateRibbonCheckBox();
            this.lblSurah = this.Factory.CreateRibbonLabel();
            this.comboBoxSurah = this.Factory.CreateRibbonComboBox();
            this.btnSelectSurah = this.Factory.CreateRibbonButton();
            this.btnChangeSurahLang = this.Factory.CreateRibbonButton();
            this.comboBoxFirstAyatNumber = this.Factory.CreateRibbonComboBox();
            this.comboBoxLastAyatNumber = this.Factory.CreateRibbonComboBox();
            this.toggleButtonAyatNumber = this.Factory.CreateRibbonToggleButton();
            this.toggleButtonBrackets = this.Factory.CreateRibbonToggleButton();
            this.toggleButtonNewLine = this.Factory.CreateRibbonToggleButton();
            this.toggleButtonAyahAddress = this.Factory.CreateRibbonToggleButton();
            this.toggleButtonPureArabic = this.Factory.CreateRibbonToggleButton();
            this.grpTranslation = this.Factory.CreateRibbonGroup();
            this.lblTranslateTitle = this.Factory.CreateRibbonLabel();
            this.checkBoxTranslate = this.Factory.CreateRibbonCheckBox();
            this.dropDownTranslate = this.Factory.CreateRibbonDropDown();
            this.ribbonDropDownItem1 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem2 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem3 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem4 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem5 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem6 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem7 = this.Factory.CreateRibbonDropDownItem();
            this.checkBoxAddressTranslate = this.Factory.CreateRibbonCheckBox();
            this.lblTranlatePosition = this.Factory.CreateRibbonLabel();
            this.dropDownTranslatePosition = this.Factory.CreateRibbonDropDown();
            this.ribbonDropDownItem9 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem10 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem11 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem12 = this.Factory.CreateRibbonDropDownItem();
            this.btnInsert = this.Factory.CreateRibbonButton();
            this.groupStyle = this.Factory.CreateRibbonGroup();
            this.lblStyleTitle = this.Factory.CreateRibbonLabel();
            this.labelFont = this.Factory.CreateRibbonLabel();
            this.lblAyatFont = this.Factory.CreateRibbonLabel();
            this.lblTranslateFont = this.Factory.CreateRibbonLabel();
            this.editBoxAyatFont = this.Factory.CreateRibbonEditBox();
            this.btnSelectAyatFont = this.Factory.CreateRibbonButton();
            this.editBoxTranslateFont = this.Factory.CreateRibbonEditBox();
            this.btnSelectTranslateFont = this.Factory.CreateRibbonButton();
            this.labelFontSize = this.Factory.CreateRibbonLabel();
            this.comboBoxAyatSize = this.Factory.CreateRibbonComboBox();
            this.ribbonDropDownItem13 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem14 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem15 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem16 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem17 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem18 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem19 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem20 = this.Factory.CreateRibbonDropDownItem();
            this.comboBoxTranslateSize = this.Factory.CreateRibbonComboBox();
            this.ribbonDropDownItem50 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem51 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem52 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem53 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem54 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem55 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem56 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem57 = this.Factory.CreateRibbonDropDownItem();
            this.dropDownAyahLineSpacing = this.Factory.CreateRibbonDropDown();
            this.ribbonDropDownItem21 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem22 = this.Factory.CreateRibbonDropDownItem();
            this.dropDownTranslateLineSpacing = this.Factory.CreateRibbonDropDown();
            this.ribbonDropDownItem23 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem24 = this.Factory.CreateRibbonDropDownItem();
            this.galleryAlignmentAyah = this.Factory.CreateRibbonGallery();
            this.ribbonDropDownItem28 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem29 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem30 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem31 = this.Factory.CreateRibbonDropDownItem();
            this.groupSymbols = this.Factory.CreateRibbonGroup();
            this.btnHizbSymbol = this.Factory.CreateRibbonButton();
            this.btnSajdahSymbol = this.Factory.CreateRibbonButton();
            this.btnParenthesisSymbol = this.Factory.CreateRibbonButton();
            this.btnSurahName = this.Factory.CreateRibbonButton();
            this.btnBesm = this.Factory.CreateRibbonButton();
            this.groupTest = this.Factory.CreateRibbonGroup();
            this.btnChangeLang = this.Factory.CreateRibbonButton();
            this.galleryLang = this.Factory.CreateRibbonGallery();
            this.ribbonDropDownItem25 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem26 = this.Factory.CreateRibbonDropDownItem();
            this.ribbonDropDownItem27 = this.Factory.CreateRibbonDropDownItem();
            this.editBoxAyatNumber = this.Factory.CreateRibbonEditBox();
            this.groupTools = this.Factory.CreateRibbonGroup();
            this.toggleButtonQuickConvert = this.Factory.CreateRibbonToggleButton();
            this.QuranTab.SuspendLayout();
            this.groupQuran.SuspendLayout();
            this.groupQuickAccess.SuspendLayout();
            this.grpTranslation.SuspendLayout();
            this.groupStyle.SuspendLayout();
            this.groupSymbols.SuspendLayout();
            this.groupTest.SuspendLayout();
            this.groupTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // QuranTab
            // 
            this.QuranTab.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.QuranTab.Groups.Add(this.groupQuran);
            this.QuranTab.Groups.Add(this.groupQuickAccess);
            this.QuranTab.Groups.Add(this.grpTranslation);
            this.QuranTab.Groups.Add(this.groupStyle);
            this.QuranTab.Groups.Add(this.groupSymbols);
            this.QuranTab.Groups.Add(this.groupTest);
            this.QuranTab.Groups.Add(this.groupTools);
            this.QuranTab.KeyTip = "if";
            this.QuranTab.Label = "QuranWord";
            this.QuranTab.Name = "QuranTab";
            this.QuranTab.Position = this.Factory.RibbonPosition.BeforeOfficeId("TabReferences");
            // 
            // groupQuran
            // 
            this.groupQuran.Items.Add(this.btnQuran);
            this.groupQuran.Items.Add(this.btnFind);
            this.groupQuran.Items.Add(this.btnHelp);
            this.groupQuran.Items.Add(this.btnAbout);
            this.groupQuran.Label = "Quran";
            this.groupQuran.Name = "groupQuran";
            // 
            // btnQuran
            // 
            this.btnQuran.KeyTip = "q";
            this.btnQuran.Label = "Quran";
            this.btnQuran.Name = "btnQuran";
            this.btnQuran.OfficeImageId = "BibliographyInsert";
            this.btnQuran.ShowImage = true;
            this.btnQuran.ShowLabel = false;
            this.btnQuran.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnQuran_Click);
            // 
            // btnFind
            // 
            this.btnFind.KeyTip = "f";
            this.btnFind.Label = "Find";
            this.btnFind.Name = "btnFind";
            this.btnFind.OfficeImageId = "FindDialog";
            this.btnFind.ShowImage = true;
            this.btnFind.ShowLabel = false;
            this.btnFind.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFind_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Label = "Help";
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OfficeImageId = "Help";
            this.btnHelp.ShowImage = true;
            this.btnHelp.ShowLabel = false;
            this.btnHelp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnHelp_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Label = "About";
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.OfficeImageId = "Info";
            this.btnAbout.ShowImage = true;
            this.btnAbout.ShowLabel = false;
            this.btnAbout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAbout_Click);
            // 
            // groupQuickAccess
            // 
            this.groupQuickAccess.Items.Add(this.checkBoxInsertAyah);
            this.groupQuickAccess.Items.Add(this.lblSurah);
            this.groupQuickAccess.Items.Add(this.comboBoxSurah);
            this.groupQuickAccess.Items.Add(this.btnSelectSurah);
            this.groupQuickAccess.Items.Add(this.btnChangeSurahLang);
            this.groupQuickAccess.Items.Add(this.comboBoxFirstAyatNumber);
            this.groupQuickAccess.Items.Add(this.comboBoxLastAyatNumber);
            this.groupQuickAccess.Items.Add(this.toggleButtonAyatNumber);
            this.groupQuickAccess.Items.Add(this.toggleButtonBrackets);
            this.groupQuickAccess.Items.Add(this.toggleButtonNewLine);
            this.groupQuickAccess.Items.Add(this.toggleButtonAyahAddress);
            this.groupQuickAccess.Items.Add(this.toggleButtonPureArabic);
            this.groupQuickAccess.Items.Add(this.btnInsert);
            this.groupQuickAccess.Label = "Quick Access";
            this.groupQuickAccess.Name = "groupQuickAccess";
            // 
            // checkBoxInsertAyah
            // 
            this.checkBoxInsertAyah.Checked = true;
            this.checkBoxInsertAyah.Label = "Insert Ayahs";
            this.checkBoxInsertAyah.Name = "checkBoxInsertAyah";
            this.checkBoxInsertAyah.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.checkBoxInsertAyah_Click);
            // 
            // lblSurah
            // 
            this.lblSurah.Label = "Surah";
            this.lblSurah.Name = "lblSurah";
            // 
            // comboBoxSurah
            // 
            this.comboBoxSurah.Label = "combobox1";
            this.comboBoxSurah.Name = "comboBoxSurah";
            this.comboBoxSurah.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.comboBoxSurah_TextChanged);
            // 
            // btnSelectSurah
            // 
            this.btnSelectSurah.Label = "...";
            this.btnSelectSurah.Name = "btnSelectSurah";
            this.btnSelectSurah.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSelectSurah_Click);
            // 
            // btnChangeSurahLang
            // 
            this.btnChangeSurahLang.Label = "en->Ar";
            this.btnChangeSurahLang.Name = "btnChangeSurahLang";
            this.btnChangeSurahLang.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnChangeSurahLang_Click);
            // 
            // comboBoxFirstAyatNumber
            // 
            this.comboBoxFirstAyatNumber.Label = "From Ayah: ";
            this.comboBoxFirstAyatNumber.Name = "comboBoxFirstAyatNumber";
            this.comboBoxFirstAyatNumber.Text = null;
            this.comboBoxFirstAyatNumber.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.comboBoxAyat_TextChanged);
            // 
            // comboBoxLastAyatNumber
            // 
            this.comboBoxLastAyatNumber.Label = "To: ";
            this.comboBoxLastAyatNumber.Name = "comboBoxLastAyatNumber";
            this.comboBoxLastAyatNumber.Text = null;
            this.comboBoxLastAyatNumber.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.comboBoxLastAyatNumber_TextChanged);
            // 
            // toggleButtonAyatNumber
            // 
            this.toggleButtonAyatNumber.KeyTip = "A";
            this.toggleButtonAyatNumber.Label = "Ayah Number";
            this.toggleButtonAyatNumber.Name = "toggleButtonAyatNumber";
            this.toggleButtonAyatNumber.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonAyatNumber_Click);
            // 
            // toggleButtonBrackets
            // 
            this.toggleButtonBrackets.Checked = true;
            this.toggleButtonBrackets.KeyTip = "P";
            this.toggleButtonBrackets.Label = "Use Brackets";
            this.toggleButtonBrackets.Name = "toggleButtonBrackets";
            this.toggleButtonBrackets.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonBrackets_Click);
            // 
            // toggleButtonNewLine
            // 
            this.toggleButtonNewLine.KeyTip = "e";
            this.toggleButtonNewLine.Label = "New Line";
            this.toggleButtonNewLine.Name = "toggleButtonNewLine";
            this.toggleButtonNewLine.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonNewLine_Click);
            // 
            // toggleButtonAyahAddress
            // 
            this.toggleButtonAyahAddress.KeyTip = "r";
            this.toggleButtonAyahAddress.Label = "Ayah Address";
            this.toggleButtonAyahAddress.Name = "toggleButtonAyahAddress";
            this.toggleButtonAyahAddress.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonAyahAddress_Click);
            // 
            // toggleButtonPureArabic
            // 
            this.toggleButtonPureArabic.KeyTip = "u";
            this.toggleButtonPureArabic.Label = "Pure Arabic";
            this.toggleButtonPureArabic.Name = "toggleButtonPureArabic";
            this.toggleButtonPureArabic.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonPureArabic_Click);
            // 
            // grpTranslation
            // 
            this.grpTranslation.Items.Add(this.lblTranslateTitle);
            this.grpTranslation.Items.Add(this.checkBoxTranslate);
            this.grpTranslation.Items.Add(this.dropDownTranslate);
            this.grpTranslation.Items.Add(this.checkBoxAddressTranslate);
            this.grpTranslation.Items.Add(this.lblTranlatePosition);
            this.grpTranslation.Items.Add(this.dropDownTranslatePosition);
            this.grpTranslation.Label = "Translation";
            this.grpTranslation.Name = "grpTranslation";
            // 
            // lblTranslateTitle
            // 
            this.lblTranslateTitle.Label = "Translation";
            this.lblTranslateTitle.Name = "lblTranslateTitle";
            // 
            // checkBoxTranslate
            // 
            this.checkBoxTranslate.Label = "Translate: ";
            this.checkBoxTranslate.Name = "checkBoxTranslate";
            this.checkBoxTranslate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.checkBoxTranslate_Click);
            // 
            // dropDownTranslate
            // 
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem1);
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem2);
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem3);
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem4);
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem5);
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem6);
            this.dropDownTranslate.Items.Add(this.ribbonDropDownItem7);
            this.dropDownTranslate.Name = "dropDownTranslate";
            this.dropDownTranslate.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDownTranslate_SelectionChanged);
            // 
            // ribbonDropDownItem1
            // 
            this.ribbonDropDownItem1.Label = "Prsian";
            this.ribbonDropDownItem1.Tag = "RTL";
            // 
            // ribbonDropDownItem2
            // 
            this.ribbonDropDownItem2.Label = "Enghlish";
            this.ribbonDropDownItem2.Tag = "LTR";
            // 
            // ribbonDropDownItem3
            // 
            this.ribbonDropDownItem3.Label = "Arabic";
            this.ribbonDropDownItem3.Tag = "RTL";
            // 
            // ribbonDropDownItem4
            // 
            this.ribbonDropDownItem4.Label = "Malay";
            this.ribbonDropDownItem4.Tag = "LTR";
            // 
            // ribbonDropDownItem5
            // 
            this.ribbonDropDownItem5.Label = "Turkish";
            this.ribbonDropDownItem5.Tag = "LTR";
            // 
            // ribbonDropDownItem6
            // 
            this.ribbonDropDownItem6.Label = "Urdu";
            this.ribbonDropDownItem6.Tag = "RTL";
            // 
            // ribbonDropDownItem7
            // 
            this.ribbonDropDownItem7.Label = "French";
            this.ribbonDropDownItem7.Tag = "LTR";
            // 
            // checkBoxAddressTranslate
            // 
            this.checkBoxAddressTranslate.Label = "With Address";
            this.checkBoxAddressTranslate.Name = "checkBoxAddressTranslate";
            // 
            // lblTranlatePosition
            // 
            this.lblTranlatePosition.Label = "Position: ";
            this.lblTranlatePosition.Name = "lblTranlatePosition";
            // 
            // dropDownTranslatePosition
            // 
            this.dropDownTranslatePosition.Items.Add(this.ribbonDropDownItem9);
            this.dropDownTranslatePosition.Items.Add(this.ribbonDropDownItem10);
            this.dropDownTranslatePosition.Items.Add(this.ribbonDropDownItem11);
            this.dropDownTranslatePosition.Items.Add(this.ribbonDropDownItem12);
            this.dropDownTranslatePosition.Name = "dropDownTranslatePosition";
            // 
            // ribbonDropDownItem9
            // 
            this.ribbonDropDownItem9.Label = "After Each Ayah";
            this.ribbonDropDownItem9.Tag = "AfterEachAyat";
            // 
            // ribbonDropDownItem10
            // 
            this.ribbonDropDownItem10.Label = "After Each Ayah in New Line";
            this.ribbonDropDownItem10.Tag = "AfterEachAyatInNewLine";
            // 
            // ribbonDropDownItem11
            // 
            this.ribbonDropDownItem11.Label = "After All Ayahs";
            this.ribbonDropDownItem11.Tag = "AfterAllAyats";
            // 
            // ribbonDropDownItem12
            // 
            this.ribbonDropDownItem12.Label = "After All Ayahs in New Line";
            this.ribbonDropDownItem12.Tag = "AfterAllAyatsInNewLine";
            // 
            // btnInsert
            // 
            this.btnInsert.KeyTip = "i";
            this.btnInsert.Label = "Insert Ayah/s";
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.OfficeImageId = "CreateFromFileInsertDialog";
            this.btnInsert.ShowLabel = false;
            this.btnInsert.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnInsert_Click);
            // 
            // groupStyle
            // 
            this.groupStyle.DialogLauncher = this.Factory.CreateRibbonDialogLauncher();
            this.groupStyle.Items.Add(this.lblStyleTitle);
            this.groupStyle.Items.Add(this.labelFont);
            this.groupStyle.Items.Add(this.lblAyatFont);
            this.groupStyle.Items.Add(this.lblTranslateFont);
            this.groupStyle.Items.Add(this.editBoxAyatFont);
            this.groupStyle.Items.Add(this.btnSelectAyatFont);
            this.groupStyle.Items.Add(this.editBoxTranslateFont);
            this.groupStyle.Items.Add(this.btnSelectTranslateFont);
            this.groupStyle.Items.Add(this.labelFontSize);
            this.groupStyle.Items.Add(this.comboBoxAyatSize);
            this.groupStyle.Items.Add(this.comboBoxTranslateSize);
            this.groupStyle.Items.Add(this.dropDownAyahLineSpacing);
            this.groupStyle.Items.Add(this.dropDownTranslateLineSpacing);
            this.groupStyle.Items.Add(this.galleryAlignmentAyah);
            this.groupStyle.Label = "Style";
            this.groupStyle.Name = "groupStyle";
            this.groupStyle.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.groupStyle_DialogLauncherClick);
            // 
            // lblStyleTitle
            // 
            this.lblStyleTitle.Label = "Style";
            this.lblStyleTitle.Name = "lblStyleTitle";
            // 
            // labelFont
            // 
            this.labelFont.Label = " ";
            this.labelFont.Name = "labelFont";
            // 
            // lblAyatFont
            // 
            this.lblAyatFont.Label = "Ayah Font: ";
            this.lblAyatFont.Name = "lblAyatFont";
            // 
            // lblTranslateFont
            // 
            this.lblTranslateFont.Label = "Translation Font: ";
            this.lblTranslateFont.Name = "lblTranslateFont";
            // 
            // editBoxAyatFont
            // 
            this.editBoxAyatFont.Label = "0";
            this.editBoxAyatFont.Name = "editBoxAyatFont";
            this.editBoxAyatFont.Text = "Arial";
            this.editBoxAyatFont.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxAyatFont_TextChanged);
            // 
            // btnSelectAyatFont
            // 
            this.btnSelectAyatFont.Label = "...";
            this.btnSelectAyatFont.Name = "btnSelectAyatFont";
            this.btnSelectAyatFont.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSelectAyatFont_Click);
            // 
            // editBoxTranslateFont
            // 
            this.editBoxTranslateFont.Label = "12";
            this.editBoxTranslateFont.Name = "editBoxTranslateFont";
            this.editBoxTranslateFont.Text = "Times New Roman";
            this.editBoxTranslateFont.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxAyatFont_TextChanged);
            // 
            // btnSelectTranslateFont
            // 
            this.btnSelectTranslateFont.Label = "...";
            this.btnSelectTranslateFont.Name = "btnSelectTranslateFont";
            this.btnSelectTranslateFont.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSelectTranslateFont_Click);
            // 
            // labelFontSize
            // 
            this.labelFontSize.Label = " ";
            this.labelFontSize.Name = "labelFontSize";
            // 
            // comboBoxAyatSize
            // 
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem13);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem14);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem15);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem16);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem17);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem18);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem19);
            this.comboBoxAyatSize.Items.Add(this.ribbonDropDownItem20);
            this.comboBoxAyatSize.Label = "Size: ";
            this.comboBoxAyatSize.Name = "comboBoxAyatSize";
            this.comboBoxAyatSize.Text = "18";
            this.comboBoxAyatSize.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.comboBoxAyatSize_TextChanged);
            // 
            // ribbonDropDownItem13
            // 
            this.ribbonDropDownItem13.Label = "14";
            // 
            // ribbonDropDownItem14
            // 
            this.ribbonDropDownItem14.Label = "18";
            // 
            // ribbonDropDownItem15
            // 
            this.ribbonDropDownItem15.Label = "20";
            // 
            // ribbonDropDownItem16
            // 
            this.ribbonDropDownItem16.Label = "22";
            // 
            // ribbonDropDownItem17
            // 
            this.ribbonDropDownItem17.Label = "26";
            // 
            // ribbonDropDownItem18
            // 
            this.ribbonDropDownItem18.Label = "28";
            // 
            // ribbonDropDownItem19
            // 
            this.ribbonDropDownItem19.Label = "30";
            // 
            // ribbonDropDownItem20
            // 
            this.ribbonDropDownItem20.Label = "36";
            // 
            // comboBoxTranslateSize
            // 
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem50);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem51);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem52);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem53);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem54);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem55);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem56);
            this.comboBoxTranslateSize.Items.Add(this.ribbonDropDownItem57);
            this.comboBoxTranslateSize.Label = "Size: ";
            this.comboBoxTranslateSize.Name = "comboBoxTranslateSize";
            this.comboBoxTranslateSize.Text = "12";
            this.comboBoxTranslateSize.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.comboBoxTranslateSize_TextChanged);
            // 
            // ribbonDropDownItem50
            // 
            this.ribbonDropDownItem50.Label = "12";
            // 
            // ribbonDropDownItem51
            // 
            this.ribbonDropDownItem51.Label = "14";
            // 
            // ribbonDropDownItem52
            // 
            this.ribbonDropDownItem52.Label = "16";
            // 
            // ribbonDropDownItem53
            // 
            this.ribbonDropDownItem53.Label = "18";
            // 
            // ribbonDropDownItem54
            // 
            this.ribbonDropDownItem54.Label = "20";
            // 
            // ribbonDropDownItem55
            // 
            this.ribbonDropDownItem55.Label = "22";
            // 
            // ribbonDropDownItem56
            // 
            this.ribbonDropDownItem56.Label = "26";
            // 
            // ribbonDropDownItem57
            // 
            this.ribbonDropDownItem57.Label = "28";
            // 
            // dropDownAyahLineSpacing
            // 
            this.dropDownAyahLineSpacing.Items.Add(this.ribbonDropDownItem21);
            this.dropDownAyahLineSpacing.Items.Add(this.ribbonDropDownItem22);
            this.dropDownAyahLineSpacing.Label = " Line spacing: ";
            this.dropDownAyahLineSpacing.Name = "dropDownAyahLineSpacing";
            this.dropDownAyahLineSpacing.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDownAyahLineSpacing_SelectionChanged);
            // 
            // ribbonDropDownItem21
            // 
            this.ribbonDropDownItem21.Label = "Single";
            this.ribbonDropDownItem21.Tag = "Single";
            // 
            // ribbonDropDownItem22
            // 
            this.ribbonDropDownItem22.Label = "Double";
            this.ribbonDropDownItem22.Tag = "Double";
            // 
            // dropDownTranslateLineSpacing
            // 
            this.dropDownTranslateLineSpacing.Items.Add(this.ribbonDropDownItem23);
            this.dropDownTranslateLineSpacing.Items.Add(this.ribbonDropDownItem24);
            this.dropDownTranslateLineSpacing.Label = " Line spacing: ";
            this.dropDownTranslateLineSpacing.Name = "dropDownTranslateLineSpacing";
            this.dropDownTranslateLineSpacing.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDownTranslateLineSpacing_SelectionChanged);
            // 
            // ribbonDropDownItem23
            // 
            this.ribbonDropDownItem23.Label = "Single";
            this.ribbonDropDownItem23.Tag = "Single";
            // 
            // ribbonDropDownItem24
            // 
            this.ribbonDropDownItem24.Label = "Double";
            this.ribbonDropDownItem24.Tag = "Double";
            // 
            // galleryAlignmentAyah
            // 
            this.galleryAlignmentAyah.ColumnCount = 2;
            this.galleryAlignmentAyah.Image = global::QuranWord.Properties.Resources.A_AlignCenterHorizontalPage;
            this.galleryAlignmentAyah.Items.Add(this.ribbonDropDownItem28);
            this.galleryAlignmentAyah.Items.Add(this.ribbonDropDownItem29);
            this.galleryAlignmentAyah.Items.Add(this.ribbonDropDownItem30);
            this.galleryAlignmentAyah.Items.Add(this.ribbonDropDownItem31);
            this.galleryAlignmentAyah.Label = "Right";
            this.galleryAlignmentAyah.Name = "galleryAlignmentAyah";
            this.galleryAlignmentAyah.SelectedItemIndex = 0;
            this.galleryAlignmentAyah.ShowImage = true;
            this.galleryAlignmentAyah.ShowItemLabel = false;
            this.galleryAlignmentAyah.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galleryAlignment_Click);
            // 
            // ribbonDropDownItem28
            // 
            this.ribbonDropDownItem28.Image = global::QuranWord.Properties.Resources.A_AlignPageLeft;
            this.ribbonDropDownItem28.Label = "Right";
            this.ribbonDropDownItem28.Tag = "Right";
            // 
            // ribbonDropDownItem29
            // 
            this.ribbonDropDownItem29.Image = global::QuranWord.Properties.Resources.A_AlignPageRight;
            this.ribbonDropDownItem29.Label = "Left";
            this.ribbonDropDownItem29.Tag = "Left";
            // 
            // ribbonDropDownItem30
            // 
            this.ribbonDropDownItem30.Image = global::QuranWord.Properties.Resources.A_AlignCenterHorizontalPage;
            this.ribbonDropDownItem30.Label = "Center";
            this.ribbonDropDownItem30.Tag = "Center";
            // 
            // ribbonDropDownItem31
            // 
            this.ribbonDropDownItem31.Image = global::QuranWord.Properties.Resources.A_JustifyHorizontalPage;
            this.ribbonDropDownItem31.Label = "Justify";
            this.ribbonDropDownItem31.Tag = "Justify";
            // 
            // groupSymbols
            // 
            this.groupSymbols.Items.Add(this.btnHizbSymbol);
            this.groupSymbols.Items.Add(this.btnSajdahSymbol);
            this.groupSymbols.Items.Add(this.btnParenthesisSymbol);
            this.groupSymbols.Items.Add(this.btnSurahName);
            this.groupSymbols.Items.Add(this.btnBesm);
            this.groupSymbols.Label = "Symbols";
            this.groupSymbols.Name = "groupSymbols";
            // 
            // btnHizbSymbol
            // 
            this.btnHizbSymbol.KeyTip = "h";
            this.btnHizbSymbol.Label = "Hizb";
            this.btnHizbSymbol.Name = "btnHizbSymbol";
            this.btnHizbSymbol.OfficeImageId = "SymbolInsert";
            this.btnHizbSymbol.ShowImage = true;
            this.btnHizbSymbol.ShowLabel = false;
            this.btnHizbSymbol.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnHizbSymbol_Click);
            // 
            // btnSajdahSymbol
            // 
            this.btnSajdahSymbol.KeyTip = "s";
            this.btnSajdahSymbol.Label = "Sajdeh";
            this.btnSajdahSymbol.Name = "btnSajdahSymbol";
            this.btnSajdahSymbol.OfficeImageId = "SymbolInsert";
            this.btnSajdahSymbol.ShowImage = true;
            this.btnSajdahSymbol.ShowLabel = false;
            this.btnSajdahSymbol.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSajdahSymbol_Click);
            // 
            // btnParenthesisSymbol
            // 
            this.btnParenthesisSymbol.KeyTip = "p";
            this.btnParenthesisSymbol.Label = "Brackets";
            this.btnParenthesisSymbol.Name = "btnParenthesisSymbol";
            this.btnParenthesisSymbol.OfficeImageId = "SymbolInsert";
            this.btnParenthesisSymbol.ShowImage = true;
            this.btnParenthesisSymbol.ShowLabel = false;
            this.btnParenthesisSymbol.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnParenthesisSymbol_Click);
            // 
            // btnSurahName
            // 
            this.btnSurahName.KeyTip = "u";
            this.btnSurahName.Label = "Surah's Name";
            this.btnSurahName.Name = "btnSurahName";
            this.btnSurahName.OfficeImageId = "SymbolInsert";
            this.btnSurahName.ShowImage = true;
            this.btnSurahName.ShowLabel = false;
            this.btnSurahName.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSurahName_Click);
            // 
            // btnBesm
            // 
            this.btnBesm.KeyTip = "n";
            this.btnBesm.Label = "Besm";
            this.btnBesm.Name = "btnBesm";
            this.btnBesm.OfficeImageId = "SymbolInsert";
            this.btnBesm.ShowImage = true;
            this.btnBesm.ShowLabel = false;
            this.btnBesm.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnBesm_Click);
            // 
            // groupTest
            // 
            this.groupTest.Items.Add(this.btnChangeLang);
            this.groupTest.Items.Add(this.galleryLang);
            this.groupTest.Label = "Test";
            this.groupTest.Name = "groupTest";
            this.groupTest.Visible = false;
            // 
            // btnChangeLang
            // 
            this.btnChangeLang.Label = "Change";
            this.btnChangeLang.Name = "btnChangeLang";
            this.btnChangeLang.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnChangeLang_Click);
            // 
            // galleryLang
            // 
            this.galleryLang.ColumnCount = 3;
            this.galleryLang.Image = global::QuranWord.Properties.Resources.Untitled1;
            this.galleryLang.Items.Add(this.ribbonDropDownItem25);
            this.galleryLang.Items.Add(this.ribbonDropDownItem26);
            this.galleryLang.Items.Add(this.ribbonDropDownItem27);
            this.galleryLang.Label = "Language";
            this.galleryLang.Name = "galleryLang";
            this.galleryLang.ShowImage = true;
            this.galleryLang.ShowItemLabel = false;
            this.galleryLang.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galleryLang_Click);
            // 
            // ribbonDropDownItem25
            // 
            this.ribbonDropDownItem25.Label = "Arabic";
            this.ribbonDropDownItem25.Tag = "arabic";
            // 
            // ribbonDropDownItem26
            // 
            this.ribbonDropDownItem26.Label = "English";
            this.ribbonDropDownItem26.Tag = "english";
            // 
            // ribbonDropDownItem27
            // 
            this.ribbonDropDownItem27.Label = "Persian";
            this.ribbonDropDownItem27.Tag = "persian";
            // 
            // editBoxAyatNumber
            // 
            this.editBoxAyatNumber.Image = global::QuranWord.Properties.Resources.Untitled;
            this.editBoxAyatNumber.Label = "Ayah Num: ";
            this.editBoxAyatNumber.Name = "editBoxAyatNumber";
            this.editBoxAyatNumber.ShowImage = true;
            this.editBoxAyatNumber.ShowLabel = false;
            this.editBoxAyatNumber.Text = null;
            this.editBoxAyatNumber.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxAyatNumber_TextChanged);
            // 
            // groupTools
            // 
            this.groupTools.Items.Add(this.toggleButtonQuickConvert);
            this.groupTools.Label = "Tools";
            this.groupTools.Name = "groupTools";
            // 
            // toggleButtonQuickConvert
            // 
            this.toggleButtonQuickConvert.Label = "Quick Convert";
            this.toggleButtonQuickConvert.Name = "toggleToolProjectBox";
            this.toggleButtonQuickConvert.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonQuickConvert_Click);
            // 
            // QuranRibbon
            // 
            this.Name = "QuranRibbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.QuranTab);
            this.Close += new System.EventHandler(this.QuranRibbon_Close);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.QuranRibbon_Load);
            this.QuranTab.ResumeLayout(false);
            this.QuranTab.PerformLayout();
            this.groupQuran.ResumeLayout(false);
            this.groupQuran.PerformLayout();
            this.groupQuickAccess.ResumeLayout(false);
            this.groupQuickAccess.PerformLayout();
            this.grpTranslation.ResumeLayout(false);
            this.grpTranslation.PerformLayout();
            this.groupStyle.ResumeLayout(false);
            this.groupStyle.PerformLayout();
            this.groupSymbols.ResumeLayout(false);
            this.groupSymbols.PerformLayout();
            this.groupTest.ResumeLayout(false);
            this.groupTest.PerformLayout();
            this.groupTools.ResumeLayout(false);
            this.groupTools.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab QuranTab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupQuran;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnQuran;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFind;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnHelp;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupQuickAccess;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxSurah;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxFirstAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxLastAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnInsert;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblSurah;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupStyle;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupSymbols;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnHizbSymbol;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSajdahSymbol;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnParenthesisSymbol;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownAyahLineSpacing;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem21;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem22;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxAyatFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxAyatSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem13;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem14;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem15;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem16;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem17;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem18;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem19;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem20;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownTranslateLineSpacing;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem23;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem24;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxTranslateFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelFontSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBoxTranslateSize;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem50;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem51;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem52;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem53;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem54;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem55;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem56;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem57;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSelectAyatFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupTest;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnChangeLang;
        internal Microsoft.Office.Tools.Ribbon.RibbonGallery galleryLang;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem25;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem26;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem27;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSelectTranslateFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonGallery galleryAlignmentAyah;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem28;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem29;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem30;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem31;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAbout;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblAyatFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblTranslateFont;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonBrackets;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonNewLine;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonAyahAddress;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxInsertAyah;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpTranslation;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownTranslate;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem1;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem3;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem4;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem5;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem6;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem7;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxAddressTranslate;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblTranlatePosition;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownTranslatePosition;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem9;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem10;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem11;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSurahName;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnBesm;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblStyleTitle;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblTranslateTitle;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxTranslate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxAyatNumber;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupTools;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonQuickConvert;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSelectSurah;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonPureArabic;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnChangeSurahLang;
    }

    partial class ThisRibbonCollection
    {
        internal QuranRibbon QuranRibbon
        {
            get { return this.GetRibbon<QuranRibbon>(); }
        }
    }
}
