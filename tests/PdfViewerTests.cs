/*
 * Exercises the PDF viewer control: paging, scrolling, zooming, the outline tree, bookmarks and
 * the right-to-left layout. Most tests open it inside FrmHelp with a language name, where English
 * gives a left-to-right layout and Arabic a right-to-left one. A few tests place the viewer on a
 * plain form and load a test PDF. Every form opened is kept in a list, and Dispose waits for
 * pending page renders before disposing them. Private controls, fields and handlers are reached by
 * name through Ui.Get and Ui.Call, so handlers are called directly with constructed event
 * arguments instead of real input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Help;
using Microsoft.Win32;
using PDFViewer;
using Xunit;

namespace Tests
{
    /// <summary>What the PDF viewer does, through the Help program that hosts it, on its Help.pdf.</summary>
    public class PdfViewerTests : IDisposable
    {
        /// <summary>
        /// Holds every form a test opens, so that Dispose can close them all after the test whether
        /// it passed or not.
        /// </summary>
        private readonly List<Form> _forms = new List<Form>();

        public void Dispose()
        {
            // Pages render on background threads that hand their image back to the form: let them finish first.
            Ui.Pump(() => _forms.SelectMany(f => f.Controls.OfType<PdfViewer>())
                .SelectMany(v => v.pnlContainer.Controls.OfType<PicBox>())
                .All(p => !p.RequestedForLoad || p.Image != null));
            // Disposing a form while a background render is still running would leave that render
            // handing its image to a disposed control.
            _forms.ForEach(f => f.Dispose());
        }

        private PdfViewer OpenHelp(string language)
        {
            // The argument is "@0@" followed by the language name, and the tests use it to choose
            // the Arabic or English help.
            var form = new FrmHelp("@0@" + language);
            _forms.Add(form);
            form.Show();
            // Lets pending messages run so the form's layout and first load finish before the
            // viewer is returned.
            Application.DoEvents();
            return form.pdfViewer;
        }

        private PdfViewer OpenPlain(string file = "plain.pdf")
        {
            // A fixed client size gives every plain viewer the same panel area to lay its pages
            // out in.
            var form = new Form { ClientSize = new Size(1205, 696) };
            var viewer = new PdfViewer { Dock = DockStyle.Fill };
            form.Controls.Add(viewer);
            _forms.Add(form);
            form.Show();
            viewer.LoadPdfFile(Ui.Data(file));
            return viewer;
        }

        private static PicBox Page(PdfViewer viewer, int index)
        {
            // Each page box carries its zero-based page index in Tag. Single throws if no box, or
            // more than one, has that index.
            return viewer.pnlContainer.Controls.OfType<PicBox>().Single(p => (int)p.Tag == index);
        }

        private static void Click(PdfViewer viewer, string button)
        {
            Ui.Get<Button>(viewer, button).PerformClick();
        }

        [Fact]
        public void OpenPdf_ShowsPageCountAndRendersPagesAsTheyScrollIntoView()
        {
            PdfViewer viewer = OpenHelp("English");

            // The label shows the page count after a slash, and the Help PDF has 6 pages.
            Assert.Equal(" /   6", Ui.Get<Label>(viewer, "lblPageCount").Text);
            Assert.True(Ui.Pump(() => Page(viewer, 0).Image != null));
            // The sixth page is below the visible area, so it is neither rendered nor shown yet.
            Assert.Null(Page(viewer, 5).Image);
            Assert.False(Page(viewer, 5).Visible);

            // ScrollToSpecificPage takes a zero-based index while CurrentPageNumber is one-based,
            // so index 5 is page 6.
            viewer.ScrollToSpecificPage(5);
            Assert.True(Ui.Pump(() => Page(viewer, 5).Image != null));
            Assert.True(Page(viewer, 5).Visible);
            Assert.Equal(6, viewer.CurrentPageNumber);

            // The first page sets the pages' size, so a PDF of one page opens too.
            PdfViewer single = OpenPlain("one-page.pdf");
            Assert.Equal(" /   1", Ui.Get<Label>(single, "lblPageCount").Text);
            Assert.True(Ui.Pump(() => Page(single, 0).Image != null));
        }

        [Fact]
        public void PageButtons_GoFirstPreviousNextLast_MirroredInRightToLeftLayout()
        {
            PdfViewer rtl = OpenHelp("Arabic");
            // In the right-to-left Arabic layout the buttons act as named: from page 1, Next gives
            // 2, Last gives 6, Previous gives 5 and First gives 1.
            Click(rtl, "btnNextPage");
            Assert.Equal(2, rtl.CurrentPageNumber);
            Click(rtl, "btnLastPage");
            Assert.Equal(6, rtl.CurrentPageNumber);
            Click(rtl, "btnPrePage");
            Assert.Equal(5, rtl.CurrentPageNumber);
            Click(rtl, "btnFirstPage");
            Assert.Equal(1, rtl.CurrentPageNumber);

            // Left to right, the buttons have swapped places, and each does what its new place means.
            PdfViewer ltr = OpenHelp("English");
            // In the English layout the last-page button sits to the left of the first-page
            // button, the mirror of the Arabic layout.
            Assert.True(Ui.Get<Button>(ltr, "btnLastPage").Left < Ui.Get<Button>(ltr, "btnFirstPage").Left);
            // From page 1, Previous goes to 2, First goes to 6, Next goes to 5, and Last goes back
            // to 1.
            Click(ltr, "btnPrePage");
            Assert.Equal(2, ltr.CurrentPageNumber);
            Click(ltr, "btnFirstPage");
            Assert.Equal(6, ltr.CurrentPageNumber);
            Click(ltr, "btnNextPage");
            Assert.Equal(5, ltr.CurrentPageNumber);
            Click(ltr, "btnLastPage");
            Assert.Equal(1, ltr.CurrentPageNumber);
        }

        [Fact]
        public void PageButtons_StopAtTheFirstAndLastPage()
        {
            PdfViewer viewer = OpenHelp("Arabic");
            // Previous on page 1 stays on page 1.
            Click(viewer, "btnPrePage");
            Assert.Equal(1, viewer.CurrentPageNumber);
            Click(viewer, "btnLastPage");
            // Next on the last page stays on page 6.
            Click(viewer, "btnNextPage");
            Assert.Equal(6, viewer.CurrentPageNumber);
        }

        [Theory]
        [InlineData("3", 3)]
        [InlineData("99", 6)]
        [InlineData("0", 1)]
        [InlineData("x", 1)]
        public void TypedPageNumber_IsClampedToTheDocument(string typed, int page)
        {
            PdfViewer viewer = OpenHelp("English");
            var txtPage = Ui.Get<TextBox>(viewer, "txtPage");
            // "3" stays 3, "99" is clamped to the last page 6, "0" to the first page 1, and text
            // that is not a number also goes to page 1.
            txtPage.Text = typed;
            var key = new KeyEventArgs(Keys.Return);
            // The handler is called directly with Return, as the text box would raise it.
            Ui.Call(viewer, "txtPage_KeyDown", txtPage, key);

            Assert.Equal(page, viewer.CurrentPageNumber);
            // The box is rewritten with the page actually shown, so "99" becomes "6".
            Assert.Equal(page.ToString(), txtPage.Text);
            // The Return key press itself is suppressed, so it is not typed into the box.
            Assert.True(key.SuppressKeyPress);
        }

        [Fact]
        public void TypedPageNumber_LetsDigitsThroughAndSuppressesLetters()
        {
            PdfViewer viewer = OpenHelp("English");
            var txtPage = Ui.Get<TextBox>(viewer, "txtPage");
            var digit = new KeyEventArgs(Keys.D4);
            var letter = new KeyEventArgs(Keys.A);
            Ui.Call(viewer, "txtPage_KeyDown", txtPage, digit);
            Ui.Call(viewer, "txtPage_KeyDown", txtPage, letter);

            // The digit key passes through, while the letter's key press is suppressed.
            Assert.False(digit.SuppressKeyPress);
            Assert.True(letter.SuppressKeyPress);
        }

        [Fact]
        public void WheelScrollBarAndDrag_MoveThePages()
        {
            PdfViewer viewer = OpenHelp("English");
            var scroll = Ui.Get<VScrollBar>(viewer, "vScrollBar1");
            PicBox first = Page(viewer, 0);
            long top = first.VirtualTop;
            // One wheel notch is expected to move by a tenth of the page height realHeight,
            // rounded to an integer.
            int step = Convert.ToInt32(Ui.Get<float>(viewer, "realHeight") / 10f);

            // A delta of -120 is one notch toward the end of the document.
            Ui.Call(viewer, "pnlContainer_MouseWheel", viewer, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(step, scroll.Value);
            // The scroll value and each page's VirtualTop move in opposite directions by the same
            // amount.
            Assert.Equal(top - step, first.VirtualTop);

            // Pressing at y 300 and moving to y 200 with the left button drags the pages up by 100
            // pixels, which adds 100 to the scroll value.
            Ui.Call(viewer, "picb_MouseDown", first, new MouseEventArgs(MouseButtons.Left, 1, 10, 300, 0));
            Ui.Call(viewer, "picb_MouseMove", first, new MouseEventArgs(MouseButtons.Left, 0, 10, 200, 0));
            Assert.Equal(step + 100, scroll.Value);
            Assert.Equal(top - step - 100, first.VirtualTop);

            // Dragging the thumb shows the page estimate; the timer then moves the pages in one step.
            int target = 2 * (first.Height + 10);
            scroll.Value = target;
            Ui.Call(viewer, "vScrollBar1_Scroll", scroll, new ScrollEventArgs(ScrollEventType.ThumbTrack, step + 100, target));
            // During the thumb drag only the label changes, and at 2·(Height + 10) it is expected
            // to read page 3.
            Assert.Equal("3", Ui.Get<Label>(viewer, "lblPageNumber").Text);
            Ui.Call(viewer, "timer1_Tick", null, EventArgs.Empty);
            // After the tick every page is offset by the new scroll value, so the first page's top
            // is its start minus the target.
            Assert.Equal(top - target, first.VirtualTop);
            Assert.Equal(3, viewer.CurrentPageNumber);

            // An arrow step as Mono raises it (OldValue -1) moves the pages by one step.
            scroll.Value = target + scroll.SmallChange;
            Ui.Call(viewer, "vScrollBar1_Scroll", scroll, new ScrollEventArgs(ScrollEventType.SmallIncrement, scroll.Value));
            // The pages follow the new value, target plus SmallChange.
            Assert.Equal(top - scroll.Value, first.VirtualTop);
        }

        [Fact]
        public void Wheel_StopsAtTheTopOfTheDocument()
        {
            PdfViewer viewer = OpenHelp("English");
            long top = Page(viewer, 0).VirtualTop;
            // A positive delta scrolls toward the top, which the document is already at.
            Ui.Call(viewer, "pnlContainer_MouseWheel", viewer, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));

            Assert.Equal(0, Ui.Get<VScrollBar>(viewer, "vScrollBar1").Value);
            // The scroll value stays 0 and the first page does not move.
            Assert.Equal(top, Page(viewer, 0).VirtualTop);
        }

        [Fact]
        public void Zoom_InOutTrackBarFitWidthAndFitPage()
        {
            PdfViewer viewer = OpenHelp("English");
            var trackBar = Ui.Get<TrackBar>(viewer, "trackBar1");
            PicBox first = Page(viewer, 0);
            float realWidth = Ui.Get<float>(viewer, "realWidth");
            int value = trackBar.Value;
            int width = first.Width;

            Click(viewer, "btnZoomIn");
            // Each zoom button moves the track bar by one step.
            Assert.Equal(value + 1, trackBar.Value);
            Assert.True(first.Width > width);
            // All pages share one zoom, so the last page gets the same width as the first.
            Assert.Equal(first.Width, Page(viewer, 5).Width);

            Click(viewer, "btnZoomOut");
            Assert.Equal(value, trackBar.Value);

            trackBar.Value = 10;
            // Setting Value does not raise Scroll, so the handler is called directly.
            Ui.Call(viewer, "trackBar1_Scroll", trackBar, EventArgs.Empty);
            // A track bar value of 10 is expected to mean 100 percent, where a page is drawn at
            // its realWidth.
            Assert.Equal((int)realWidth, first.Width);
            Assert.Equal("100 % ", Ui.Get<Label>(viewer, "lblZoom").Text);

            Click(viewer, "btnFitToPage");
            // Fit-to-width makes the page width close to the panel width less 2, within 10 percent
            // either way.
            Assert.InRange(first.Width, (viewer.pnlContainer.Width - 2) * 0.9, (viewer.pnlContainer.Width - 2) * 1.1);

            Click(viewer, "btnFitShowFullPage");
            // Fit-full-page sizes by height instead, within 15 percent of the panel height less 2.
            Assert.InRange(first.Height, (viewer.pnlContainer.Height - 2) * 0.85, (viewer.pnlContainer.Height - 2) * 1.15);
        }

        [Fact]
        public void Contents_ListsTheOutlineAndJumpsToTheChosenPage()
        {
            PdfViewer viewer = OpenHelp("English");
            var tree = Ui.Get<TreeView>(viewer, "tvBookmarks");
            // The top level of the outline becomes the tree's root nodes, in the document's order.
            Assert.Equal(new[] { "Quran", "Quick Access", "Translation", "Style", "Symbols", "Tools" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

            tree.SelectedNode = tree.Nodes[4];
            // Selecting a node jumps to its page, so the fifth entry opens page 5.
            Assert.Equal(5, viewer.CurrentPageNumber);
            // The chosen page is placed at the top of the view, so its VirtualTop is 0.
            Assert.Equal(0, Page(viewer, 4).VirtualTop);
            // In an English layout the buttons swap sides: btnLastPage goes to the first page.
            Click(viewer, "btnLastPage");
            tree.SelectedNode = tree.Nodes[0];
            // The page box shows the one-based number of the chosen entry's page.
            Assert.Equal("1", Ui.Get<TextBox>(viewer, "txtPage").Text);

            Click(viewer, "btnShowHideBookmark");
            // The same button hides and shows the tree.
            Assert.False(tree.Visible);
            Click(viewer, "btnShowHideBookmark");
            Assert.True(tree.Visible);
        }

        [Fact]
        public void Contents_IsDisabledForAPdfWithoutOutline()
        {
            PdfViewer viewer = OpenPlain();

            // plain.pdf has 3 pages and no outline.
            Assert.Equal(" /   3", Ui.Get<Label>(viewer, "lblPageCount").Text);
            // With no outline the contents button is disabled and the tree stays hidden.
            Assert.False(viewer.btnShowHideBookmark.Enabled);
            Assert.False(Ui.Get<TreeView>(viewer, "tvBookmarks").Visible);
        }

        [Fact]
        public void HelpFile_HidesSaveNoteAndBookmark_AndAcrobatNeedsRegistration()
        {
            PdfViewer help = OpenHelp("English");
            // When opened as help, the viewer hides its Save, Note and Bookmark buttons.
            Assert.False(help.btnSave.Visible);
            Assert.False(help.btnNote.Visible);
            Assert.False(help.btnBookmark.Visible);
            Assert.False(help.btnOpenInAcrobat.Enabled);

            PdfViewer book = OpenPlain();
            // A PDF opened outside help keeps Save and Bookmark visible.
            Assert.True(book.btnSave.Visible);
            Assert.True(book.btnBookmark.Visible);

            // A default value is written under this classes-root key, and a viewer built
            // afterwards is expected to enable its open button.
            Registry.SetValue("HKEY_CLASSES_ROOT\\Software\\Adobe\\Acrobat\\Exe", string.Empty, "/bin/true");
            try
            {
                Assert.True(new PdfViewer().btnOpenInAcrobat.Enabled);
            }
            finally
            {
                // The key tree is deleted even when the assertion fails, so the registration does
                // not carry into other tests.
                Registry.ClassesRoot.DeleteSubKeyTree("Software\\Adobe");
            }
        }

        [Fact]
        public void BookmarkMenuAndNote_CallBackIntoTheHost()
        {
            PdfViewer viewer = OpenPlain();
            var saved = new List<int>();
            int notes = 0;
            // These are the host's callbacks: SaveBookmak receives a page number, and
            // BtnNote_Click is counted.
            viewer.SaveBookmak = saved.Add;
            viewer.BtnNote_Click += (s, e) => notes++;
            var menu = Ui.Get<ContextMenuStrip>(viewer, "contextMenuStripBookmark");
            var add = Ui.Get<ToolStripMenuItem>(viewer, "bookmarkToolStripMenuItem");
            var remove = Ui.Get<ToolStripMenuItem>(viewer, "removeBookmarkToolStripMenuItem");

            // Index 1 is page 2, and that is the number that gets saved.
            viewer.ScrollToSpecificPage(1);
            // Opening is raised by hand, so the items are enabled from the current page's bookmark
            // state without showing the menu.
            Ui.Call(viewer, "contextMenuStripBookmark_Opening", menu, new System.ComponentModel.CancelEventArgs());
            Assert.True(add.Enabled);
            // On a page without a bookmark, Add is enabled and Remove is not.
            Assert.False(remove.Enabled);
            add.PerformClick();
            Assert.True(viewer.IsBookmarked);

            Ui.Call(viewer, "contextMenuStripBookmark_Opening", menu, new System.ComponentModel.CancelEventArgs());
            Assert.False(add.Enabled);
            Assert.True(remove.Enabled);
            remove.PerformClick();
            Assert.False(viewer.IsBookmarked);
            // Adding passes the one-based page 2 to SaveBookmak, and removing passes -1.
            Assert.Equal(new[] { 2, -1 }, saved);

            // The note button starts disabled; a host that takes notes enables it.
            viewer.btnNote.Enabled = true;
            viewer.btnNote.PerformClick();
            Assert.Equal(1, notes);
        }

        [Fact]
        public void SaveCopy_SuggestsTheBookNameWithoutCharactersWindowsForbids()
        {
            // The characters < > : / ? * | " and \ are removed and everything else is kept, so the
            // result is "Tafsir vol 1".
            Assert.Equal("Tafsir vol 1", Ui.Call(new PdfViewer(), "EliminateStringFromIllegalChar", "Taf<s>ir: vol/ 1?*|\"\\"));
        }

        [Fact]
        public void RightToLeftLayout_MirrorsOnlyOnAChange()
        {
            PdfViewer viewer = OpenHelp("English");
            Point first = Ui.Get<Button>(viewer, "btnFirstPage").Location;
            // The English layout is already left to right, so setting false changes nothing and
            // the buttons stay where they are.
            viewer.RightToLeftLayout = false;
            Assert.Equal(first, Ui.Get<Button>(viewer, "btnFirstPage").Location);

            viewer.RightToLeftLayout = true;
            // Switching to right to left docks the tree on the right and moves the buttons.
            Assert.Equal(DockStyle.Right, Ui.Get<TreeView>(viewer, "tvBookmarks").Dock);
            Assert.NotEqual(first, Ui.Get<Button>(viewer, "btnFirstPage").Location);
        }
    }
}
